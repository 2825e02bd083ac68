/*
 * Reads resources embedded in an assembly, which is given either by name and loaded, or as an
 * Assembly object. Every lookup builds the manifest name from the assembly's simple name, a dot
 * and the file name. Every failure, including a missing resource, is rethrown as a plain Exception
 * whose message starts with the assembly's name; the original exception is not kept.
 */
using System;
using System.IO;
using System.Reflection;
using System.Management;

namespace QuabeRa.ModuleBase.Helper
{
    public class ResourceHelper
    {
        public static Stream GetEmbeddedResource(string assemblyName, string fileName)
        {
            try
            {
                Assembly assembly = Assembly.Load(assemblyName);
                // For assembly QuabeRa.ModuleBase and file Images.logo.png the name is
                // QuabeRa.ModuleBase.Images.logo.png, so a file inside a folder must be named with
                // dots.
                string resourceName = string.Format("{0}.{1}", assembly.GetName().Name, fileName);
                var stream = assembly.GetManifestResourceStream(resourceName);
                if (stream == null)
                {
                    throw new Exception("Could not locate embedded resource");
                }
                // The open stream goes to the caller, who must dispose it.
                return stream;
            }
            catch (Exception ex)
            {
                // Assembly.Load failures land here too, so a bad assembly name gives a message
                // that starts with that name.
                throw new Exception(string.Format("{0}: {1}", assemblyName, ex.Message));
            }
        }

        public static Stream GetEmbeddedResource(Assembly assembly, string fileName)
        {
            try
            {
                string resourceName = string.Format("{0}.{1}", assembly.GetName().Name, fileName);
                var stream = assembly.GetManifestResourceStream(resourceName);
                if (stream == null)
                {
                    throw new Exception("Could not locate embedded resource");
                }
                return stream;
            }
            catch (Exception ex)
            {
                // The prefix here is the full name, including version and culture, unlike the
                // name-based overload.
                throw new Exception(string.Format("{0}: {1}", assembly.FullName, ex.Message));
            }
        }

        public static string GetEmbeddedResourceContent(string assemblyName, string fileName)
        {
            try
            {
                Assembly assembly = Assembly.Load(assemblyName);
                string resourceName = string.Format("{0}.{1}", assembly.GetName().Name, fileName);
                // The stream and reader are disposed here. StreamReader reads the text as UTF-8
                // unless a byte order mark names another encoding.
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                    {
                        throw new Exception("Could not locate embedded resource");
                    }
                    using (var reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0}: {1}", assemblyName, ex.Message));
            }
        }

        public static string GetEmbeddedResourceContent(Assembly assembly, string fileName)
        {
            try
            {
                string resourceName = string.Format("{0}.{1}", assembly.GetName().Name, fileName);
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                    {
                        throw new Exception("Could not locate embedded resource");
                    }
                    using (var reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0}: {1}", assembly.FullName, ex.Message));
            }
        }

        /// <summary>
        /// Unlike the other methods, this one lets load errors propagate without wrapping them.
        /// </summary>
        public static string[] GetResources(string assemblyName)
        {
            return Assembly.Load(assemblyName).GetManifestResourceNames();
        }
    }
}
