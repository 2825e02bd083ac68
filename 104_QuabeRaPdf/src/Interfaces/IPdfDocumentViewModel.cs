using QuabeRa.Diagram.Documents.Interfaces;

namespace QuabeRa.Pdf.Interfaces
{
    /// <summary>
    /// A PDF whose pages carry documents of the other modules.
    /// </summary>
    public interface IPdfDocumentViewModel : IPdfViewModel, IDocumentModuleViewModel
    {
    }
}
