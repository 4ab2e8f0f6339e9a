using System.Windows.Controls;

namespace ValmeLia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingView.xaml
/// </summary>
public partial class TextBoxMappingView : UserControl
{
    public TextBoxMappingView()
    {
        // InitializeComponent creates buttonAddNewItem from the XAML; until it runs, that field is
        // null.
        InitializeComponent();
    }
}
