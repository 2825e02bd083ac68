/*
 * A persisted spreadsheet record that adds a Category value and, when cloned, also copies the
 * documents embedded in it. Clone first copies the spreadsheet itself through the base class. It
 * then gets the document module service and, for each item in Documents, loads the referenced
 * object from this object's own session. It clones that object into the target session and saves
 * the clone.
 */
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Spreadsheet.BusinessObjects
{
    public class MainSpreadsheetObject : SpreadsheetObject, IMainObject
    {

        private string _Category;

        public MainSpreadsheetObject()
            : base()
        {
        }

        public MainSpreadsheetObject(Session session)
            : base(session)
        {
        }

        public string Category
        {
            get { return _Category; }
            // Goes through SetPropertyValue so XPO records the change and raises its property
            // notifications.
            set { SetPropertyValue("Category", ref _Category, value); }
        }

        public override object Clone(IDbSession session, bool sync, bool includeReferences = true)
        {
            MainSpreadsheetObject copy = base.Clone(session, sync, includeReferences) as MainSpreadsheetObject;
            IDocumentModuleService documentService = TypeRepository.GetItem<IDocumentModuleService>();
            foreach (SpreadsheetDocumentItem documentItem in this.Documents)
            {
                // An item whose object cannot be found is skipped without error.
                IDatabaseObject clone = documentService.GetModuleObject(this.DbSession, documentItem.ContentType, documentItem.DocumentId);
                if (clone != null)
                {
                    // Embedded documents are always cloned with sync true and without references,
                    // whatever the caller passed.
                    IDatabaseObject document = clone.Clone(session, sync: true, includeReferences: false) as IDatabaseObject;
                    if(document != null)
                    {
                        document.SaveChanges(true);
                    }
                }
            }
            return copy;
        }
    }
}
