using QuabeRa.Diagram.Core.Editors;

namespace QuabeRa.Diagram.Documents.Editors
{
    /// <summary>
    /// The mind-map editor of mind maps whose topics carry documents.
    /// </summary>
    public class DocumentMindmapEditor : MindmapDiagramEditor
    {
    }
}
