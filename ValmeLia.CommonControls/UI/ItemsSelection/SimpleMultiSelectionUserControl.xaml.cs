/*
 * WPF user control whose constructor only builds the layout declared in its markup.
 */
using System.Windows.Controls;

namespace ValmeLia.CommonControls.UI.ItemsSelection;

/// <summary>
/// Logique d’interaction pour SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        // Builds the markup-declared elements, so named elements stay null before this call.
        InitializeComponent();
    }
}
