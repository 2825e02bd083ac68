using System.Windows.Forms;
using DevExpress.XtraPdfViewer;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.ViewModels;

namespace QuabeRa.Pdf.Modules
{
    /// <summary>
    /// The document module of a PDF document: the PDF viewer filled by its view model.
    /// </summary>
    public class PdfModule : DocumentModuleBase, IPdfModule
    {
        public PdfModule() : this(TypeRepository.GetItem<IPdfViewModel>()) { }

        public PdfModule(IPdfViewModel viewModel) : base(viewModel)
        {
            Caption = "PDF";
        }

        protected override void OnViewModelAttached()
        {
            var viewer = new PdfViewer { Dock = DockStyle.Fill };
            Controls.Add(viewer);
            ((PdfViewModelBase)ViewModel).Viewer = viewer;
            base.OnViewModelAttached();
        }
    }
}
