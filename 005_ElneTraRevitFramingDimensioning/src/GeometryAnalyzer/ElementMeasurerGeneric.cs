using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElneTra.Common.ValueProviders.Interfaces;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace ElneTra.GeometryAnalyzer.Measuring;

public class Dimensioner
{
    public DimensionType DimensionType { get; set; }
}

public class ElementMeasurerGeneric
{
    private readonly UIDocument _uiDoc;
    private readonly IProvider<View> _viewProvider;

    public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
    {
        _uiDoc = uiDoc;
        _viewProvider = viewProvider;
    }

    /// <summary>
    /// Without a view provider, dimensions go to the UI document's active view.
    /// </summary>
    public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
    {
    }

    public Dimensioner Dimensioner { get; } = new Dimensioner();

    /// <summary>
    /// One dimension of the dimensioner's type along the element's location line, between the
    /// line's end references, in the given view or else the provider's; an element with no
    /// location line gives an empty list.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        var dimensions = new List<Dimension>();
        if (element.Location is LocationCurve { Curve: Line line })
        {
            var references = new ReferenceArray();
            references.Append(line.GetEndPointReference(0));
            references.Append(line.GetEndPointReference(1));
            View target = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            dimensions.Add(_uiDoc.Document.Create.NewDimension(target, line, references, Dimensioner.DimensionType));
        }
        return dimensions;
    }
}
