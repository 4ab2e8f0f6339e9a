/*
 * Code-behind for a WPF page that Revit can host as a dockable pane, with a
 * QuickHideRepresenterModel as its data context. The model is either passed in through SetModel,
 * which calls ViewLoaded at once when the model has no ParentView, or notified on the page's first
 * Loaded event. SetupDockablePane registers the page as a floating pane that is hidden by default.
 */
using Ac.Mui;
using ValmeLia.BimTreeCore.ViewModels.BIM;
using ValmeLia.Wpf.Extensions.Base;
using ValmeLia.Wpf.Preload;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ValmeLia.BimTreeCore.UI.QuickHide.Views;


/// <summary>
/// Interaction logic for QuickHideMainView.xaml
/// </summary>
public partial class QuickHideMainView : Page, IDockablePaneProvider
{
    public QuickHideMainView()
    {
        Preloader.Load();
        Loaded += MainView_Loaded;
        InitializeComponent();
    }
    public void SetModel(QuickHideRepresenterModel bimModel)
    {
        DataContext = bimModel;

        // With no ParentView, ViewLoaded is called right away rather than only from the Loaded
        // handler.
        if (bimModel.ParentView == null)
        {
            bimModel.ViewLoaded();
        }
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((QuickHideRepresenterModel)DataContext)?.ViewLoaded();
        Loaded -= MainView_Loaded;
    }


    private void ViewClosing(object sender, CancelEventArgs e)
    {
        var vm = (ViewModelBaseWithUIValidation)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        vm.Close -= CloseView;
        vm.CloseView(true);
    }
    private void CloseView(bool dialogResult)
    {
        ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
    }
    public void SetupDockablePane(DockablePaneProviderData data)
    {
        data.FrameworkElement = this;
        data.FrameworkElement.Height = 500d;
        data.FrameworkElement.Width = 500d;
        data.InitialState.DockPosition = DockPosition.Floating;
        // Revit Rectangle takes left, top, right, bottom, giving a 600 by 420 floating area at
        // (100,100).
        var rect = new Rectangle(100, 100, 200 + 500, 20 + 500);
        data.InitialState.SetFloatingRectangle(rect);
        data.VisibleByDefault = false;
    }
}
