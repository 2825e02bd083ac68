/*
 * Sets the command source to IPdfDocumentViewModel for the add-content and document-group
 * commands.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public abstract class DocumentCommandBase : PdfCommandControlBase<IPdfDocumentViewModel>
    {
        public DocumentCommandBase(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }
    }
}
