/*
 * Spreadsheet view model hosted in an XAF application, holding the object space and application
 * passed to its three-argument constructor. Closing uses an XAF save confirmation, and naming uses
 * a detail popup. NeedSave also counts modified objects in the object space. New opens a designer
 * for a fresh object of the spreadsheet's runtime type in a separate object space.
 */
using DevExpress.ExpressApp;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Helper;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using System.Windows.Forms;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class XafSpreadsheetViewModel : SpreadsheetViewModel, ISpreadsheetViewModel
    {
        private XafApplication application;
        private IObjectSpace objectSpace;
        public XafSpreadsheetViewModel() { }
        public XafSpreadsheetViewModel(ISpreadsheetObject obj) : base(obj) { }

        public XafSpreadsheetViewModel(ISpreadsheetObject documentData, IObjectSpace objectSpace, XafApplication application) : this(documentData)
        {
            this.objectSpace = objectSpace;
            this.application = application;
        }
        public IObjectSpace ObjectSpace => objectSpace;
        public override void New()
        {
            // The object space comes from the repository's IApplicationObjectSpace, so the new
            // sheet is edited apart from the current one.
            var item = TypeRepository.GetItem<IApplicationObjectSpace>();
            var obj = item.CreateObjectSpace(Spreadsheet.GetType());
            var newSheet = obj.CreateObject(Spreadsheet.GetType());
            SpreadsheetHelper.ShowDesigner(newSheet, obj, application);
        }
        public override bool QueryCanClose()
        {
            // Cancel keeps the view open and No closes without saving. Yes saves, except that an
            // unnamed new spreadsheet whose popup is not accepted closes unsaved.
            var result = application.AskConfirmation(ConfirmationType.NeedSaveChanges);
            if (result == ConfirmationResult.Cancel)
            {
                return false;
            }
            if (result == ConfirmationResult.Yes)
            {
                if (Spreadsheet.IsNew() && Spreadsheet.Name.IsNullOrEmpty())
                {
                    if (!Edit()) return true;
                }
                Save();
            }
            return true;
        }
        public override bool NeedSave
        {
            get
            {
                // Relies on the object space from the three-argument constructor.
                if (objectSpace.ModifiedObjects.Count > 0)
                {
                    return true;
                }
                return base.NeedSave;
            }
        }
        public override void Save()
        {
            if (Spreadsheet.IsNew() && Spreadsheet.Name.IsNullOrEmpty())
            {
                if (!Edit()) Edit();
            }
            base.Save();
        }
        
        public override bool Edit()
        {
            // This local IApplication from the repository shadows the application field, and the
            // popup result is returned unchanged.
            var application = TypeRepository.GetItem<IApplication>();
            var result = application.ShowDetailPopup(objectSpace, Spreadsheet, "Spreadsheet Details", false);
            return result;
        }
    }
}
