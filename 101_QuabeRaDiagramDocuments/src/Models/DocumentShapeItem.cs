using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// A shape of a diagram that carries attached documents.
    /// </summary>
    public class DocumentShapeItem : ShapeItem, IDocumentItem
    {
        public DocumentCollection Documents { get; set; } = new DocumentCollection();
    }
}
