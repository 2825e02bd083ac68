using System.Windows.Forms;
using PdfXtreme.UI.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.Modules;

namespace PdfXtreme.UI.Modules
{
    /// <summary>
    /// PdfXtreme's project window (the default module): the PDF module's viewer over the project's view model, with the
    /// project's web pages beside it.
    /// </summary>
    public class PdfXtremeModule : PdfModule, IDefaultModule
    {
        public PdfXtremeModule() : this((IPdfMainViewModel)TypeRepository.GetItem<IDefaultModuleViewModel>()) { }

        public PdfXtremeModule(IPdfMainViewModel viewModel) : base(viewModel)
        {
            Caption = "PdfXtreme";
        }

        public IDefaultModuleViewModel DefaultModuleViewModel => (IDefaultModuleViewModel)ViewModel;

        protected override void OnViewModelAttached()
        {
            base.OnViewModelAttached();
            var webpages = ((IPdfMainViewModel)ViewModel).WebpageControl;
            webpages.Dock = DockStyle.Right;
            webpages.Width = 320;
            Controls.Add(webpages);
        }
    }
}
