/*
 * Builds a registry of theme resources at construction: one common set shared by all themes, plus
 * light and dark sets keyed by theme type.
 */
using System.Collections.Generic;

namespace ValmeLia.Wpf.Styles
{
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class AvailableThemeResources
    {
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
        public IThemeResources CommonResources { get; set; }

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a duplicate key, so each theme type may be registered only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
