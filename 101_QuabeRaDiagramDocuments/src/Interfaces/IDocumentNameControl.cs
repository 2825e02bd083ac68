/*
 * Exposes a document name and description as editable strings.
 */
namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IDocumentNameControl
    {
        string DocumentName { get; set; }

        string DocumentDescription { get; set; }
    }
}
