using QuabeRa.Diagram.Core.Models;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// Graph source of mind maps whose topics carry documents; the documents are saved with each topic.
    /// </summary>
    public class MindmapDocumentGraphSource : MindmapGraphSourceBase<DocumentTopicItem, TopicLinkItem>
    {
        public override void SerializeNode(DocumentTopicItem node, SerializationInfo info)
        {
            base.SerializeNode(node, info);
            DocumentSerializer.Serialize(node.Documents, info);
        }

        public override DocumentTopicItem DeserializeNode(IShape shape, SerializationInfo info)
        {
            DocumentTopicItem node = base.DeserializeNode(shape, info);
            node.Documents = DocumentSerializer.Deserialize(info);
            return node;
        }
    }
}
