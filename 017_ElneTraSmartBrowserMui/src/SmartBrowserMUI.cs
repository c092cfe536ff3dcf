using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace ElneTra.SmartBrowser.Mui;

/// <summary>
/// Localization helper for the Windows Forms user interface.
/// </summary>
public static class SmartBrowserMui {
    /// <summary>Get multi-lingual text using the facility provided by Ac.Mui.</summary>
    /// <param name="mlCode">Multi-lingual code</param>
    /// <param name="defaultValue">Default value to return if localized value is not present.</param>
    /// <returns>Localized text.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") {
        // NoInlining keeps this body in its own method, so GetExecutingAssembly returns this
        // library rather than the caller's assembly, and texts are always looked up against this
        // assembly's resources.
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
    
    /// <summary>Set text of all controls of a container.</summary>
    /// <param name="container">Parent container of all controls.</param>
    public static void SetControlsText(System.Windows.Forms.Control container) {
        Localization.SetControlsText(container);
    }

}
