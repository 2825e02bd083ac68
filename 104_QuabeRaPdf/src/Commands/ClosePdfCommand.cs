/*
 * Closes the PDF through the PDF view model. Unlike the other commands here, it is never disabled
 * by any state of the view model.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class ClosePdfCommand : PdfCommandBase
    {
        public ClosePdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }


        public override string ImageName
        {
            get
            {
                return "close";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Close";
            }
        }

        public override string Caption
        {
            get
            {
                return "Close";
            }
        }

        public override bool CanExecute()
        {
            // Close is offered in every state, including read-only mode and when no PDF is loaded,
            // so Control.Close is reachable even with nothing open.
            return true;
        }

        public override void Execute()
        { 
            Control.Close();
        }
    }
}
