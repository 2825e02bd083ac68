/*
 * Saves the PDF through the PDF view model, enabled only when the view model reports that a save
 * is needed. The caption and image names are fixed strings.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class SavePdfCommand : PdfCommandBase
    {
        public SavePdfCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "save";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Save";
            }
        }

        public override string Caption
        {
            get
            {
                return "Save";
            }
        }

        public override bool CanExecute()
        {
            // After a save, NeedSave is expected to turn false, which disables this command again
            // until the next change.
            return Control.NeedSave == true;
        }

        public override void Execute()
        {
            Control.Save();
        }
    }
}
