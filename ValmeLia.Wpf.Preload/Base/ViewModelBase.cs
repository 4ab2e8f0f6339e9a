namespace ValmeLia.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the views' models: the view calls ViewLoaded once, asks CanClose before closing, and
    /// closes itself when the model raises Close through CloseView.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
