/*
 * Contract for a control that edits a document's name and description.
 */
namespace QuabeRa.ModuleBase.Documents.Interfaces
{
    public interface IDocumentNameControl
    {
        string DocumentName { get; set; }
        string DocumentDescription { get; set; }
    }
}
