/*
 * Opens a PDF through the PDF view model. It needs two conditions at once: the view model must not
 * be read-only, and it must report that it can load.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class OpenPdfCommand : PdfCommandBase
    {
        public OpenPdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "open";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Open";
            }
        }

        public override string Caption
        {
            get
            {
                return "Open";
            }
        }

        public override bool CanExecute()
        {
            // Both flags must hold; if either is false, for example read-only with CanLoad true,
            // the command is disabled and Open is not called.
            return Control.ReadOnly == false && Control.CanLoad == true;
        }

        public override void Execute()
        {
            Control.Open();
        }
    }
}
