namespace ValmeLia.Wpf.Preload
{
    /// <summary>
    /// This class used to "Preload" just some of our cutoms DLLs and Styles.
    /// By preload these classes can accelerate the WPF loading performance at our WPF applications start up.
    /// </summary>
    public static class Preloader
    {
        /// <summary>
        /// init
        /// </summary>
        public static void Load()
        {
            // Each object is created and dropped at once, only for the side effect of loading its
            // assembly and running its type setup early, so nothing here keeps a reference.
            new ValmeLia.Wpf.Extensions.WpfStylesPreload();
            new ValmeLia.Wpf.Styles.WpfStylesPreload();
            new ValmeLia.Wpf.Controls.Preload();
            new ValmeLia.Wpf.Common.Preload();
            // The order of these calls carries no dependency.
            new Ac.WpfControls.IntegerUpDown();

            new ValmeLia.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new ValmeLia.HelpWindow.ToolTipModlessWindow.HelpItem();
            new ValmeLia.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }

    }
}
