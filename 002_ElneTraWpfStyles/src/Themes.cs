namespace ElneTra.Wpf.Styles
{
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark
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

    /// <summary>Constructed by the preloader so that this assembly is loaded before XAML needs it.</summary>
    public class WpfStylesPreload
    {
    }
}
