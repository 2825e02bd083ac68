/*
 * Execute does nothing; only CanExecute has behaviour, returning IsPdfLoaded. The image name and
 * caption are empty strings.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class PdfLoadedCheckCommand : PdfCommandBase
    {
        public PdfLoadedCheckCommand(IPdfViewModel pdf) : base(pdf)
        { }

        public override string ImageName => "";
        public override string Caption => "";
        public override bool CanExecute()
        {
            return Control.IsPdfLoaded;
        }

        public override void Execute()
        {
        }
    }
}
