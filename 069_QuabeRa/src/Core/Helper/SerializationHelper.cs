/*
 * Converts objects and typed lists to and from XML strings with XmlSerializer. An empty list
 * serializes to an empty string, and an empty or null string deserializes to an empty list, so an
 * empty list survives a round trip without any XML. The non-generic pair works with a runtime
 * Type, and its Deserialize returns null for empty input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace QuabeRa.Core.Helper
{
    public class SerializationHelper
    {
        /// <summary>
        /// Any serialization error is passed on to the caller, so a failure is never mistaken
        /// for an empty result.
        /// </summary>
        public static string Serialize(object obj, Type type)
        {
            try
            {
                StringWriter stringWriter = new StringWriter();
                XmlSerializer serializer = new XmlSerializer(type);
                serializer.Serialize(stringWriter, obj);
                return stringWriter.ToString();
            }
            catch
            { throw; }
            return string.Empty;
        }

        public static string Serialize<T>(List<T> info)
        {
            // A null list throws here when Count is read; only a non-null list with no items gives
            // string.Empty.
            if (info.Count > 0)
            {
                try
                {
                    StringWriter stringWriter = new StringWriter();
                    XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
                    serializer.Serialize(stringWriter, info);
                    return stringWriter.ToString();
                }
                catch
                { throw; }
            }
            return string.Empty;
        }

        /// <summary>
        /// As with Serialize, malformed XML throws here instead of being swallowed.
        /// </summary>
        public static List<T> Deserialize<T>(string info)
        {
            // The input must be XML for List<T> as produced by Serialize<T>; XML for a single
            // object of T does not match that root.
            if (!string.IsNullOrEmpty(info))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<T>));
                return (List<T>)serializer.Deserialize(new StringReader(info));
            }
            return new List<T>();
        }

        /// <summary>
        /// The caller casts the result; the Type given must match the one used to serialize.
        /// </summary>
        public static object Deserialize(string xml, Type type)
        {
            if (!string.IsNullOrEmpty(xml))
            {
                XmlSerializer serializer = new XmlSerializer(type);
                return serializer.Deserialize(new StringReader(xml));
            }
            return null;
        }

    }
}
