/*
 * Runs the PDF view model inside an XAF application that is fetched lazily from TypeRepository and
 * cached. New creates a PdfObject in a fresh object space and opens the designer. Edit shows the
 * object in a modal popup detail view. QueryCanClose asks whether to save before closing.
 */
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Helper;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Pdf.ViewModels
{
    public class PdfViewModel: PdfViewModelBase
    {
        private XafApplication application;

        #region Constructors

        public PdfViewModel()
        {
        }

        public PdfViewModel(PdfObject pdfObject) : base(pdfObject)
        {
        }

        #endregion

        private XafApplication Application
        {
            get
            {
                // Resolved on first use and cached, so TypeRepository must be able to supply
                // IApplication before Edit or QueryCanClose run.
                if (application == null)
                    application = TypeRepository.GetItem<IApplication>().Application;
                return application;
            }
        }

        public override void New()
        {
            PdfHelper.ShowDesigner(TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace().CreateObject<PdfObject>());
        }

        public override bool Edit()
        {
            var view = Application.CreateDetailView(Pdf, false);
            view.Caption = Pdf.Name;
            var dialogController = Application.CreateController<DialogController>();
            // Accepting the dialog does not save; changes stay on the object until Save is called.
            dialogController.SaveOnAccept = false;
            var svp = new ShowViewParameters(view)
            {
                TargetWindow = TargetWindow.NewModalWindow,
                Context = TemplateContext.PopupWindow,
                Controllers = { dialogController }
            };
            Application.ShowViewStrategy.ShowView(svp, new ShowViewSource(null, null));
            return true;
        }

        public override bool QueryCanClose()
        {
            // Cancel keeps the view open, Yes saves and closes, and any other answer closes
            // without saving.
            var result = Application.AskConfirmation(ConfirmationType.NeedSaveChanges);
            if (result == ConfirmationResult.Cancel)
                return false;
            if (result == ConfirmationResult.Yes)
                Save();
            return true;
        }
    }
}
