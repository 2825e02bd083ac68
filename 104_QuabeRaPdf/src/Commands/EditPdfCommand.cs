/*
 * Starts editing through the PDF view model, enabled only outside read-only mode. Its SVG image
 * name is "Details", not the name that the caption or the lowercase image name would suggest.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class EditPdfCommand : PdfCommandBase
    {
        public EditPdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "edit";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Details";
            }
        }

        public override string Caption
        {
            get
            {
                return "Edit";
            }
        }

        public override bool CanExecute()
        {
            // Only the read-only flag is checked, so Edit can be invoked whether or not a PDF is
            // loaded.
            return Control.ReadOnly == false;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }
}
