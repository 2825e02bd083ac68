/*
 * Reports through CanExecute whether the document view model has documents available. It supplies
 * an empty caption and leaves the image names to the base class.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class ShowAvailableDocumentGroupCommand : DocumentCommandBase
    {
        public ShowAvailableDocumentGroupCommand(IPdfDocumentViewModel pdf) : base(pdf)
        {
        }

        public override string Caption
        {
            get
            {
                return "";
            }
        }

        public override bool CanExecute()
        {
            return Control.DocumentsAvailable();
        }

        /// <summary>
        /// Execute does nothing, so the command's only effect comes from the availability that
        /// CanExecute reports.
        /// </summary>
        public override void Execute()
        {
            
        }
    }
}
