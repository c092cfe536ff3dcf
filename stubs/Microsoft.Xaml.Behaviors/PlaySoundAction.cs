// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package (not served here): the one type that the preloader constructs.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
