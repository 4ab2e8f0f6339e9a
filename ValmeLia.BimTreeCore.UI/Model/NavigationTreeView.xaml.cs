using System.Windows;
using System.Windows.Controls;

namespace ValmeLia.BimTreeCore.UI.Model
{
    /// <summary>
    /// Interaction logic for NavigationTreeView.xaml
    /// </summary>
    public partial class NavigationTreeView : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="NavigationTreeView"/> class.
        /// </summary>
        public NavigationTreeView()
        {
            // The tree's SelectedItemChanged is handled by a XAML event trigger, not here.
            this.InitializeComponent();
        }

        #endregion
    }
}
