/*
 * An empty WPF user control that adds no members to UserControl.
 */
using System.Windows.Controls;

namespace ValmeLia.BimTreeCore.UI.Model
{
    public class ModelPropertiesView : UserControl
    {
    }
}
