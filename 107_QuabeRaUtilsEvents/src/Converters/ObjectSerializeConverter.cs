using System;
using System.IO;
using System.Xml.Serialization;
using DevExpress.Xpo.Metadata;

namespace QuabeRa.Utils.Converters
{
    /// <summary>
    /// Stores a whole object, such as a collection, as XML text in one column; null stays null.
    /// </summary>
    public class ObjectSerializeConverter<T> : ValueConverter
    {
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(T));

        public override Type StorageType
        {
            get { return typeof(string); }
        }

        public override object ConvertToStorageType(object value)
        {
            if (value == null)
            {
                return null;
            }
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        public override object ConvertFromStorageType(object value)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            using (var reader = new StringReader(text))
            {
                return serializer.Deserialize(reader);
            }
        }
    }
}
