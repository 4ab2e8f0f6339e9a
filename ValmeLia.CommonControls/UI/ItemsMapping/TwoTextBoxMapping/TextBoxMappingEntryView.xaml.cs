using System.Windows.Controls;

namespace ValmeLia.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

/// <summary>
/// Interaction logic for TextBoxMappingEntryView.xaml
/// </summary>
public partial class TextBoxMappingEntryView : UserControl
{
    public TextBoxMappingEntryView()
    {
        // InitializeComponent creates buttonRemoveItem from the XAML; until it runs, that field is
        // null.
        InitializeComponent();
    }
}
