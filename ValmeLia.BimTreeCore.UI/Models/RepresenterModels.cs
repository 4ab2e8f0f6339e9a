using ValmeLia.Wpf.Extensions.Base;

namespace ValmeLia.BimTreeCore.Models
{
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}

namespace ValmeLia.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that hosts the quick hide page, if any; without one the page starts the model
        /// itself.
        /// </summary>
        public object ParentView { get; set; }
    }
}
