/*
 * Tests a finder that reuses what its element searcher returns and keeps elements whose
 * transformed location line crosses a plane on the side the search direction points to. A counting
 * searcher returns a fixed list and counts its calls, and a subclass opens the finder's protected
 * light and full lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElneTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ElneTra.Revit.InsertExtensions.Model;
using ElneTra.Revit.InsertExtensions.Model.Base;
using ElneTra.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace ElneTra.Tests;

public class IntersectionTests
{
    private class CountingSearcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Found = new();
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost host, SDRule rule)
        {
            Calls++;
            return Found;
        }
    }

    private class Finder : CachedIntersectionFinder
    {
        public Finder(IElementSearcher searcher) : base(new ElementHost(null), new SDRule(), searcher) { }

        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();

        public List<Tuple<Element, Transform, Line, XYZ, Line>> Full(Line line, List<Plane> planes, List<XYZ> directions) =>
            GetIntesectingElements(line, planes, directions).ToList();
    }

    /// <summary>
    /// A stud's location runs along +Y from the origin for the given length.
    /// </summary>
    private static Element Stud(Document doc, double length) =>
        new FamilyInstance(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(0, length, 0))) };

    [Fact]
    public void CachedFinder_SearchesOncePerLookupAndKeepsElementsCrossingAPlaneOnTheSearchSide()
    {
        var doc = new Document();
        Element crossing = Stud(doc, 10), tooShort = Stud(doc, 3), wrongSide = Stud(doc, 10);
        var searcher = new CountingSearcher();
        searcher.Found.Add(Tuple.Create(crossing, Transform.CreateTranslation(new XYZ(5, 0, 0))));
        searcher.Found.Add(Tuple.Create(tooShort, Transform.CreateTranslation(new XYZ(5, 0, 0))));
        // Moved by +5 in x, crossing spans y 0 to 10 and tooShort y 0 to 3; wrongSide is moved to
        // x -5, opposite the search direction +X.
        searcher.Found.Add(Tuple.Create(wrongSide, Transform.CreateTranslation(new XYZ(-5, 0, 0))));
        var finder = new Finder(searcher);
        var line = Line.CreateBound(XYZ.Zero, new XYZ(0, 10, 0));
        // The plane is y = 4, so tooShort, ending at 3, never reaches it.
        var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(0, 1, 0), new XYZ(0, 4, 0)) };
        var directions = new List<XYZ> { new XYZ(1, 0, 0) };

        Assert.Equal(finder.Light(), finder.Light());
        Assert.Equal(3, finder.Light().Count);
        var result = finder.Full(line, planes, directions).Single();
        Assert.Equal(result, finder.Full(line, planes, directions).Single());

        // Three light and two full lookups search only twice, so results are reused after the
        // first search.
        Assert.Equal(2, searcher.Calls);
        Assert.Equal((crossing, searcher.Found[0].Item2, line), (result.Item1, result.Item2, result.Item5));
        // Item3 is the translated stud line, Item4 its crossing with the plane at y = 4, and Item5
        // the search line.
        Assert.True(result.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(5, 0, 0)) && result.Item3.GetEndPoint(1).IsAlmostEqualTo(new XYZ(5, 10, 0)));
        Assert.True(result.Item4.IsAlmostEqualTo(new XYZ(5, 4, 0)));
    }

    [Fact]
    public void Finder_KeepsAnElementThatEndsOnThePlane()
    {
        var doc = new Document();
        var searcher = new CountingSearcher();
        // Translated by 0.1 in y, the stud spans y 0.1 to 0.8 and ends exactly on the plane at y =
        // 0.8.
        searcher.Found.Add(Tuple.Create(Stud(doc, 0.7), Transform.CreateTranslation(new XYZ(5, 0.1, 0))));
        var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(0, 1, 0), new XYZ(0, 0.8, 0)) };

        var found = new Finder(searcher).Full(Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)), planes, new List<XYZ> { new XYZ(1, 0, 0) });

        Assert.Single(found);
    }
}
