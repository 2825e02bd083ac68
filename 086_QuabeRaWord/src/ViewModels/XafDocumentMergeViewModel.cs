/*
 * View model for a mail-merge template inside an XAF object space. Deleting removes the template
 * and commits at once. Edit opens a detail popup titled for templates. SynchronizeDataSource gives
 * a merge designer sample records of the template's data type to use as merge fields.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.Mvvm;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using QuabeRa.Office.Enums;
using QuabeRa.Core.Interfaces;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Interfaces;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;
using IApplicationObjectSpace = QuabeRa.Data.Interfaces.IApplicationObjectSpace;

namespace QuabeRa.Word.ViewModels
{
    public class XafDocumentMergeViewModel : XafDocumentViewModel, IDocumentMergeViewModel
    {
        public XafDocumentMergeViewModel(DocumentMergeObject documentData, IObjectSpace objectSpace, XafApplication application) : base(documentData, objectSpace, application) { }
        DocumentMergeObject MergeObject
        {
            get { return (DocumentMergeObject)ViewModelObject; }
        }
        public override void Delete()
        {
            // Unlike the document view model's Delete, no DeletedObjectEvent is sent after the
            // commit.
            if (XtraMessageBox.Show("Would you like to delete the current template?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DocumentData.DeleteObject();
                ObjectSpace.CommitChanges();
            }
        }
        public override bool Edit()
        {
            // The application service is looked up from TypeRepository rather than taken from the
            // stored XafApplication.
            IApplication app = TypeRepository.GetItem<IApplication>();
            return app.ShowDetailPopup(ObjectSpace, DocumentData, "Template Details", false);
        }
        public void SynchronizeDataSource(IWordMergeDesigner designer)
        {
            // With no data type on the template, the designer's merge fields are left as they are.
            if (MergeObject.DataObject != null)
            {
                CollectionSource cs = new CollectionSource(ObjectSpace, MergeObject.DataObject);
                // At most 100 objects are fetched, so a large table supplies only a sample to the
                // designer.
                cs.TopReturnedObjects = 100;
                designer.SetMergeFields(cs.Collection);
            }
        }
    }
}
