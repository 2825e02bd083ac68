using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Pdf.Interfaces;
using QuabeRa.Pdf.Forms;
using QuabeRa.Pdf.ViewModels;
using QuabeRa.Utils.Repository;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;

namespace QuabeRa.Pdf.Helper
{
    /// <summary>
    /// Opens a PDF of an XAF list in the PDF designer (once per document name; in the
    /// multiple-document layout as a child of the main window), and reads a stream's bytes.
    /// </summary>
    public static class PdfHelper
    {
        public static void ShowDesigner(IPdfObject pdfObject, IObjectSpace objectSpace, XafApplication application)
        {
            if (TypeRepository.GetItem<IApplication>().IsFormOpen(pdfObject.Name))
                return;
            var designer = new PdfForm(new XafPdfViewModel(pdfObject, objectSpace, application));
            if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == SoftwareObject.DocumentInterface.MultipleDocumentSDI && application?.MainWindow != null)
                designer.MdiParent = (Form)application.MainWindow.Template;
            designer.Show();
        }

        /// <summary>The bytes from the stream's position to its end; the stream stays open.</summary>
        public static byte[] GetByteArray(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
