/*
 * Shows a spreadsheet in a ribbon window and keeps the caption and the Save button in step with
 * unsaved changes. The constructor has the view model load its data into the control's document,
 * then listens for commits from the object space and for the control's ModifiedChanged event. The
 * ribbon commands hand off to the view model. When the user closes the window, unsaved changes
 * must pass the view model's close query, and a record that is still new is published for
 * deletion.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraBars;
using QuabeRa.Utils.Events;
using System;
using System.Windows.Forms;
using QuabeRa.Core.Helpers;
using QuabeRa.Spreadsheet.Interfaces;

namespace QuabeRa.Spreadsheet.Forms
{
    public partial class SpreadsheetForm : RibbonForm
    {
        public SpreadsheetForm(ISpreadsheetViewModel spreadsheetViewModel)
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
            viewModel = spreadsheetViewModel;
            viewModel.Load(spreadsheetControl.Document);
            iSave.Enabled = viewModel.NeedSave;
            UpdateText();
            // After each commit the form closes if its record was deleted; otherwise it refreshes
            // the caption, because the name may have changed.
            viewModel.ObjectSpace.Committed+= delegate (object e, System.EventArgs f)
            {
                if (viewModel.ObjectSpace.IsDeletedObject(viewModel.SpreadsheetData))
                {
                    Close();
                }
                else
                {
                    UpdateText();
                }
            };
            spreadsheetControl.ModifiedChanged += SpreadsheetControl_ModifiedChanged;
        }
        private void UpdateText()
        {
            if (string.IsNullOrEmpty(viewModel.GetName()))
            {
                Text = DefaultCaption;
            }
            else
            {
                Text = viewModel.GetName();
            }
        }
        bool Modified
        {
            get
            {
                // Either source counts as unsaved: changes the view model holds that are not in
                // the sheet, or edits made in the sheet itself.
                return viewModel.NeedSave || spreadsheetControl.Document.Modified;
            }
        }
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Save();
            // Clearing the control's flag leaves Modified to depend only on the view model's
            // NeedSave.
            spreadsheetControl.Document.Modified = false;
            UpdateText();
            iSave.Enabled = false;
        }

        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.New();
        }

        private void iEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Edit();
            UpdateText();
            iSave.Enabled = Modified;
        }

        private void ribbon_Click(object sender, System.EventArgs e)
        {

        }

        private void SpreadsheetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (Modified)
                {
                    BringToFront();
                    // A false answer from QueryCanClose cancels the close and keeps the window
                    // open.
                    e.Cancel = !viewModel.QueryCanClose();
                }
                // This runs only when the close goes ahead, and it publishes a delete event for a
                // record that was never committed.
                if (!e.Cancel && viewModel.ObjectSpace.IsNewObject(viewModel.SpreadsheetData))
                {
                    EventPublisher.SendEvent(new DeleteObjectEvent((QuabeRa.Data.Interfaces.IDatabaseObject)viewModel.SpreadsheetData));
                }
            }
        }

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Delete();
        }
        private void SpreadsheetControl_ModifiedChanged(object sender, System.EventArgs e)
        {
            iSave.Enabled = Modified;
        }
        protected override void Dispose(bool disposing)
        {
            // The view model is disposed on every call, whether or not disposing is true, before
            // the designer components.
            viewModel.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
