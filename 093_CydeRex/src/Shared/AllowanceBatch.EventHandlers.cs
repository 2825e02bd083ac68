/*
 * Handles the UI events of the allowance batch module: toolbar buttons print, save, refresh and
 * start new rows, and the date editors only flag unsaved changes. Two one-shot timers hold back
 * work until after the event that armed them: one refreshes pricing, the other starts a new row
 * prefilled with the start-up UPC. Each change to a row of the bound table is written straight to
 * AllowanceBatchDetail for the current batch, inserted or updated by UPC. The pricing vertical
 * grid colours configured columns through the pricing mapper, and the quick entry form is created
 * once and then toggled between shown and closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.Data.AppDb;
using static CydeRex.Settings;
using CydeRex.Reports;
using CydeRex.Shared.Args;

namespace CydeRex.Shared {
    public partial class AllowanceBatch : WELVANIX.UI.PluginModule
    {
        private void endDateDateEdit_EditValueChanged(object sender, EventArgs e) {
            IsDirty = true;
        }

        private void focusedRowChangedTimer_Tick(object sender, EventArgs e) {
            // Disabling the timer first makes it a one-shot, so the pricing refresh runs once and
            // the timer stays idle until it is enabled again.
            focusedRowChangedTimer.Enabled = false;
            RefreshPricing();
        }

        private void itemInfoPanel1_UpcHyperlinkClick(object sender, string upc)
        {
            SharedUtils.HandleOpenUpc(upc);
        }

        private void newLineButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            StartNewRow();
        }

        private void pricingVertGrid_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {
            // Records below index 1 keep their default style, and nothing is coloured until the
            // pricing mapper exists.
            if (e.RecordIndex < 1)
                return;
            if (_pricingMapper == null)
                return;

            string fieldName = e.Row.Properties.FieldName;
            // A multi-editor row shows several fields side by side, so the field name comes from
            // the properties of the cell being styled rather than from the row.
            if (e.Row is MultiEditorRow) {
                MultiEditorRow row = e.Row as MultiEditorRow;
                RowProperties rowProps = row.PropertiesCollection[e.CellIndex];
                fieldName = rowProps.FieldName;
            }

            // Both gradient colours get the same value, so the cell shows one solid colour chosen
            // from the field name and the cell's current value.
            if (_pricingMapper.IsConfiguredColumn(fieldName))
                e.Appearance.BackColor = e.Appearance.BackColor2 =
                                         _pricingMapper.GetColumnBackColor(fieldName, pricingVertGrid.GetCellValue(e.Row, e.RecordIndex));
        }

        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            abdGridHelper.PrintGrid();
        }

        private void quickEntryButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_qeForm == null)
            {
                // The form is built lazily and only once, so the A/N flag taken from the allowance
                // checkbox is fixed at that moment and later checkbox changes do not reach an
                // existing form.
                string AED = bciAllowance.Checked ? "A" : "N";
                _qeForm = new AllowanceBatchQuickEntryForm(this, AED);
            }

            if (_qeForm.Visible)
            {
                CloseQuickEntry();
            } 
            else 
            {
                _qeForm.StartPosition = FormStartPosition.Manual;
                // Places the form against the right edge of this module, with its bottom aligned
                // to the bottom of the detail grid.
                _qeForm.Location = new Point(Width - _qeForm.Width, abdGrid.Location.Y + abdGrid.Size.Height - _qeForm.Height);
                _qeForm.Show(UIController.MainForm);
            }
        }

        private void riAbhBatchId_OpenLink(object sender, OpenLinkEventArgs e) {
            // The link value is cast straight to int, so it must hold a boxed int batch id.
            AllowanceBatchStartArgs args = new AllowanceBatchStartArgs((int)e.EditValue);
            UIController.CreatePlugin(args, false);
        }

        private void riUpcHyperLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            // Marking the event handled stops the editor's default link action after the UPC has
            // been opened.
            e.Handled = true;
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefreshDetail();
        }

        private void saveButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The cursor changes for the length of the save and is restored when the using block
            // disposes the changer.
            using (new CursorChanger()) {
                Save();
            }
        }

        private void startDateDateEdit_EditValueChanged(object sender, EventArgs e) {
            IsDirty = true;
        }

        private void table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Save to db
            using (AppDb db = new AppDb(NewConnection(), Name)) {
                // Formatting with {0} turns a null or DBNull UPC into an empty string, so rows
                // without a UPC are skipped instead of saved.
                string upc = String.Format("{0}", e.Row["upc"]);
                if (upc != "") {
                    AllowanceBatchDetail ad = db.AllowanceBatchDetail.Get(Args.BatchId, upc);
                    bool insert = false;
                    // With no detail for this batch and UPC, a new record starts with deal type 0
                    // and threshold 1; existing records keep their own values for these two
                    // fields.
                    if (ad == null) {
                        ad = new AllowanceBatchDetail {
                            BatchId = Args.BatchId,
                            UPC = upc,
                            CommonDealType = 0,
                            AllowanceThreshold = 1
                        };
                        insert = true;
                    }
                    ad.StoreId = Settings.Shared.StoreNumber;
                    ad.AllowanceType = String.Format("{0}", e.Row["AllowanceType"]);
                    // Missing amounts and percents are stored as 0.
                    ad.AllowanceAmount = MathUtils.IfNull(e.Row["AllowanceAmount"], 0m);
                    ad.AllowancePercent = MathUtils.IfNull(e.Row["AllowancePercent"], 0m);

                    if (insert)
                        db.AllowanceBatchDetail.Insert(ad);
                    else
                        db.AllowanceBatchDetail.Update(ad);
                }
            }
        }

        private void tmrNewRow_Tick(object sender, EventArgs e) {
            tmrNewRow.Enabled = false;
            StartNewRow();
            // StartNewRow must leave an active editor, because the start-up UPC is written into it
            // directly; the TAB keystroke then moves focus on as if the user had typed it.
            abdGridView.ActiveEditor.EditValue = Args.Upc;
            SendKeys.SendWait("{TAB}");
        }

        protected override void Dispose(bool disposing) {
            // The designer components are released only on explicit disposal; the finalizer path
            // just calls the base.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
