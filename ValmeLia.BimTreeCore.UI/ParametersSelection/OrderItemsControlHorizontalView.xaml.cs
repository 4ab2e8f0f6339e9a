/*
 * Code-behind for a user control whose constructor only builds its XAML-defined layout.
 */
using System.Windows.Controls;


namespace ValmeLia.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
