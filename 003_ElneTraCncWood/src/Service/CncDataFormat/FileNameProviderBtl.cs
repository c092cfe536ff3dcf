/*
 * Creates a file name provider that pairs the ".btl" extension with the given element name
 * provider; the class keeps no state.
 */
using ElneTra.CncUtils.Model.FileNamimg;
using Autodesk.Revit.DB;
using ElneTra.CncUtils.Model.FileNamimg.Providers;

namespace ElneTra.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
