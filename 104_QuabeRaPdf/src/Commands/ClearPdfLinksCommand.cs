/*
 * Command that calls ClearLinks on the PDF view model. It is enabled only while HasLinks is true,
 * so a PDF without links leaves it disabled.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class ClearPdfLinksCommand : PdfCommandBase
    {
        public ClearPdfLinksCommand(IPdfViewModel pdf) : base(pdf)
        { }

        public override string ImageName => "clearlinks";
        public override string SvgImageName => "ClearHyperlinks";
        public override string Caption => "Clear";
        public override bool CanExecute()
        {
            return Control.HasLinks;
        }

        public override void Execute()
        {
            Control.ClearLinks();
        }
    }
}
