/*
 * Deletes the PDF through the PDF view model, enabled only when the view model is not read-only.
 * The caption and image names are fixed strings.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class DeletePdfCommand : PdfCommandBase
    {
        public DeletePdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }


        public override string ImageName
        {
            get
            {
                return "delete";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Delete";
            }
        }

        public override string Caption
        {
            get
            {
                return "Delete";
            }
        }

        public override bool CanExecute()
        {
            // Read-only mode is the only gate; whether a PDF is loaded is not checked before
            // Delete runs.
            return Control.ReadOnly == false;
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }
}
