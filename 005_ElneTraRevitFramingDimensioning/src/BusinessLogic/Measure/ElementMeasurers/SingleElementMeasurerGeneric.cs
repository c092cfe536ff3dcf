/*
 * Measures one Revit element by a stored rule, optionally in a fixed view. Each Measure call
 * builds a new ElementMeasurerGeneric, gives its dimensioner the dimension type that the
 * repository returns for the rule's type id, and passes the element and rule on to it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElneTra.GeometryAnalyzer.Measuring;
using ElneTra.Common.ValueProviders.Implementations;
using ElneTra.Common.ValueProviders.Interfaces;
using ElneTra.ElementExtentions;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ElneTra.Revit.FramingDimensioning.DataAccess.Repositories;
namespace ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
{
    private DocumentContainer _docH;
    private ElementMeasureRule _measurementRule;
    private DimensionTypesRepository _dimensionTypeProvider;
    private View _view;

    /// <summary>
    /// The view may be null, and Measure then builds the measurer without a view provider.
    /// </summary>
    public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
    {
        _docH = docH;
        _measurementRule = rule;
        _dimensionTypeProvider = dimensionTypeProvider;
        _view = view;
    }

    /// <summary>
    /// A null item returns null rather than an empty sequence.
    /// </summary>
    public IEnumerable<Dimension> Measure(Element item)
    {
        IList<Dimension> dimList = null;
        if (item != null)
        {
            ElementMeasurerGeneric measurer = null;
            if (_view != null)
            {
                measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
            }
            else
            {
                measurer = new ElementMeasurerGeneric(_docH.UiDoc);
            }
            

            // This is set before MeasureElement runs, so the repository's type is already in place
            // for that call.
            measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
            dimList = measurer.MeasureElement(item, _measurementRule, _view);
        }
        return dimList;
    }
}
