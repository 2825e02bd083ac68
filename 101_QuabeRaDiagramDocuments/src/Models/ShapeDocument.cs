using QuabeRa.Office.Enums;

namespace QuabeRa.Diagram.Documents.Models
{
    /// <summary>
    /// A document attached to a shape or topic: its kind, the id of its object and of the shape it is on, and
    /// the name and description shown in the document lists.
    /// </summary>
    public class ShapeDocument
    {
        public ContentTypeEnum ContentType { get; set; }

        public string Id { get; set; }

        public string NodeId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public override string ToString() => Name;
    }
}
