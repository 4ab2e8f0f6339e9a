/*
 * Window whose constructor runs Preloader.Load before building its XAML content, and whose OK
 * click handler closes it.
 */
using ValmeLia.Wpf.Preload;

using System.Windows;

namespace ValmeLia.CommonControls.UI.HtmlRichTextBoxWindow
{
    /// <summary>
    /// Interaction logic for RichTextBoxWindow.xaml
    /// </summary>
    public partial class RichTextBoxWindow : Window
    {
        public RichTextBoxWindow()
        {
            Preloader.Load();

            InitializeComponent();
        }
        /// <summary>
        /// Closes without setting DialogResult, so a ShowDialog caller receives false.
        /// </summary>
        private void OkClick(object sender, RoutedEventArgs e) => Close();
    }
}
