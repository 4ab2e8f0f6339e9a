/*
 * Pairs a name provider for Revit elements with the ".CDT" extension to build a file name
 * provider.
 */
using ValmeLia.CncUtils.Model.FileNamimg;
using ValmeLia.CncUtils.Model.FileNamimg.Providers;

namespace ValmeLia.CncWood.Service.CncDataFormat {
	public class FileNameProviderCdt4 {
		public static IFileNameProvider Create(INameProvider<Autodesk.Revit.DB.Element> nameProvider) {
			// A new provider is created on every call.
			return new FileNameProviderByNameProvider(".CDT", nameProvider);
		}
	}
}
