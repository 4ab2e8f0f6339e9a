using System.Windows;

namespace ValmeLia.Common.UI.ViewInitialization
{
    /// <summary>
    /// A view model that can ask its view to close, with the dialog result.
    /// </summary>
    public interface IClosableViewModel
    {
        event Action<bool> Close;
    }

    /// <summary>
    /// Prepares a view after its XAML is loaded, before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(FrameworkElement view);
    }
}

namespace ValmeLia.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the view as its XAML made it.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(FrameworkElement view)
        {
        }
    }
}
