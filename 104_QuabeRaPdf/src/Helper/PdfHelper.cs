/*
 * Opens PDF designer forms and copies streams into byte arrays. A designer is shown only when no
 * open form has the same name. When the software uses a tabbed MDI interface, the form becomes a
 * child of the main window before being shown.
 */
using System.IO;

using DevExpress.Mvvm;

using static QuabeRa.Core.BusinessObjects.SoftwareObject;
using QuabeRa.Core.Interfaces;
using QuabeRa.Pdf;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Forms;
using QuabeRa.Pdf.ViewModels;
using QuabeRa.Utils;

using Window = DevExpress.ExpressApp.Window;

namespace QuabeRa.Pdf.Helper
{
    public class PdfHelper
    {
        public static void ShowDesigner(PdfObject data)
        {
            var application = TypeRepository.GetItem<IApplication>();

            // The name is the key against open forms, so a second call for an object with the same
            // name opens nothing.
            if (!application.IsFormOpen(data.Name))
            {
                var vm = new PdfViewModel(data);
                ((ISupportParameter)vm).Parameter = data;
                var form = new PdfForm(vm);
                if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == DocumentInterface.TabbedMDI)
                {
                    Window window = ((DevExpress.ExpressApp.XafApplication)application.Application).MainWindow;
                    // The main window's template is cast to a WinForms form so it can serve as MDI
                    // parent.
                    form.MdiParent = (System.Windows.Forms.Form)window.Template;
                }
                form.Show();
            }
        }
        public static void ShowDesigner(System.Windows.Forms.Form pdfForm)
        {
            var application = TypeRepository.GetItem<IApplication>();

            // This overload checks the form's caption against open forms instead of an object
            // name.
            if (!application.IsFormOpen(pdfForm.Text))
            {
                if (TypeRepository.GetItem<ISoftware>().Software.SoftwareInterface == DocumentInterface.TabbedMDI)
                {
                    Window window = ((DevExpress.ExpressApp.XafApplication)application.Application).MainWindow;
                    pdfForm.MdiParent = (System.Windows.Forms.Form)window.Template;
                }
                pdfForm.Show();
            }
        }

        public static byte[] GetByteArray(Stream stream)
        {
            byte[] data;

            using (MemoryStream ms = new MemoryStream())
            {
                // CopyTo reads from the stream's current position to its end, so a stream already
                // read to its end gives an empty array.
                stream.CopyTo(ms);
                data = ms.ToArray();
            }

            return data;
        }
    }
}
