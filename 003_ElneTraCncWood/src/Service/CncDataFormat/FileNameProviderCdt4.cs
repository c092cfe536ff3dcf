/*
 * Creates an IFileNameProvider by combining the given Revit element name provider with the fixed
 * ".CDT" extension; a new provider is built on every call.
 */
using Autodesk.Revit.DB;
using ElneTra.CncUtils.Model.FileNamimg.Providers;

namespace ElneTra.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
