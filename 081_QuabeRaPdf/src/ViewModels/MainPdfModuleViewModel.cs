/*
 * Adds a web-page service and a research window to the document view model for a MainPdfObject.
 * The web-page service is created in RegisterServices after the base note, link and document
 * services, and only once a viewer exists. It is re-initialized whenever a new object is attached.
 * Its WebpagesChanged flag feeds NeedSave and is cleared after the base Save. The service is
 * disposed before the base disposes the viewer.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Helper;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Utils.Extensions;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Pdf.ViewModels
{
    public class MainPdfModuleViewModel : PdfDocumentViewModel, IPdfMainViewModel
    {
        /// <summary>
        /// Stays null until RegisterServices runs with a viewer present, so WebpageControl has no
        /// service to read before then.
        /// </summary>
        private PdfWebpageService webpageService;
        /// <summary>
        /// A single research window, reused across calls to ShowResearch.
        /// </summary>
        private ResearchForm researchForm;

        public MainPdfModuleViewModel()
        {
        }

        public MainPdfModuleViewModel(PdfObject pdfObject) : base(pdfObject)
        {
        }

        #region Public Properties
        public IMainViewModel MainViewModel
        {
            get => ParentViewModel as IMainViewModel;
        }

        public IMainObject MainObject
        {
            get => ViewModelObject as IMainObject;
        }

        private MainPdfObject MainProject
        {
            // Direct cast, so it throws if the attached object is not a MainPdfObject;
            // GetObjectType declares that type.
            get => (MainPdfObject)Pdf;
        }

        public override bool NeedSave
        {
            get
            {
                // Web-page edits count as unsaved even when the base checks find nothing else.
                if (Pdf != null && webpageService != null && webpageService.WebpagesChanged)
                {
                    return true;
                }

                return base.NeedSave;
            }
        }
        #endregion

        #region Public methods
        public override void Save()
        {
            base.Save();

            // Cleared only after base.Save returns, so a Save that throws leaves the flag set.
            if (webpageService != null) webpageService.WebpagesChanged = false;
        }

        public override bool Edit()
        {
            NameEditDialog dialog = new NameEditDialog();
            dialog.Entity = MainProject;
            if (ShowDialog(dialog) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        public Control WebpageControl
        {
            get => webpageService.Control;
        }

        public void ShowResearch()
        {
            // A closed modeless form is disposed, so a new one is built instead of showing the old
            // instance again.
            if (researchForm == null || researchForm.IsDisposed)
            {
                researchForm = new ResearchForm();
            }

            researchForm.Show();
            researchForm.BringToFront();
        }
        #endregion

        #region Helpers
        protected override void RegisterServices()
        {
            base.RegisterServices();

            if (webpageService == null && Viewer != null)
            {
                // Runs after base registration, so the note, link and document services already
                // exist. The null check keeps a second viewer assignment from creating a second
                // service.
                webpageService = new PdfWebpageService(Viewer, this, ReadOnly);
                webpageService.InitializeWebpage();
            }
        }

        protected override void OnViewModelObjectAttached()
        {
            // Reloads web pages for the newly attached object before the base classes reload
            // documents and the PDF content.
            if (webpageService != null)
            {
                webpageService.InitializeWebpage();
            }

            base.OnViewModelObjectAttached();
        }

        protected override Type GetObjectType()
        {
            return typeof(MainPdfObject);
        }

        public override void Dispose()
        {
            webpageService?.Dispose();

            base.Dispose();
        }
        #endregion
    }
}
