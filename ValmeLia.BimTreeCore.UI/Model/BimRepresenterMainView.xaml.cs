/*
 * Hosts a BimRepresenterModel in a window and keeps the window and the model in step on load and
 * close. The model's Close event closes the window with a dialog result. Closing the window itself
 * first asks the view model's CanClose. Loaded notifies the model once.
 */
using ValmeLia.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using ValmeLia.BimTreeCore.Models;
using ValmeLia.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;

namespace ValmeLia.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for BimRepresenterMainView.xaml
    /// </summary>
    public partial class BimRepresenterMainView : Window
    {
        #region Constructors

        /// <summary>
        /// The handlers are attached and DataContext is set before InitializeComponent, so all of
        /// them are in place before the XAML loads.
        /// </summary>
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            this.DataContext = bimModel;
            this.Closing += this.ViewClosing;
            this.Loaded += this.MainView_Loaded;
            bimModel.Close += this.CloseView;
            this.InitializeComponent();
        }

        #endregion

        #region Private methods

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel)this.DataContext).ViewLoaded();
            this.Loaded -= this.MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBaseWithUIValidation)this.DataContext;
            // A refusal cancels the close and leaves every subscription in place, so the window
            // can still be closed later.
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            // This is detached first so that, if CloseView raises Close, the call does not
            // re-enter this window's CloseView while the window is already closing.
            viewModel.Close -= this.CloseView;
            viewModel.CloseView(true);
        }

        private void CloseView(bool dialogResult)
        {
            // WPF throws InvalidOperationException here unless the window was shown with
            // ShowDialog.
            this.DialogResult = dialogResult;
            ((BimRepresenterModel)this.DataContext).Close -= this.CloseView;
            // Close raises Closing, which runs ViewClosing and the CanClose check again.
            this.Close();
        }

        #endregion
    }
}
