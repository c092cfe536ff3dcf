/*
 * A rule type with no members that element searchers receive along with the host.
 */
namespace ElneTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
