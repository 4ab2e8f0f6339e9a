/*
 * WPF dialog window code-behind that uses an IClosableViewModel as its data context and closes
 * itself when the view model raises Close, passing that bool through as the dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using ValmeLia.Common.UI.ViewInitialization;
using ValmeLia.Common.UI.ViewInitialization.ViewInitiliazers;

namespace ValmeLia.CommonControls.UI.GetValueViews
{
    /// <summary>
    /// Логика взаимодействия для GetValueView.xaml
    /// </summary>
    public partial class GetValueView : Window
    {
        public GetValueView(IClosableViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        {

        }


        public GetValueView(IClosableViewModel viewModel, IViewInitializer viewInitializer)
        {
            ValmeLia.Wpf.Preload.Preloader.Load();
            InitializeComponent();
            // The initializer runs after InitializeComponent, so it sees the elements loaded from
            // XAML.
            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
        }

        private void CloseView(bool value)
        {
            DialogResult = value;
            Close();
        }
    }
}
