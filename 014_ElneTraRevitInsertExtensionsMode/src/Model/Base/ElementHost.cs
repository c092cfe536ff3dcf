/*
 * Wraps one element, fixed at construction; element searchers take it as their host.
 */
using Autodesk.Revit.DB;

namespace ElneTra.Revit.InsertExtensions.Model.Base
{
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
