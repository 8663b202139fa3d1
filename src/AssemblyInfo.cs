using System.Reflection;

namespace Grinder {
    /// <summary>
    /// The product name and version, read from this assembly's attributes.
    /// </summary>
    public static class AssemblyInfo {
        public static string AssemblyProduct {
            get {
                var attribute = (AssemblyProductAttribute) typeof(AssemblyInfo).Assembly
                    .GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
                return attribute.Product;
            }
        }

        public static string AssemblyVersion {
            get { return typeof(AssemblyInfo).Assembly.GetName().Version.ToString(); }
        }
    }
}
