using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// A topic of a mind map that carries attached documents.
    /// </summary>
    public class DocumentTopicItem : TopicItem, IDocumentItem
    {
        public DocumentCollection Documents { get; set; } = new DocumentCollection();
    }
}
