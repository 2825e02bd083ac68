using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media.Imaging;

namespace QuabeRa.Diagram.Core.Helper
{
    /// <summary>
    /// Reads a picture embedded in an assembly of the program.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// The picture of the named resource in the named loaded assembly; null when either is missing.
        /// </summary>
        public static BitmapImage GetResourceBitmap(string assemblyName, string resourceName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            using (Stream stream = assembly?.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    return null;
                var image = new BitmapImage();
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                return image;
            }
        }
    }
}
