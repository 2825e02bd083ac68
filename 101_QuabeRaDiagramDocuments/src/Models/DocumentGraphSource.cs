using QuabeRa.Diagram.Core.Models;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// Graph source of diagrams whose shapes carry documents; the documents are saved with each shape.
    /// </summary>
    public class DocumentGraphSource : DiagramGraphSourceBase<DocumentShapeItem, ShapeLinkItem>
    {
        public override void SerializeNode(DocumentShapeItem node, SerializationInfo info)
        {
            base.SerializeNode(node, info);
            DocumentSerializer.Serialize(node.Documents, info);
        }

        public override DocumentShapeItem DeserializeNode(IShape shape, SerializationInfo info)
        {
            DocumentShapeItem node = base.DeserializeNode(shape, info);
            node.Documents = DocumentSerializer.Deserialize(info);
            return node;
        }
    }
}
