/*
 * Joins the PDF, document and module view model contracts and adds a WinForms webpage control.
 */
using System.Windows.Forms;

namespace QuabeRa.Pdf.Interfaces
{
    public interface IPdfMainViewModel : IPdfViewModel, IPdfDocumentViewModel, ModuleBase.Documents.Interfaces.IDocumentModuleViewModel
    {
        Control WebpageControl { get; }
    }
}
