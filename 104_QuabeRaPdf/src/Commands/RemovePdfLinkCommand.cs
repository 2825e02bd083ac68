/*
 * Command that calls RemoveLink on the PDF view model. It is enabled only while IsLinkSelected is
 * true, so it acts on the currently selected link.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class RemovePdfLinkCommand : PdfCommandBase
    {
        public RemovePdfLinkCommand(IPdfViewModel pdf) : base(pdf)
        { }

        public override string ImageName => "removelink";
        public override string SvgImageName => "RemoveHyperlink";
        public override string Caption => "Remove";
        public override bool CanExecute()
        {
            return Control.IsLinkSelected;
        }

        public override void Execute()
        {
            Control.RemoveLink();
        }
    }
}
