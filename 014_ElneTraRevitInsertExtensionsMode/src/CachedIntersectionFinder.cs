/*
 * Stores the first materialized result of each of the two base intersection queries in a field and
 * returns that same list on every later call to this instance.
 */
using ElneTra.Revit.InsertExtensions.Model.Base;
using ElneTra.Revit.InsertExtensions.Searching.ElementSearchers;
using ElneTra.Geometry;
using Autodesk.Revit.DB;
using ElneTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using Plane = Autodesk.Revit.DB.Plane;

namespace ElneTra.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full search; an empty result still counts as cached and is
        /// not searched again.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;

        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {

        }

        /// <summary>
        /// Arguments only matter on the first call; later calls with other lines, planes or
        /// directions still get the first results.
        /// </summary>
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // ToList runs the base enumeration once, so reading the cache never re-evaluates
                // it.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }
            return _cachedAroundElementsLight;
        }
    }
}
