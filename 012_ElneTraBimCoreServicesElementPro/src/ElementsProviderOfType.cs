/*
 * Wraps a Revit element lookup as an IValueProvider, so callers can fetch the elements matching
 * one fixed type from any document they pass in.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElneTra.Common.ValueProviders;
using ElneTra.Common.ValueProviders.Interfaces;
using ElneTra.ElementUtils;

namespace ElneTra.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    /// <summary>
    /// Set only by the constructor and passed unchanged to each Provide call, so one instance
    /// always queries the same type; null is not rejected here.
    /// </summary>
    private System.Type _type;
    public ElementsProviderOfType(System.Type type)
    {
        _type = type;
    }
    public List<Element> Provide(Document doc)
    {
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
