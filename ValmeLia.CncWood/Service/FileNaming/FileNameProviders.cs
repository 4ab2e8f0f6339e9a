using Autodesk.Revit.DB;

namespace ValmeLia.CncUtils.Model.FileNamimg.Providers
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
    /// The file name of an element is its name from the name provider followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
    {
        public string GetFileName(Element element)
        {
            return nameProvider.GetName(element) + extension;
        }
    }
}
