using QuabeRa.Diagram.Core.Editors;

namespace QuabeRa.Diagram.Documents.Editors
{
    /// <summary>
    /// The diagram editor of diagrams whose shapes carry documents.
    /// </summary>
    public class DocumentDiagramEditor : DiagramEditor
    {
    }
}
