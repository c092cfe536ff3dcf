/*
 * A settable holder for one host dimension type, null until assigned.
 */
using Autodesk.Revit.DB;

namespace ElneTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
