/*
 * Dialog window that hands its load and close steps to the ViewModelBase set as its DataContext,
 * cancelling a close that the view model refuses. The caller must assign DataContext before the
 * window loads or closes, because both handlers cast it.
 */
using ValmeLia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ValmeLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        #region Constructors

        public SelectParametersMainView()
        {
            // This runs before any handler is attached or the XAML is loaded.
            Preloader.Load();

            this.Closing += this.ViewClosing;
            this.Loaded += this.MainView_Loaded;

            this.InitializeComponent();
        }

        #endregion

        #region Private methods

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).ViewLoaded();
            // Removing the handler limits ViewLoaded to the first Loaded event.
            this.Loaded -= this.MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (Wpf.Extensions.Base.ViewModelBase)this.DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // The constructor does not attach CloseView to Close. This removal has an effect only
            // if a caller attached the public CloseView.
            viewModel.Close -= this.CloseView;
            viewModel.CloseView(true);
        }

        public void CloseView(bool dialogResult)
        {
            // Setting DialogResult throws unless the window was opened with ShowDialog.
            this.DialogResult = dialogResult;
            ((Wpf.Extensions.Base.ViewModelBase)this.DataContext).Close -= this.CloseView;
            this.Close();
        }

        #endregion
    }
}
