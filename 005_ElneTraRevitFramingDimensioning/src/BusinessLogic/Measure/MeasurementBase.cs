/*
 * Holds the data for one dimension measurement: the line, the Revit references it measures, a
 * string-keyed table of duplicate references, a direction, a category and a tag. Derived classes
 * can override the virtual members, and the sloped-direction vectors apply when the category is
 * Sloped.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ElneTra.Geometry.Extensions;
using ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace ElneTra.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        #region properties

        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType {  get; set; }
        public string Tag { get; set; }
        #endregion

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// References and DuplicateReferences start empty and Direction starts as the zero vector;
        /// MeasureLine stays unset until a caller assigns it.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// Stores the line returned by the MoveTo extension in MeasureLine.
        /// </summary>
        public virtual void MoveTo(XYZ point)
        {
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// Only the Sloped category counts.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
