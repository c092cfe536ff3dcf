using Autodesk.Revit.DB;

namespace ElneTra.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private readonly Document _document;

        public DimensionTypesRepository(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// The dimension type with this id in the repository's document, or null.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _document.GetElement(id) as DimensionType;
        }
    }
}
