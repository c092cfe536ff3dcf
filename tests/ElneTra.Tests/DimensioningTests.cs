/*
 * Tests a measurer that dimensions a beam's location line, moving a measurement line through a
 * point, and building an extensible storage schema with a map field.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using ElneTra.ElementExtentions;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ElneTra.Revit.FramingDimensioning.Common.Factories;
using ElneTra.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace ElneTra.Tests;

public class DimensioningTests
{
    [Fact]
    public void SingleElementMeasurer_DimensionsTheLocationLineInTheViewWithTheDocumentsType()
    {
        var doc = new Document();
        var dimensionType = new DimensionType(doc);
        var view = new View(doc);
        var activeView = new View(doc);
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0));
        var beam = new FamilyInstance(doc) { Location = new LocationCurve(line) };
        // The rule's type comes from another document; the repository finds this document's type by its id.
        var rule = new ElementMeasureRule { DimensionType = new DimensionType(new Document()) };
        var container = new DocumentContainer(new UIDocument(doc) { ActiveView = activeView });
        var repository = new DimensionTypesRepository(doc);

        var dimension = new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(beam).Single();

        // One dimension comes back along the location line, with two references, in the given view
        // and with this document's type rather than the rule's.
        Assert.Equal((view, dimensionType, line, 2), (dimension.View, dimension.DimensionType, dimension.Curve, dimension.References.Size));
        // A null element gives null, not an empty sequence; an element without a location gives
        // the empty one.
        Assert.Null(new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(null));
        // A null view falls back to the UI document's active view.
        Assert.Same(activeView, new SingleElementMeasurerGeneric(container, rule, repository, null).Measure(beam).Single().View);
        Assert.Empty(new SingleElementMeasurerGeneric(container, rule, repository, view).Measure(new FamilyInstance(doc)));
    }

    [Fact]
    public void MeasurementBase_MoveToKeepsDirectionAndLengthAndOnlySlopedIsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)) };

        // The line moves across itself to pass through the point: y and z come from the point, 5
        // and 1, while its x, 3, lies along the line and is dropped, so length 10 and direction
        // stay.
        measurement.MoveTo(new XYZ(3, 5, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 1)));
        // Only the Sloped measurement category counts as sloped framing.
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void SchemaFactory_BuildsAPublicSchemaWithAGuidKeyedMap()
    {
        var id = Guid.NewGuid();

        Schema schema = new SchemaFactory("FramingData").Create(id);

        // The GUID and name are kept as given, and both access levels are public.
        Assert.Equal((id, "FramingData", AccessLevel.Public, AccessLevel.Public), (schema.GUID, schema.SchemaName, schema.ReadAccessLevel, schema.WriteAccessLevel));
        // The field is named "name" and maps Guid keys to string values by default; Create<int>
        // makes the value type int.
        Assert.Equal((typeof(Guid), typeof(string)), (schema.GetField("name").KeyType, schema.GetField("name").ValueType));
        Assert.Equal(typeof(int), new SchemaFactory("FramingData").Create<int>(id).GetField("name").ValueType);
    }
}
