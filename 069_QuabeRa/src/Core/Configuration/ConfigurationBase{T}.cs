/*
 * Provides static helpers that write an object of type T to an XML file and read it back with
 * XmlSerializer. Subclasses such as the desktop and localization configurations get these methods
 * by inheriting with themselves as T.
 */
#region

using System.IO;
using System.Xml.Serialization;

#endregion

namespace QuabeRa.Core.Configuration
{
    /// <summary>
    ///     Contains the base methods for generic serialisation and deserialisation of XML Configurations.
    /// </summary>
    public abstract class ConfigurationBase<T>
    {
        #region Serialisation For Xml Files

        public static void Serialize(string file, T c)
        {
            // The serializer is built from the runtime type of c, so a null c throws before any
            // file is created.
            XmlSerializer x = new XmlSerializer(c.GetType());
            // File.CreateText replaces any existing file of that name.
            StreamWriter w = File.CreateText(file);
            x.Serialize(w, c);
            w.Flush();
            w.Close();
        }

        public static T Deserialize(string file)
        {
            // A missing file is not an error here. It returns default(T), which is null for class
            // types.
            if (File.Exists(file))
            {
                XmlSerializer x = new XmlSerializer(typeof(T));
                StreamReader r = File.OpenText(file);
                T obj = (T)x.Deserialize(r);
                r.Close();

                return obj;
            }
            return default(T);
        }
        #endregion
    }
}
