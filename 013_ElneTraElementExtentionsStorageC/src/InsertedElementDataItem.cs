/*
 * Pairs an inserted host element with the element it relates to.
 */
namespace ElneTra.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Autodesk.Revit.DB.Element RelatedElement;
        public Autodesk.Revit.DB.Element InsertedElement;
    }
}
