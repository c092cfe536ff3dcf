/*
 * Constructs and discards one object of each of eight types, so one call to Load at startup loads
 * their assemblies before XAML needs them.
 */
namespace ElneTra.Wpf.Preload
{
    public static class Preloader
    {
        /// <summary>
        /// 鏈寒啟動 wpf 時，XAML 中樣式有時無法被識別，因此需預熱
        /// </summary>
        public static void Load()
        {
            // Each instance is discarded at once; only the construction, and the assembly load it
            // forces, matters.
            _ = new ElneTra.Wpf.Extensions.WpfStylesPreload();
            _ = new ElneTra.Wpf.Styles.WpfStylesPreload();
            _ = new ElneTra.Wpf.Controls.Preload();
            _ = new ElneTra.Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new ElneTra.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new ElneTra.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
