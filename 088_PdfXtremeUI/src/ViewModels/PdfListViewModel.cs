/*
 * List view model for MainPdfObject projects, built on the shared generic ListViewModel. SaveAs
 * and Print are overridden with empty bodies, so neither does anything here.
 */
using DevExpress.Xpo;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Xtreme.Common.ViewModels;
using PdfXtreme.UI.BusinessObjects;

namespace PdfXtreme.UI.ViewModels
{
    public class PdfListViewModel : ListViewModel<MainPdfObject>
    {
        public PdfListViewModel()
            : base()
        {
        }

        public override void SaveAs()
        {
        }

        public override void Print()
        {
        }
    }
}
