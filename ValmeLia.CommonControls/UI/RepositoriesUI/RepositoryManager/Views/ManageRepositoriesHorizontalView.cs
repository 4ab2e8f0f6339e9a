/*
 * An empty WPF user control with no members of its own.
 */
using System.Windows.Controls;

namespace ValmeLia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    public class ManageRepositoriesHorizontalView : UserControl
    {
    }
}
