/*
 * View model for the main PDF project document. It extends the shared PDF document view model with
 * a webpage service, naming dialogs, a merge module and a research window. RegisterServices
 * creates the webpage service once, and each later attachment of a view model object
 * re-initializes it. NeedSave and Save combine that service's change flag with the base save
 * state. GetObjectType declares MainPdfObject as the project type, and MainProject casts Pdf to it
 * for the naming dialog.
 */
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Forms;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.ViewModels;
using QuabeRa.Xtreme.Common.Modules;
using QuabeRa.Xtreme.Common.Controls;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Pdf.Interfaces;
using PdfXtreme.UI.BusinessObjects;
using PdfXtreme.UI.Interfaces;

namespace PdfXtreme.UI.ViewModels
{
    public class MainModuleViewModel : PdfDocumentViewModel, IPdfMainViewModel, IDefaultModuleViewModel
    {
        /// <summary>
        /// Created in RegisterServices and null until then; NeedSave, Save and
        /// OnViewModelObjectAttached check for null, but WebpageControl requires it to exist.
        /// </summary>
        private PdfWebpageService webpageService;
        /// <summary>
        /// Reused across ShowResearch calls until it has been disposed.
        /// </summary>
        private ResearchForm researchForm;
        public MainModuleViewModel()
        {
        }

        public MainModuleViewModel(PdfObject pdfObject)
            : base(pdfObject)
        {
        }

        /// <summary>
        /// Hides the base property and resolves the parent through DevExpress
        /// ISupportParentViewModel; it yields null when the parent is not an IMainViewModel.
        /// </summary>
        public new IMainViewModel MainViewModel
        {
            get { return ((DevExpress.Mvvm.ISupportParentViewModel)this).ParentViewModel as IMainViewModel; }
        }

        public QuabeRa.Core.Interfaces.IMainObject MainObject => ViewModelObject as QuabeRa.Core.Interfaces.IMainObject;

        private MainPdfObject MainProject
        {
            // Direct cast, so Pdf must be a MainPdfObject, the type GetObjectType declares.
            get { return (MainPdfObject)Pdf; }
        }

        public override bool NeedSave
        {
            get
            {
                // Unsaved webpage edits count as pending changes even when the base document is
                // unchanged.
                if (Pdf != null && webpageService != null && webpageService.WebpagesChanged)
                    return true;

                return base.NeedSave;
            }
        }

        public override void Save()
        {
            // A new or unnamed project must be named first; cancelling the dialog aborts the whole
            // save and leaves the webpage change flag set.
            if (IsNew() || string.IsNullOrEmpty(Pdf.Name))
            {
                var dialog = new NameEditDialog();
                dialog.Entity = MainProject;

                if (ShowDialog(dialog) == DialogResult.Cancel)
                    return;
            }

            base.Save();
            // Cleared only after the base save, so NeedSave stops reporting webpage changes once
            // they are stored.
            if (webpageService != null) webpageService.WebpagesChanged = false;
        }

        public override bool Edit()
        {
            var dialog = new NameEditDialog();
            dialog.Entity = MainProject;
            return ShowDialog(dialog) == DialogResult.OK;
        }

        public void ShowMergeDocuments()
        {
            // Opens the merge module only when at least one PDF document exists; otherwise the
            // call does nothing.
            if (documentService.GetDocuments(ContentTypeEnum.Pdf).Count() > 0)
            {
                var module = new DocumentMergeModule(new PdfMergeListViewModel());
                // The module receives this view model's parent and this view model as its
                // parameters before it is shown.
                ViewModelHelper.SetModuleParameters(module, ((DevExpress.Mvvm.ISupportParentViewModel)this).ParentViewModel, this);
                MainViewModel.ShowModule(module);
            }
        }

        public Control WebpageControl
        {
            get { return webpageService.Control; }
        }

        public void ShowResearch()
        {
            if (researchForm == null || researchForm.IsDisposed)
            {
                researchForm = new ResearchForm();
            }

            researchForm.Show();
            researchForm.BringToFront();
        }

        protected override void RegisterServices()
        {
            base.RegisterServices();

            // The null check stops repeated registration from creating a second service; the
            // service is built with the current ReadOnly value.
            if (webpageService == null)
            {
                webpageService = new PdfWebpageService(Viewer, this, this.ReadOnly);
                webpageService.InitializeWebpage();
            }
        }

        protected override void OnViewModelObjectAttached()
        {
            // Reloads the webpage for the newly attached object before the base attach runs; it is
            // skipped while services are not yet registered.
            if (webpageService != null)
            {
                webpageService.InitializeWebpage();
            }

            base.OnViewModelObjectAttached();
        }

        protected override System.Type GetObjectType()
        {
            return typeof(MainPdfObject);
        }
    }
}
