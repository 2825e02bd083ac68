/*
 * Creates a new PDF through the PDF view model, enabled only when the view model is not read-only.
 * The caption and image names are constant strings.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class NewPdfCommand : PdfCommandBase
    {
        public NewPdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "new";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "New";
            }
        }

        public override string Caption
        {
            get
            {
                return "New";
            }
        }

        public override bool CanExecute()
        {      
            // Unlike Open, this command does not consult CanLoad; read-only mode alone decides
            // whether it is enabled.
            return Control.ReadOnly   == false;
        }

        public override void Execute()
        {
            Control.New();
        }
    }
}
