using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts are an assembly's embedded resources "&lt;assembly name&gt;.Mui" (Mui.resx, with satellites
    /// Mui.&lt;language&gt;.resx), read for the culture <see cref="Language"/>.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Resources = new ConcurrentDictionary<Assembly, ResourceManager>();

        public static string Language { get; set; } = "en";

        /// <summary>Looks the code up in the calling assembly's texts.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), code, defaultValue, null, false, false);
        }

        /// <summary>
        /// Looks the code up in the assembly's texts for <paramref name="language"/> (null: <see cref="Language"/>);
        /// a missing resource or key gives the default, or throws when <paramref name="throwIfMissing"/> is set.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, string language, bool ignoreCase, bool throwIfMissing)
        {
            string text = null;
            try
            {
                var resources = Resources.GetOrAdd(assembly, a => new ResourceManager(a.GetName().Name + ".Mui", a));
                resources.IgnoreCase = ignoreCase;
                text = resources.GetString(code, CultureInfo.GetCultureInfo(language ?? Language));
            }
            catch (MissingManifestResourceException)
            {
            }
            if (text == null && throwIfMissing)
            {
                throw new KeyNotFoundException(code);
            }
            return text ?? defaultValue;
        }

        /// <summary>Gives each named control in the container's tree its text for its name.</summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container.GetType().Assembly, container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name))
            {
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }
    }
}
