/*
 * Holds a shared common resource set and a per-theme map, which the constructor fills with light
 * and dark entries keyed by ThemeType.
 */
using System.Collections.Generic;

namespace ElneTra.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        #region 属性

        public IThemeResources CommonResources { get; set; }

        /// <summary>
        /// Initialized before the constructor body runs, so the Add calls there find an existing
        /// dictionary.
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        #endregion

        #region 构造函数

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

        #endregion
    }
}
