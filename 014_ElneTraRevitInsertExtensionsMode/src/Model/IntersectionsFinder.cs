using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElneTra.Geometry;
using ElneTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElneTra.Revit.InsertExtensions.Model.Base;
using ElneTra.Revit.InsertExtensions.Searching.ElementSearchers;

namespace ElneTra.Revit.InsertExtensions.Model
{
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        /// <summary>
        /// Each element of the searcher whose location line, moved by its transform, crosses one of
        /// the planes within its length, ends included, at a point lying from the intersection line
        /// along one of the directions: (element, transform, moved line, crossing point, intersection
        /// line).
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var found in _elementSearcher.FindElements(_elementHost, _rule))
            {
                if (!(found.Item1.Location is LocationCurve { Curve: Line line }))
                    continue;
                XYZ start = found.Item2.OfPoint(line.GetEndPoint(0));
                XYZ end = found.Item2.OfPoint(line.GetEndPoint(1));
                foreach (Plane plane in elementPlanes)
                {
                    double along = plane.Normal.DotProduct(end - start);
                    if (Math.Abs(along) < 1e-9)
                        continue;
                    double parameter = plane.Normal.DotProduct(plane.Origin - start) / along;
                    if (parameter < -1e-9 || parameter > 1 + 1e-9)
                        continue;
                    XYZ point = start + (end - start) * parameter;
                    XYZ fromLine = LineUtils.GetOffsetTo(intersectionLine, point);
                    if (intersectionSearchDirections.Any(direction => fromLine.DotProduct(direction) > 1e-9))
                    {
                        yield return Tuple.Create(found.Item1, found.Item2, Line.CreateBound(start, end), point, intersectionLine);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The searcher's elements with their transforms.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.FindElements(_elementHost, _rule);
        }
    }
}
