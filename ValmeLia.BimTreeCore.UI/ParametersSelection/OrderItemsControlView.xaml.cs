using System.Windows.Controls;


namespace ValmeLia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// No code-behind logic; layout and bindings come from the XAML.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
