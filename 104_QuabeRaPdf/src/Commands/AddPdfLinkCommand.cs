/*
 * Command that asks the PDF view model to add a link. It is enabled only while IsPdfLoaded is
 * true, and it supplies its caption and icon names.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class AddPdfLinkCommand : PdfCommandBase
    {
        public AddPdfLinkCommand(IPdfViewModel pdf) : base(pdf)
        { }

        public override string ImageName => "addlink";
        public override string SvgImageName => "AddHyperlink";
        public override string Caption => "Add";
        public override bool CanExecute()
        {
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
            Control.AddLink();
        }
    }
}
