/*
 * Code-behind for a window and a user control, where the window's DataContext must be a
 * ViewModelBase. The window tells the view model when it has loaded. On closing, it asks the view
 * model whether it may close and cancels the close if not. When CloseView is called, it sets
 * DialogResult before closing.
 */
using ValmeLia.Wpf.Extensions.Base;
using ValmeLia.Wpf.Preload;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ValmeLia.BimTreeCore.UI.Grouping;

/// <summary>
/// Interaction logic for SimpleSelectItemsMainWindow.xaml
/// </summary>
public partial class SimpleSelectItemsMainWindow : Window
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        // Both handlers are attached before InitializeComponent, so they are in place before the
        // XAML is built.
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        // Detaching the handler means ViewLoaded runs only on the first Loaded event, even if the
        // window is loaded again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBase)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }
        vm.Close -= CloseView;
        vm.CloseView(true);
    }
    public void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
/// <summary>
/// Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
