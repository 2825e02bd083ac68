/*
 * Static helpers that write an object to an XML file and read it back with XmlSerializer.
 */
namespace QuabeRa.Data.Configuration {
    using System;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using QuabeRa.Utils.Extensions;

    public abstract class ConfigurationBase {
        public static void Serialize(string file, object config)
        {
            // The base types of the runtime type are passed to the serializer as extra types, so
            // it accepts them while writing.
            var extraTypes = config.GetType().GetBaseTypes().ToArray();
            XmlSerializer xmlSerializer = new XmlSerializer(config.GetType(), extraTypes);
            // File.CreateText overwrites any existing file at this path.
            var sw = File.CreateText(file);
            xmlSerializer.Serialize(sw, config);
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// When the file is missing this returns default(T), which is null for reference types,
        /// whereas the Type overload returns a new instance.
        /// </summary>
        public static T Deserialize<T>(string file) {
            if (File.Exists(file))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                var sw = File.OpenText(file);
                T result = (T)xmlSerializer.Deserialize(sw);
                sw.Close();
                return result;
            }
            return default(T);
        }

        public static object Deserialize(string file, Type type)
        {
            if (File.Exists(file))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                var sw = File.OpenText(file);
                object result = xmlSerializer.Deserialize(sw);
                sw.Close();
                return result;
            }
            // A missing file yields a new instance from the public parameterless constructor, so
            // the type must have one.
            return Activator.CreateInstance(type);
        }
    }
}
