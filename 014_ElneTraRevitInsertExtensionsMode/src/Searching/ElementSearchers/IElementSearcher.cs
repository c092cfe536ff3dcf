using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElneTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElneTra.Revit.InsertExtensions.Model.Base;

namespace ElneTra.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform into the host's coordinates; the
    /// library's caller hands one in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost host, SDRule rule);
    }
}
