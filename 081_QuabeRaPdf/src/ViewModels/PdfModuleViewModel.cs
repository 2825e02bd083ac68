/*
 * Concrete PDF view model that edits the name and description through a ModuleNameControl dialog;
 * New does nothing here.
 */
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfModuleViewModel : PdfViewModelBase
    {
        public PdfModuleViewModel()
        {
        }

        public PdfModuleViewModel(Office.Pdf.Interfaces.IPdfObject pdfObject) : base(pdfObject)
        {
        }

        public override void New()
        {
        }

        public override bool Edit()
        {
            using (ModuleNameControl control = new ModuleNameControl())
            {
                // The control is prefilled from the object, and its values are written back only
                // on OK, so cancelling leaves the object untouched. The using block disposes the
                // control either way.
                control.ModuleName = Pdf.Name;
                control.ModuleDescription = Pdf.Description;
                if (ShowDialog(control) == DialogResult.OK)
                {
                    Pdf.Name = control.ModuleName;
                    Pdf.Description = control.ModuleDescription;
                    return true;
                }
                return false;
            }
        }
    }
}
