// Stand-in for the maker's shared product library (Ac.Products), which is outside this project: the running
// package is the program's entry assembly, with its product name and version.
using System.Reflection;

namespace Ac.Products;

public static class CurrentPackage
{
    public static class Component
    {
        private static Assembly Program => Assembly.GetEntryAssembly();

        public static string DisplayName => Program?.GetCustomAttribute<AssemblyProductAttribute>()?.Product;

        public static string DisplayVersion => Program?.GetName().Version.ToString();
    }
}
