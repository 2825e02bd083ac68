/*
 * Hosts the PDF view model inside an XAF application, where the object lives in an IObjectSpace.
 * Editing opens an XAF detail view in a modal popup. Unsaved state also counts pending changes in
 * the object space, and closing asks the XAF save confirmation before saving. New objects are
 * created in a fresh object space for the same type and opened in the designer.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Pdf.Interfaces;
using QuabeRa.Pdf.Helper;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.ViewModels;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

using IApplicationObjectSpace = QuabeRa.Data.Interfaces.IApplicationObjectSpace;

namespace QuabeRa.Pdf.ViewModels
{
    public class XafPdfViewModel : PdfViewModelBase
    {
        private IObjectSpace objectSpace;
        private XafApplication application;
        private Type objectType;

        public XafPdfViewModel(IPdfObject pdfObject, IObjectSpace objectSpace, XafApplication application)
        {
            // The object is attached directly instead of through the base constructor, and its
            // concrete type is kept for New.
            base.ViewModelObject = (IModuleObject)pdfObject;
            this.objectType = pdfObject.GetType();
            this.objectSpace = objectSpace;
            this.application = application;
        }

        public override void New()
        {
            // A separate object space is created so the new object does not join this view's
            // pending changes.
            var pdfObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(objectType);

            PdfHelper.ShowDesigner(pdfObjectSpace.CreateObject(objectType) as IPdfObject, pdfObjectSpace, application);
        }

        public override bool NeedSave
        {
            get
            {
                // Any modified object in the object space counts, even when the base checks find
                // nothing.
                if (objectSpace.ModifiedObjects.Count > 0)
                {
                    return true;
                }

                return base.NeedSave;
            }
        }

        public override bool Edit()
        {
            bool response = false;
            var detailView = application.CreateDetailView(objectSpace, Pdf, false);
            detailView.Caption = Pdf.Name;
            ShowViewParameters showViewParameters = new ShowViewParameters(detailView);
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            showViewParameters.Context = TemplateContext.PopupWindow;
            DialogController dialogController = application.CreateController<DialogController>();
            // Accepting does not commit the object space; the changes stay pending until Save.
            dialogController.SaveOnAccept = false;
            dialogController.AcceptAction.Executed += (s, e) =>
            {
                response = true;
            };
            showViewParameters.Controllers.Add(dialogController);
            application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(null, null));

            // True only if the accept action ran before ShowView returned.
            return response;
        }

        public override bool QueryCanClose()
        {
            var response = application.AskConfirmation(ConfirmationType.NeedSaveChanges);

            if (response == ConfirmationResult.Cancel)
            {
                return false;
            }

            // A No answer skips this block and closes without saving.
            if (response == ConfirmationResult.Yes)
            {
                // A new unnamed object is sent to Edit first; if that is not accepted, the view
                // closes without saving.
                if (Pdf.IsNew() && Pdf.Name.IsNullOrEmpty())
                {
                    if (!Edit())
                    {
                        return true;
                    }
                }

                Save();
            }

            return true;
        }
    }
}
