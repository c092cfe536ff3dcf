/*
 * Tests a line comparer used as a HashSet key, a provider that picks one element class from a
 * document, and a store of related and inserted element pairs. The assembly attribute below runs
 * all test classes in this assembly one at a time, and LocalizationTests changes a static
 * language.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ElneTra.BimCore.Services.ElementProviders;
using ElneTra.ElementExtentions.StorageClasses;
using ElneTra.Geometry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElneTra.Tests;

public class CoreTests
{
    private static XYZ P(double x, double y) => new XYZ(x, y, 0);

    [Fact]
    public void LineComparer_CountsLinesEqualEndToEndOnce()
    {
        var lines = new HashSet<Line>(new LineComparer())
        {
            Line.CreateBound(P(0, 0), P(5, 0)),
            Line.CreateBound(P(0, 0), P(5, 0)),
            Line.CreateBound(P(5, 0), P(0, 0))
        };

        // Two, not one: the reversed copy stays apart, so endpoints must match in order.
        Assert.Equal(2, lines.Count);
    }

    [Fact]
    public void ElementsProviderOfType_GivesOnlyTheAskedClass()
    {
        var doc = new Document();
        var beams = new[] { new FamilyInstance(doc), new FamilyInstance(doc) };
        _ = new View(doc);

        List<Element> found = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);

        // The view is left out, and the beams keep their creation order.
        Assert.Equal(beams, found);
    }

    [Fact]
    public void InsertedElementData_DeleteRemovesOnlyTheFirstPairOfTheInsertedElement()
    {
        var doc = new Document();
        Element related1 = new Element(doc), related2 = new Element(doc), inserted = new Element(doc), other = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(related1, inserted);
        data.AddItem(related2, other);
        data.AddItem(related2, inserted);

        data.Delete(inserted);

        // Only the first pair holding inserted, (related1, inserted), goes; the later (related2,
        // inserted) stays, and the rest keep their order.
        Assert.Equal(new[] { (related2, other), (related2, inserted) }, data.Items.Select(i => (i.RelatedElement, i.InsertedElement)));
    }
}
