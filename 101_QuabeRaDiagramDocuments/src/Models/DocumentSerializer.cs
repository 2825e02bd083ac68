using System.IO;
using System.Windows.Markup;
using System.Xml;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// Writes the documents of a shape into the diagram's saved values as XAML and reads them back.
    /// </summary>
    internal static class DocumentSerializer
    {
        private const string DocumentsKey = "Documents";

        public static void Serialize(DocumentCollection documents, SerializationInfo info)
        {
            if (documents != null && documents.Count > 0)
                info[DocumentsKey] = XamlWriter.Save(documents);
        }

        public static DocumentCollection Deserialize(SerializationInfo info)
        {
            string xaml = info[DocumentsKey] as string;
            if (string.IsNullOrEmpty(xaml))
                return new DocumentCollection();
            using (var reader = XmlReader.Create(new StringReader(xaml)))
                return XamlReader.Load(reader) as DocumentCollection ?? new DocumentCollection();
        }
    }
}
