using System.Runtime.CompilerServices;

namespace ElneTra.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// This library's text for the key, or the default; not inlined, so the lookup always sees
        /// this library as its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
