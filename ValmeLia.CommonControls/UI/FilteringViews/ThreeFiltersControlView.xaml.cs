/*
 * WPF user control code-behind that only loads its XAML layout and holds no logic or state of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

namespace ValmeLia.CommonControls.UI.FilteringViews
{
    /// <summary>
    /// Логика взаимодействия для ThreeFiltersControlView.xaml
    /// </summary>
    public partial class ThreeFiltersControlView : UserControl
    {
        public ThreeFiltersControlView()
        {
            InitializeComponent();
        }
    }
}
