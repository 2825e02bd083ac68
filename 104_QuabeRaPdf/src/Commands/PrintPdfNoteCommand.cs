/*
 * Prints the notes through the PDF view model, and is enabled only while notes exist. It shares
 * its enabling rule with the clear-notes command, so both are available or unavailable together.
 */
using QuabeRa.Pdf.Interfaces;

namespace QuabeRa.Pdf.Commands
{
    public class PrintPdfNoteCommand : PdfCommandBase
    {
        public PrintPdfNoteCommand(IPdfViewModel pdf) : base(pdf)
        {
        }

        public override string ImageName
        {
            get
            {
                return "print";
            }
        }

        public override string SvgImageName
        {
            get
            {
                return "Print";
            }
        }

        public override string Caption
        {
            get
            {
                return "Print";
            }
        }

        public override bool CanExecute()
        {
            // With no notes, the command stays disabled, so PrintNotes is not reached through it
            // with nothing to print.
            return Control.HasNotes == true;
        }

        public override void Execute()
        {
            Control.PrintNotes();
        }
    }
}
