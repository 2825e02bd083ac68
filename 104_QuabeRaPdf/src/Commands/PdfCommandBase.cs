/*
 * Sets the command source to IPdfViewModel for the file and notes commands.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public abstract class PdfCommandBase : PdfCommandControlBase<IPdfViewModel>
    {
        public PdfCommandBase(IPdfViewModel pdf) : base(pdf)
        {
        }
    }
}
