/*
 * Merge-template variant of the XAF spreadsheet view model. It treats the attached object as an
 * ISpreadsheetMergeObject and feeds sample records built from its DataObject to a merge designer.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Extensions;
using System.Windows.Forms;

using ISpreadsheetObject = QuabeRa.Office.Spreadsheet.Interfaces.ISpreadsheetObject;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class XafSpreadsheetMergeViewModel : XafSpreadsheetViewModel, ISpreadsheetMergeViewModel
    {
        public XafSpreadsheetMergeViewModel() { }
        public XafSpreadsheetMergeViewModel(ISpreadsheetMergeObject obj) : base(obj) { }

        public XafSpreadsheetMergeViewModel(ISpreadsheetObject documentData, IObjectSpace objectSpace, XafApplication application) : base(documentData, objectSpace, application) { }

        private ISpreadsheetMergeObject Template => (ISpreadsheetMergeObject)ViewModelObject;
        public object DataObject => Template.DataObject;

        public void SynchronizeDataSource(ISpreadsheetMergeDesigner designer)
        {
            // Nothing happens without a data object. Otherwise the records are read through the
            // XPO session behind the object space, which must be an XPObjectSpace for the cast to
            // succeed, and the collection is capped at 100 objects before it goes to the designer
            // as merge fields.
            if (Template.DataObject != null)
            {
                var dbSession = ((XPObjectSpace)ObjectSpace).Session;
                XPCollection collection = new XPCollection(dbSession, Template.DataObject);
                collection.TopReturnedObjects = 100;
                designer.SetMergeFields(collection);
            }
        }
    }
}
