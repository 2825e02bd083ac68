/*
 * Adapts a SpreadsheetObject to the shared document view model base. The spreadsheet control
 * arrives as a parameter, and its Modified flag drives NeedSave. Save serializes the control's
 * document as Xlsm into Content and then commits through the object's XPO Session. Content raises
 * a change notification when it is set and when a new object is attached.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class SpreadsheetModuleViewModel : DocumentBaseViewModel, ISpreadsheetModuleViewModel
    {
        #region mef
        public SpreadsheetModuleViewModel() : base()
        {
        }

        public SpreadsheetModuleViewModel(SpreadsheetObject spreadsheet) : base(spreadsheet)
        {
        }
        #endregion

        /// <summary>
        /// Casts the base's ViewModelObject, so attaching an object of another type makes this
        /// throw.
        /// </summary>
        private SpreadsheetObject ViewModelDocument => (SpreadsheetObject)ViewModelObject;

        public byte[] Content
        {
            get
            {
                // A missing object yields null instead of an exception; the setter has no such
                // guard.
                if (ViewModelDocument == null)
                {
                    return null;
                }

                return ViewModelDocument.Content;
            }
            set
            {
                ViewModelDocument.Content = value;
                RaisePropertyChanged(nameof(Content));
            }
        }

        private SpreadsheetControl spreadsheetControl;

        /// <summary>
        /// A read-only view never needs saving, whatever the control reports. Without a control
        /// there is nothing to save.
        /// </summary>
        public override bool NeedSave
        {
            get
            {
                if (ReadOnly)
                    return false;

                if (spreadsheetControl != null && spreadsheetControl.Modified)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Requires spreadsheetControl to have been supplied through OnParameterChanged. Content is
        /// set before Session.Save and CommitTransaction so the new bytes are persisted.
        /// </summary>
        public override void Save()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                spreadsheetControl.SaveDocument(stream, DocumentFormat.Xlsm);
                Content = stream.ToArray();
                spreadsheetControl.Modified = false;
            }

            ViewModelDocument.Session.Save(ViewModelObject);
            ViewModelDocument.Session.CommitTransaction();
        }

        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current spreadsheet?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                base.Delete();
            }
        }

        protected override Type GetObjectType()
        {
            return typeof(SpreadsheetObject);
        }

        protected override void OnViewModelObjectAttached()
        {
            RaisePropertyChanged(nameof(Content));
        }

        /// <summary>
        /// Only a SpreadsheetControl is captured here; every other parameter goes to the base
        /// handling.
        /// </summary>
        protected override void OnParameterChanged(object parameter)
        {
            if (parameter is SpreadsheetControl)
            {
                spreadsheetControl = parameter as SpreadsheetControl;
            }
            else
            {
                base.OnParameterChanged(parameter);
            }
        }
    }
}
