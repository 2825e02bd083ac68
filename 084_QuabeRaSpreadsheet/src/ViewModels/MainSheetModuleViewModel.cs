/*
 * View model for the main spreadsheet object. It reuses the document view model but edits naming
 * through a NameEditDialog bound to the MainSpreadsheetObject, and reports that type as its object
 * type.
 */
using System;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.Office.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.BusinessObjects;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.ViewModels
{
    public class MainSheetModuleViewModel : SpreadsheetDocumentViewModel, ISpreadsheetMainViewModel
    {
        public MainSheetModuleViewModel() { }
        public MainSheetModuleViewModel(MainSpreadsheetObject doc) : base(doc) { }

        /// <summary>
        /// Casts ViewModelObject, so an attached object that is not a MainSpreadsheetObject throws
        /// InvalidCastException.
        /// </summary>
        private MainSpreadsheetObject MainProject => (MainSpreadsheetObject)ViewModelObject;
        public override bool Edit()
        {
            NameEditDialog ed = new NameEditDialog
            {
                Entity = MainProject
            };
            // Returns true only for OK; nothing is saved here.
            var result = ShowDialog(ed);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        protected override Type GetObjectType()
        {
            return typeof(MainSpreadsheetObject);
        }
    }
}
