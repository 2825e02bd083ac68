/*
 * Clears all notes through the PDF view model and is enabled only while the view model reports
 * that notes exist. Its image names refer to removing notes, while the caption is simply "Clear".
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class ClearPdfNotesCommand : PdfCommandBase
    {
        public ClearPdfNotesCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "removenotes";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "RemoveNote";
            }
        }

        public override string Caption
        {
            get
            {
                return "Clear";
            }
        }

        public override bool CanExecute()
        {
            // The explicit comparison with true means a null value, if the property is nullable,
            // counts as having no notes and keeps the command disabled.
            return Control.HasNotes == true;
        }

        public override void Execute()
        {
            Control.ClearNotes();
        }
    }
}
