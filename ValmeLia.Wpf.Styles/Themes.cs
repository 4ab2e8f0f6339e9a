namespace ValmeLia.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }

    public interface IThemeResources
    {
    }

    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Created by the preloader only to load this assembly early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
