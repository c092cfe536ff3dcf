// Types of the suite's WPF libraries that the preloader constructs; nothing else of them is called.
namespace ElneTra.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace ElneTra.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace ElneTra.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace ElneTra.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
