using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace QuabeRa.Core.Factory
{
    /// <summary>
    /// Reads the images embedded in the image assemblies beside the program (QuabeRa.Images,
    /// QuabeRa.Builder.Images). A name is the resource path under the assembly, such as
    /// "Images.Text.png"; an image that is not there gives null.
    /// </summary>
    public static class EmbeddedImages
    {
        private const string DefaultImageAssembly = "QuabeRa.Images";

        public static Image GetEditorImageResource(string name)
        {
            return GetImageResource(DefaultImageAssembly, name);
        }

        public static Image GetImageResource(string assemblyName, string name)
        {
            Assembly assembly = LoadAssembly(assemblyName);
            if (assembly == null)
                return null;
            string resource = assembly.GetManifestResourceNames()
                .FirstOrDefault(r => r.Equals(assemblyName + "." + name, StringComparison.OrdinalIgnoreCase) || r.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (resource == null)
                return null;
            using (Stream stream = assembly.GetManifestResourceStream(resource))
                return Image.FromStream(new MemoryStream(ReadAll(stream)));
        }

        private static Assembly LoadAssembly(string assemblyName)
        {
            Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            if (loaded != null)
                return loaded;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyName + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
