/*
 * A PDF view model whose editing is limited to the object's name and description, shown in a
 * ModuleNameControl dialog; New does nothing.
 */
using System.Windows.Forms;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Pdf.BusinessObjects;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfModuleViewModel : PdfViewModelBase
    {
        #region Constructors

        public PdfModuleViewModel()
        {
        }

        public PdfModuleViewModel(PdfObject pdfObject) : base(pdfObject)
        {
        }

        #endregion

        public override void New()
        {
        }

        public override bool Edit()
        {
            using (var frm = new ModuleNameControl())
            {
                // The dialog is filled with the current values and copies them back only on OK.
                frm.ModuleName = Pdf.Name;
                frm.ModuleDescription = Pdf.Description;
                if (ShowDialog(frm) == DialogResult.OK)
                {
                    Pdf.Name = frm.ModuleName;
                    Pdf.Description = frm.ModuleDescription;
                }
            }
            // Reports success even if the dialog was cancelled.
            return true;
        }
    }
}
