/*
 * Reads and writes configuration objects as XML files with XmlSerializer. Serialize passes the
 * types from GetBaseTypes of the object's runtime type to the serializer as extra types. The two
 * Deserialize overloads differ only when the file is missing: the generic one returns default(T),
 * which is null for classes, and the other builds a new instance through the type's parameterless
 * constructor.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.Configuration
{
    public abstract class ConfigurationBase
    {
        public static void Serialize(string file, object config)
        {
            var types = config.GetType().GetBaseTypes().ToArray();

            var serializer = new XmlSerializer(config.GetType(), types);
            // File.CreateText overwrites any existing file at this path.
            var streamWriter = File.CreateText(file);

            serializer.Serialize(streamWriter, config);

            streamWriter.Flush();
            streamWriter.Close();
        }

        public static T Deserialize<T>(string file)
        {
            if (File.Exists(file))
            {
                var serializer = new XmlSerializer(typeof(T));
                var streamReader = File.OpenText(file);

                var obj = (T)serializer.Deserialize(streamReader);
                streamReader.Close();

                return obj;
            }

            return default(T);
        }

        public static object Deserialize(string file, Type type)
        {
            if (File.Exists(file))
            {
                var serializer = new XmlSerializer(type);
                var streamReader = File.OpenText(file);

                var obj = serializer.Deserialize(streamReader);
                streamReader.Close();

                return obj;
            }

            return Activator.CreateInstance(type);
        }
    }
}
