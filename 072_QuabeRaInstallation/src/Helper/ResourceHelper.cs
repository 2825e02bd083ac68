using System.IO;
using System.Reflection;

namespace QuabeRa.Installation.Helper
{
    public class ResourceHelper
    {
        /// <summary>
        /// The resource "&lt;assembly name&gt;.&lt;fileName&gt;" of the assembly, or null when it has none.
        /// </summary>
        public static Stream GetEmbeddedResource(Assembly assembly, string fileName)
        {
            return assembly.GetManifestResourceStream(string.Format("{0}.{1}", assembly.GetName().Name, fileName));
        }
    }
}
