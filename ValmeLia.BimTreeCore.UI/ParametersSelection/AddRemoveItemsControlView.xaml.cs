using System.Windows.Controls;


namespace ValmeLia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    /// <summary>
    /// No code-behind logic; layout and bindings come from the XAML.
    /// </summary>
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
