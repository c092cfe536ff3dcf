// Runs a few of the libraries' jobs on a small document of the host's stand-in (stubs/RevitAPI).
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElneTra.BimCore.Services.ElementProviders;
using ElneTra.CncUtils.Model.FileNamimg.Providers;
using ElneTra.CncWood.Service.CncDataFormat;
using ElneTra.ElementExtentions;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ElneTra.Revit.FramingDimensioning.DataAccess.Repositories;

/// <summary>
/// Builds a document with two beams, prints two file names per beam, then prints each dimension
/// measured on the first beam.
/// </summary>
public static class Program
{
    private class ElementNameProvider : INameProvider<Element>
    {
        /// <summary>
        /// Returns the element's Name as it is, e.g. Beam-1; a null Name stays null.
        /// </summary>
        public string GetName(Element item) => item.Name;
    }

    public static void Main()
    {
        // Each element constructed below joins this document at once, taking ids 1 to 4 in order:
        // view, dimension type, Beam-1, Beam-2.
        var doc = new Document();
        var view = new View(doc) { Name = "Level 1" };
        var dimensionType = new DimensionType(doc) { Name = "Linear" };
        // The result is discarded because the constructor already adds the beam to the document;
        // Beam-1 runs 12 units along x, and Beam-2 runs 8 units at y = 5.
        _ = new FamilyInstance(doc) { Name = "Beam-1", Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(12, 0, 0))) };
        _ = new FamilyInstance(doc) { Name = "Beam-2", Location = new LocationCurve(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(8, 5, 0))) };

        // The first result is indexed further down, so this must yield at least one element.
        var beams = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
        var btl = FileNameProviderBtl.Create(new ElementNameProvider());
        var cdt = FileNameProviderCdt4.Create(new ElementNameProvider());
        foreach (Element beam in beams)
            Console.WriteLine($"{beam.Name} (id {beam.Id}): {btl.GetFileName(beam)}, {cdt.GetFileName(beam)}");

        var rule = new ElementMeasureRule { DimensionType = dimensionType };
        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule, new DimensionTypesRepository(doc), view);
        foreach (Dimension dimension in measurer.Measure(beams[0]))
            Console.WriteLine($"Dimension {dimension.Id} of {beams[0].Name} in view {dimension.View.Name}, type {dimension.DimensionType.Name}, " +
                $"from {dimension.Curve.GetEndPoint(0)} to {dimension.Curve.GetEndPoint(1)}, {dimension.References.Size} references");
    }
}
