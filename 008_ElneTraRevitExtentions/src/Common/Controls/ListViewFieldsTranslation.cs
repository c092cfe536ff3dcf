/*
 * Swaps three known group names for localized labels when the language is not English, and leaves
 * any other name unchanged.
 */
using System.Text;

namespace ElneTra.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {
        // The language check comes first, so in English even the three matched names come back
        // exactly as passed.
        if (Ac.Mui.Localization.Language == "en") { return value; }
        if (value == "Identity Data") { return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data."); }
        if (value == "Other") { return Ac.Mui.Localization.GetString("labelOther", "Other."); }
        if (value == "Graphics") { return Ac.Mui.Localization.GetString("labelGraphics", "Graphics."); }
        return value;
    }
}
