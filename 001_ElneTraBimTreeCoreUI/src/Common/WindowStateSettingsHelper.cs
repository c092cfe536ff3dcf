/*
 * Turns the pointer's window position into screen pixels, then into WPF units for Left and Top.
 */
using System.Windows;
using System.Windows.Input;

namespace ElneTra.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Puts the window's top-left corner at the mouse pointer.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        Point pointer = window.PointToScreen(Mouse.GetPosition(window));
        PresentationSource source = PresentationSource.FromVisual(window);
        // At 150% scaling a pointer at 300 pixels becomes 200 units; without a composition target
        // the pixels are used as they are.
        if (source?.CompositionTarget != null)
            pointer = source.CompositionTarget.TransformFromDevice.Transform(pointer);
        window.Left = pointer.X;
        window.Top = pointer.Y;
    }
}
