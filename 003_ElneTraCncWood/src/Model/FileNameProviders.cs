/*
 * Two small contracts, one naming any item and one naming an element's file; the adapter composes
 * them by appending a fixed extension to the item's name.
 */
using Autodesk.Revit.DB;

namespace ElneTra.CncUtils.Model.FileNamimg.Providers
{
    public interface INameProvider<T>
    {
        string GetName(T item);
    }

    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }

    /// <summary>
    /// The name provider's name for the element, followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            // The extension is appended verbatim with no separator, so any dot must be part of the
            // extension itself.
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element)
        {
            return _nameProvider.GetName(element) + _extension;
        }
    }
}
