/*
 * Saves the PDF under a new name through the PDF view model, enabled only while a PDF is loaded.
 * The caption is "SaveAs", written as a single word.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class SavePdfAsCommand : PdfCommandBase
    {
        public SavePdfAsCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "saveas";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "SaveAs";
            }
        }

        public override string Caption
        {
            get
            {
                return "SaveAs";
            }
        }

        public override bool CanExecute()
        {
            // Unlike Save, this does not depend on NeedSave, so an unchanged PDF can still be
            // saved under another name.
            return Control.IsPdfLoaded == true;
        }

        public override void Execute()
        {
            Control.SaveAs();
        }
    }
}
