/*
 * Wraps a Revit element name provider in a file name provider set up with the ".btl" extension.
 */
using ValmeLia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ValmeLia.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
   public static IFileNameProvider Create(INameProvider<Element> nameProvider)
   {
      return new FileNameProviderByNameProvider(".btl", nameProvider);
   }
}
