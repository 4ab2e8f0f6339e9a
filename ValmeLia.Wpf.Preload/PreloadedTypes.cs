// The classes that Preloader.Load creates; each is made only to load its part early.
namespace ValmeLia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace ValmeLia.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace ValmeLia.Wpf.Common
{
    public class Preload
    {
    }
}

namespace ValmeLia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace ValmeLia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
