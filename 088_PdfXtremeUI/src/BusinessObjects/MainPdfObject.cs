/*
 * Persistent PDF record for the main module, adding Category and ViewerInstallId to PdfObject
 * through change-notifying SetPropertyValue setters. CommitDelete and CommitSave first mark the
 * object and then commit the session's transaction. Clone copies the record into another session
 * and also copies each module object that its documents refer to.
 */
using DevExpress.Xpo;
using QuabeRa.Data.Helper;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Utils;

namespace PdfXtreme.UI.BusinessObjects
{
    public class MainPdfObject : PdfObject, IMainObject, IModuleCloneable
    {
        public MainPdfObject()
        {
        }
        public MainPdfObject(Session session)
            : base(session)
        {
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }

        private string viewerInstallId;
        public string ViewerInstallId
        {
            get { return viewerInstallId; }
            set { SetPropertyValue<string>("ViewerInstallId", ref viewerInstallId, value); }
        }

        public void CommitDelete()
        {
            Delete();
            Session.CommitTransaction();
        }

        public void CommitSave()
        {
            Save();
            Session.CommitTransaction();
        }

        /// <summary>
        /// For each document on the copy, the module object is looked up in this object's own
        /// Session rather than in the target session, and is then cloned into the target. A module
        /// that implements IModuleCloneable clones itself; any other module goes through the same
        /// CloneHelper. If a lookup returns null or something that is not an XPCustomObject, it is
        /// skipped.
        /// </summary>
        public override object Clone(Session session, bool sync = false)
        {
            var service = TypeRepository.GetItem<IDocumentModuleService>();

            var cloneHelper = new CloneHelper(session);
            var copy = cloneHelper.Clone(this, sync) as MainPdfObject;

            foreach (var doc in copy.Documents)
            {
                var model = service.GetModuleObject(Session, doc.ContentType, doc.DocumentId) as XPCustomObject;

                if (model != null)
                {
                    XPCustomObject obj = null;
                    if (model is IModuleCloneable)
                        obj = (model as IModuleCloneable).Clone(session, sync) as XPCustomObject;
                    else
                        obj = cloneHelper.Clone(model, sync) as XPCustomObject;
                    if (obj != null)
                        obj.Save();
                }
            }

            return copy;
        }

        bool IMainObject.IsDeleted
        {
            get
            {
                return this.IsDeleted;
            }
        }
    }
}
