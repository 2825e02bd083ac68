/*
 * Main application window for the PDF product. It reuses the shared MainForm and supplies only the
 * product caption, the file dialog filter and the help location. Both constructors call
 * ShowLibrary(false) after the base constructor has run.
 */
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Xtreme.Common;

namespace PdfXtreme.UI
{
    public class PdfMainForm : MainForm, IMainForm, ISupportTransitions
    {
        public PdfMainForm()
            : base()
        {
            ShowLibrary(false);
        }

        public PdfMainForm(string id)
            : base(id)
        {
            ShowLibrary(false);
        }

        protected override string GetSoftwareCaption()
        {
            return "PdfXtreme";
        }

        protected override string GetViewerCaption()
        {
            return "PdfXtreme";
        }

        protected override string GetFileNameFilter()
        {
            // Standard WinForms filter syntax, "description|pattern"; only files ending in .pdfx
            // are offered.
            return "Pdf Files (*.pdfx)|*.pdfx";
        }

        protected override void ShowHelp()
        {
            base.ShowHelp(@"http://help.example/docs/xtreme/");
        }
    }
}
