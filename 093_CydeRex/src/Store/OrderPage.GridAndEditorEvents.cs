/*
 * Event handlers for the order page. They cover the toolbar search and transmit buttons, the
 * delivery date and absence flag in the header, the full edit cycle of the detail grid, the
 * allowance grid's styling and the cross-reference swap grid. Handlers that write to the database
 * open an AppDb with a transaction and read the OrdHeader again inside it. They refuse to continue
 * unless the status allows the change, keep LineCount, CaseCount and TotalCost in step with the
 * detail lines, and commit. They then copy the header into _oh and redraw it with HeaderToScreen.
 * State shared between handlers includes the cached _searchForm, the _skipOneValidation flag set
 * around CloseEditor, _focusCol, and a timer that merges bursts of focused-row changes into one
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Args;
using CydeRex.Store.Args;

using Humanizer;

using AD = CydeRex.Data.AppDb;

namespace CydeRex.Store
{
    public partial class OrderPage : PluginModule
    {
        /// <summary>
        /// Opens the supplier item search and types the chosen order code into the order code
        /// editor of the new-item row. The value then goes through the same editor validation as a
        /// code typed by hand.
        /// </summary>
        private void biSearch_ItemClick (object sender, ItemClickEventArgs e)
        {
            // The search form is built once and reused, so the supplier chosen when it was first
            // created stays in effect for later searches.
            if (_searchForm == null)
            {
                // CanOrderFrom wins when it has a value; SupplierId is used only when it is null
                // or empty.
                String supplierId = _s.CanOrderFrom;
                if (String.IsNullOrEmpty (supplierId))
                    supplierId = _s.SupplierId;

                _searchForm = new SupplierItemSearchForm (supplierId);
            }

            DialogResult res = _searchForm.ShowDialog (ParentForm);
            if (res == DialogResult.Cancel)
                return;

            // The dialog can close without a selection; a blank code leaves the grid untouched.
            if (String.IsNullOrWhiteSpace (_searchForm.SelectedOrderCd))
                return;

            // shift back to orderCode column in the row with Item Found on it.
            gvDetail.FocusedRowHandle = GridControl.NewItemRowHandle;

            // ShowEditor opens the editor on the focused cell, so the row and the column must be
            // set before it is called.
            gvDetail.FocusedColumn = gcOrderCd;

            // force edit mode
            gvDetail.ShowEditor ();

            // Use the selected item
            gvDetail.ActiveEditor.Text = _searchForm.SelectedOrderCd;

            // Tabbing out solves a problem with ValidatingEditor.
            SendKeys.SendWait ("{TAB}");
        }
        /// <summary>
        /// Sends the order: it reads the header in a transaction, asks before re-sending, checks
        /// with OrderVerifier, sends through OmsApi and commits only if the order was accepted.
        /// Every early return leaves the using block without Commit, so writes made under the
        /// transaction, including the re-transmit audit entry, are kept only when the send
        /// succeeds.
        /// </summary>
        private void biTransmit_ItemClick (object sender, ItemClickEventArgs e)
        {
            using (var db = new AppDb (NewConnection (), Name, null, false, true))
            using (var trans = db.Cn.BeginTransaction ())
            {
                var oh = db.OrdHeader.Get (this.Args.OrdId, trans);
                // A header that no longer exists ends the send without a message.
                if (oh == null)
                    return;

                var verifier = new OrderVerifier (db, trans);

                if (oh.OrderStatus == OrderStatus.Sent)
                {
                    // An order already marked Sent needs an explicit Yes; No returns before
                    // anything is written.
                    DialogResult quest = Messenger.AskYesNo ($"Order already sent - Conf # is {oh.ConfNmbr}.\r\n\r\nDELIVERY DATE MAY NOT BE HONORED IF SENT AGAIN\r\n\r\nSend again? ", ParentForm);
                    if (quest == DialogResult.No)
                        return;

                    db.Audit.InsertAction (AuditType.Update, "Re-Transmit", $"{oh.OrdId:g0}", this.Name, "User confirmed re-send", App.Instance.User, App.Instance.EntryAssemblyName, (int)Settings.Shared.StoreNumber, trans) ;

                    // Lets the verifier pass an order whose status is already Sent.
                    verifier.AllowRetransmit = true;
                }

                // CanSend returns a pair: Item1 says whether sending is allowed and Item2 holds
                // the message shown when it is not.
                var tpl = verifier.CanSend (oh);
                if (!tpl.Item1)
                {
                    Messenger.Show (tpl.Item2, ParentForm);
                    return;
                }

                SubmitOrderResult result = null;
                // The cursor change covers only the API call and ends before any message box is
                // shown.
                using (new CursorChanger ())
                {
                    var api = new OmsApi (db, UIController.UserName, App.Instance.EntryAssemblyName, db.Context);
                    result = api.Send (oh, trans);
                }

                // A rejected order shows the service's FriendlyMessage and returns without
                // committing.
                if (!result.OrderAccepted)
                {
                    Messenger.Warn (result.FriendlyMessage, ParentForm);
                    return;
                }

                // Committing before the message box means the result is stored even if the user
                // leaves the dialog open.
                trans.Commit ();
                Messenger.Show ("Order accepted." + "\r\n\r\n" + "Confirmation #: " + result.Response.confirmationNum, ParentForm);

                // Read again outside the transaction after Commit, so the screen shows the status
                // and fields the send stored; SetEnabled then adjusts the controls for the new
                // status.
                _oh = db.OrdHeader.Get (this.Args.OrdId);  // effectively a Factory method to create a new OhOrder
                HeaderToScreen ();

                SetEnabled ();
            }

        }
        /// <summary>
        /// Warns only on a change from unchecked to checked, and only after the initial load so
        /// that filling the form does not raise the warning. Both values are cast to bool.
        /// </summary>
        private void chkAbsFlg_EditValueChanging (object sender, ChangingEventArgs e)
        {
            if (!_initialLoadComplete) return;
            if ((bool)e.NewValue && (!(bool)e.OldValue))
                WarnIfAbsAndInside14Days (deDelivDt.DateTime.Date);
        }
        /// <summary>
        /// Any change to the delivery date marks the page dirty, then shows the supplier's order
        /// due time for the new date.
        /// </summary>
        private void deDelivDt_EditValueChanging (object sender, ChangingEventArgs e)
        {
            IsDirty = true;

            try
            {
                using (var db = new AppDb (NewConnection (), Name, null, false, true))
                {
                    // The new value is cast to DateTime; if the cast or the lookup throws, the
                    // catch below hides the label.
                    var d = (DateTime)e.NewValue;
                    if (chkAbsFlg.Checked)
                        WarnIfAbsAndInside14Days (d);

                    // The schedule is looked up by the header's supplier and the new date; if
                    // there is no schedule the label is hidden rather than left showing an old
                    // time.
                    var ss = db.SupplierSchedule.Get (_oh.SupplierId, d);
                    if (ss == null)
                    {
                        lblOrderDueTime.Visible = false;
                        return;
                    }

                    // hh gives a two-digit 12-hour clock, tt AM or PM, ddd the short day name, and
                    // M/d/y month, day and year without leading zeros or century.
                    lblOrderDueTime.Text = string.Format ("{0:hh:mm tt ddd M/d/y}", ss.OrderDueDate);
                    lblOrderDueTime.Visible = true;
                }
            }
            catch (Exception)
            {
                lblOrderDueTime.Visible = false;
            }
        }
        /// <summary>
        /// Enter in the quantity column commits the cell and the row, then moves on for fast
        /// keyboard entry.
        /// </summary>
        private void grdDetail_EditorKeyDown (object sender, KeyEventArgs e)
        {
            int rowHandle = gvDetail.FocusedRowHandle;

            if (e.KeyCode == Keys.Return)
                if (gvDetail.FocusedColumn == gcOrderQty)
                {
                    // If validation fails the editor stays open with its error, and Enter does
                    // nothing more.
                    if (!gvDetail.ValidateEditor ()) return; // They want to abort if invalid when Enter is pressed
                    // The flag makes gvDetail_ValidatingEditor accept at once during CloseEditor,
                    // because ValidateEditor has just checked the value; it is cleared straight
                    // away so later edits are validated again.
                    _skipOneValidation = true;
                    gvDetail.CloseEditor ();
                    _skipOneValidation = false;

                    // UpdateCurrentRow raises gvDetail_ValidateRow, which writes the line to the
                    // database and starts a new row.
                    gvDetail.UpdateCurrentRow ();

                    // Focus goes back to the handle saved before the update, because committing
                    // the row can move it.
                    gvDetail.FocusedRowHandle = rowHandle;
                    // On the new-item row another blank row is started; on an existing row focus
                    // moves down one row and stays in the quantity column.
                    if (rowHandle == GridControl.NewItemRowHandle)
                        StartNewRow ();
                    else
                    {
                        gvDetail.MoveNext ();
                        gvDetail.FocusedColumn = gcOrderQty;
                    }

                    // Marking the key handled stops the grid's own Enter processing from running
                    // after this.
                    e.Handled = true;
                }
        }
        /// <summary>
        /// Rows whose Sort is 1 are drawn bold; a row that is not an AllowanceFindResult gives null
        /// and keeps the normal font.
        /// </summary>
        private void gvAllow_RowCellStyle (object sender, RowCellStyleEventArgs e)
        {
            if (gvAllow.IsDataRow (e.RowHandle))
            {
                var row = gvAllow.GetRow (e.RowHandle) as AllowanceFindResult;
                if (row?.Sort == 1)
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }
        /// <summary>
        /// Formats detail cells for display: order code and UPC through FormatSku and FormatUpc,
        /// and blanks for a zero allowance amount or count, line number or quantity on hand. A line
        /// number stays 0 until gvDetail_ValidateRow assigns one.
        /// </summary>
        private void gvDetail_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The event gives a list index, which is turned into a row handle to fetch the row
            // object.
            int rh = gvDetail.GetRowHandle (e.ListSourceRowIndex);

            var row = gvDetail.GetRow (rh) as OrdDetailGridRow;
            if (row == null)
                return;

            if (e.Column == gcOrderCd)
                e.DisplayText = row.OrderCd.FormatSku ();
            else if ((e.Column == gcUpc) && (!String.IsNullOrWhiteSpace (row.Upc)))
                e.DisplayText = row.Upc.FormatUpc ();
            else if ((e.Column == gcAllowAmt) && (row.AllowAmt == 0m))
                e.DisplayText = "";
            else if ((e.Column == gcAllowCnt) && (row.AllowCnt == 0))
                e.DisplayText = "";
            else if ((e.Column == gcLineNmbr) && (row.LineNmbr == 0))
                e.DisplayText = "";
            else if ((e.Column == gcQtyOnHand) && (row.QtyOnHand == 0))
                e.DisplayText = "";
        }
        /// <summary>
        /// On the new-item row, leaving the order code with a value, or the UPC with both UPC and
        /// order code filled, jumps straight to the quantity column.
        /// </summary>
        private void gvDetail_FocusedColumnChanged (object sender, FocusedColumnChangedEventArgs e)
        {
            if (gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                var row = gvDetail.GetFocusedRow () as OrdDetailGridRow;
                if (row == null)
                    return;   // This is a Programming error

                if (e.PrevFocusedColumn == gcOrderCd)
                {
                    if (!String.IsNullOrWhiteSpace (row.OrderCd))
                        gvDetail.FocusedColumn = gcOrderQty;
                }
                else if (e.PrevFocusedColumn == gcUpc)
                {
                    if ((!String.IsNullOrWhiteSpace (row.Upc)) && (!String.IsNullOrWhiteSpace (row.OrderCd)))
                        gvDetail.FocusedColumn = gcOrderQty;
                }
            }
        }
        /// <summary>
        /// Restarting the timer on every change means only the latest event arguments, kept in Tag,
        /// reach DetailFocusedRowChanged. Moving quickly through many rows causes one update
        /// instead of one per row.
        /// </summary>
        private void gvDetail_FocusedRowChanged (object sender, FocusedRowChangedEventArgs e)
        {
            if (tmrFocusedRowChanged.Enabled)
                tmrFocusedRowChanged.Enabled = false;

            tmrFocusedRowChanged.Tag = e;
            tmrFocusedRowChanged.Enabled = true;
        }
        /// <summary>
        /// The grid shows no error dialog of its own; gvDetail_ValidateRow shows its own warnings.
        /// </summary>
        private void gvDetail_InvalidRowException (object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Handles the case where the order code typed in the new-item row is already on the order.
        /// It relies on the validator having set ErrorText to Constants.ExistingRow and stored the
        /// existing row's handle in Value.
        /// </summary>
        private void gvDetail_InvalidValueException (object sender, InvalidValueExceptionEventArgs e)
        {
            if (gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                if (e.ErrorText == Constants.ExistingRow)
                {// Order code exists - let's get items and return focus to that spot
                    gvDetail.HideEditor ();
                    // The partly typed new row is discarded before focus moves, so the duplicate
                    // is never committed.
                    gvDetail.CancelUpdateCurrentRow ();
                    e.ExceptionMode = ExceptionMode.NoAction;
                    // focus on found row
                    gvDetail.FocusedRowHandle = (int)e.Value;  // this was saved in the Value property
                    gvDetail.SelectRow (gvDetail.FocusedRowHandle);

                    gvDetail.FocusedColumn = gcOrderQty;
                }
        }
        /// <summary>
        /// Delete removes the selected detail rows only when the grid is editable and focus is not
        /// on the new-item row.
        /// </summary>
        private void gvDetail_KeyDown (object sender, KeyEventArgs e)
        {
            if (!gvDetail.OptionsBehavior.Editable)
                return;

            if (gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                return;

            if (e.KeyCode == Keys.Delete)
                DeleteSelectedDetailRows ();
        }
        /// <summary>
        /// Order code and UPC can be edited only in the new-item row. Other columns in the new-item
        /// row open only after an order code has been entered. Existing rows can edit every column
        /// except those two.
        /// </summary>
        private void gvDetail_ShowingEditor (object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvDetail.FocusedColumn == gcUpc)
            {
                if (gvDetail.FocusedRowHandle != GridControl.NewItemRowHandle)  // Don't allow on existing rows
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (gvDetail.FocusedColumn == gcOrderCd)
            {
                if (gvDetail.FocusedRowHandle != GridControl.NewItemRowHandle)  // Don't allow on existing rows
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if ((gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle) && (gvDetail.FocusedColumn != gcUpc) && (gvDetail.FocusedColumn != gcOrderCd))
            {
                // Formatting with {0} turns a null cell value into an empty string, so Trim can
                // run on it.
                string orderCd = string.Format ("{0}", gvDetail.GetRowCellValue (GridControl.NewItemRowHandle, gcOrderCd));
                if (orderCd.Trim () == String.Empty)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Saves a committed grid row in one transaction. It refuses if the header is gone or no
        /// longer New, inserts or updates the detail line, adjusts the header totals, commits,
        /// redraws the header and starts a new row. A false e.Valid keeps the row in edit mode.
        /// </summary>
        private void gvDetail_ValidateRow (object sender, ValidateRowEventArgs e)
        {
            var gridRow = e.Row as OrdDetailGridRow;
            if (gridRow == null)
            {
                e.Valid = false;
                return;   // We're hosed at this point but won't crash Grid.
            }
            // A null order code is refused without touching the database.
            if (gridRow.OrderCd == null)
            {
                e.Valid = false;
                return;
            }

            using (var db = new AppDb (NewConnection (), Name, null, false, true))
            using (var trans = db.Cn.BeginTransaction ())
            {
                var oh = db.OrdHeader.Get (this.Args.OrdId, trans);

                if (oh == null)
                {
                    Messenger.Warn ("Order deleted by another user.", ParentForm);
                    e.Valid = false;
                    trans.Rollback ();
                    return;
                }

                // Only New orders take detail changes; a status changed elsewhere causes a refresh
                // so the page shows it.
                if (oh.OrderStatus != OrderStatus.New)
                {
                    Messenger.Warn ($"Order status was changed to '{oh.OrderStatus}'.  Try again after data is refreshed.", ParentForm);
                    e.Valid = false;
                    trans.Rollback ();
                    RefreshAll ();
                    return;
                }

                if (gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                {
                    var det = new OrdDetail ();

                    det.OrdId = this.Args.OrdId;
                    det.OrderCd = gridRow.OrderCd;
                    det.SupplierId = gridRow.SupplierId;
                    det.Upc = gridRow.Upc;
                    det.OrderQty = gridRow.OrderQty;
                    det.CaseCost = gridRow.ProductCost;
                    det.CaseDeal = gridRow.AllowAmt;
                    // Extended cost is quantity times (case cost minus allowance). For example 3
                    // cases at 12.50 with a 1.00 allowance gives 37.50 - 3.00 = 34.50.
                    det.ExtCost = gridRow.OrderQty * gridRow.ProductCost - gridRow.OrderQty * gridRow.AllowAmt;
                    det.ConvUnits = 0;
                    det.LineType = gridRow.LineType;

                    // The line number is taken inside the same transaction and copied back to the
                    // grid row so the line number column stops showing blank.
                    det.LineNmbr = db.OrdDetail.NextLineNmbr (this.Args.OrdId, trans);  // record this so we can refresh line
                    gridRow.LineNmbr = det.LineNmbr;

                    // fix stored data - update totals
                    oh.LineCount++;
                    // LineCount changes only when a line is inserted; updating an existing line
                    // leaves it alone.
                    oh.CaseCount += gridRow.OrderQty;
                    oh.TotalCost += det.ExtCost;

                    db.OrdDetail.Insert (det, trans);
                    db.OrdHeader.Update (oh, trans);
                }
                else
                {
                    // The line is found by order id and order code, so an order code identifies
                    // one line within an order.
                    var det = db.OrdDetail.Get (this.Args.OrdId, gridRow.OrderCd, trans);
                    if (det == null)
                    {
                        Messenger.Warn ("Item no longer on this order.  Try again after data is refreshed.", ParentForm);
                        e.Valid = false;
                        trans.Rollback ();
                        RefreshAll ();
                        return;
                    }

                    // Takes out the stored values and then adds the new ones. For example, a
                    // stored line of 2 cases at 20.00 changed to 5 cases at 50.00 moves CaseCount
                    // by +3 and TotalCost by +30.00.
                    oh.CaseCount -= det.OrderQty;  // back out this line from total
                    oh.TotalCost -= det.ExtCost;

                    det.OrderQty = gridRow.OrderQty;
                    det.ExtCost = gridRow.OrderQty * gridRow.ProductCost - gridRow.OrderQty * gridRow.AllowAmt;

                    oh.CaseCount += det.OrderQty;  // this line is back in the total
                    oh.TotalCost += det.ExtCost;

                    db.OrdDetail.Update (det, trans);
                    db.OrdHeader.Update (oh, trans);
                }
                // After the commit _oh holds the header just written, so the screen and later
                // edits use the new totals.
                trans.Commit ();

                _oh = oh;
                HeaderToScreen ();
                this.StartNewRow ();
            }
        }
        /// <summary>
        /// Sends editor validation to the checker for the focused column. The auto-filter row and
        /// any column other than order code, UPC or quantity pass without a check, and _focusCol
        /// records whether order code or UPC was validated last.
        /// </summary>
        private void gvDetail_ValidatingEditor (object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (gvDetail.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                return;

            if (_skipOneValidation)
            {
                e.Valid = true;
                return;
            }

            if (gvDetail.FocusedColumn == gcOrderCd)
            {
                ValidateOrderCd (e);
                _focusCol = gcOrderCd;
            }
            else if (gvDetail.FocusedColumn == gcUpc)
            {
                ValidateUpc (e);
                _focusCol = gcUpc;
            }
            else if (gvDetail.FocusedColumn == gcOrderQty)
            {
                ValidateOrderQty (e);
            }

            if (!e.Valid)
                gvDetail.ActiveEditor.SelectAll ();   // so user can retype if needed.  So very user friendly.

        }
        /// <summary>
        /// Shows the xref supplier SKU formatted, taking the item from grdXrefSku's bound list by
        /// list index.
        /// </summary>
        private void gvXrefUpc_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcXrefSupplierSku)
            {
                var list = grdXrefSku.DataSource as List<ProductXref>;
                if (list == null)
                    return;

                var xref = list[e.ListSourceRowIndex];
                e.DisplayText = xref.SupplierSKU.FormatSku ();
            }
        }

        /// <summary>
        /// Picks the editor for each xref SKU cell. The swap button editor appears only for an
        /// existing xref row, a focused detail row whose order code differs, a status other than
        /// PRE-SELL in any letter case, and a SKU that is not already on the order. Every other
        /// case gets the plain text editor.
        /// </summary>
        private void gvXrefUpc_CustomRowCellEdit (object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gcXrefSupplierSku)
            {   // if SKU is already on order, don't allow swap.
                var px = gvXrefUpc.GetRow (e.RowHandle) as ProductXref;
                if (px == null)
                {
                    e.RepositoryItem = riXrefSupplierSkuTextEdit;
                    return;
                }

                var detRow = gvDetail.GetFocusedRow () as OrdDetailGridRow;
                if (detRow == null)
                {
                    e.RepositoryItem = riXrefSupplierSkuTextEdit;
                    return;
                }

                if (px.SupplierSKU == detRow.OrderCd)
                {
                    e.RepositoryItem = riXrefSupplierSkuTextEdit;
                    return;
                }

                if (px.ProductStatus.ToUpper () == "PRE-SELL")
                {
                    e.RepositoryItem = riXrefSupplierSkuTextEdit;
                    return;
                }

                var gridRow = grdDetail.DataSource as BindingList<OrdDetailGridRow>;

                // is this sku already there?
                var det = gridRow.Where (x => x.OrderCd == px.SupplierSKU).FirstOrDefault ();
                if (det != null)
                {
                    e.RepositoryItem = riXrefSupplierSkuTextEdit;
                    return;
                }

                e.RepositoryItem = riXrefSupplierSkuButtonEdit;
            }
        }
        /// <summary>
        /// Fills the unbound SKU column from the bound list at the row's list index, formatted the
        /// same way as the display text.
        /// </summary>
        private void gvXrefUpc_CustomUnboundColumnData (object sender, CustomColumnDataEventArgs e)
        {
            if ((e.Column == gcXrefSupplierSku) && (e.IsGetData))
            {
                var list = gvXrefUpc.DataSource as List<ProductXref>;
                var xref = list[e.ListSourceRowIndex];
                // Raises error if xref row not found.
                if (xref == null)
                    return;
                e.Value = xref.SupplierSKU.FormatSku ();
            }
        }

        /// <summary>
        /// Opens store item maintenance for the UPC that was clicked.
        /// </summary>
        private void itemInfoPanel1_UpcHyperlinkClick (object sender, string upc)
        {
            UIController.CreatePlugin (new StoreItemMaintStartArgs (upc));
        }

        /// <summary>
        /// Opens the allowance batch for modification with the focused detail row's UPC; nothing
        /// opens when no detail row is focused.
        /// </summary>
        private void riAllowBatchId_OpenLink (object sender, OpenLinkEventArgs e)
        {
            int batchId = (int)e.EditValue;
            // get current upc
            var dRow = gvDetail.GetRow (gvDetail.FocusedRowHandle) as OrdDetailGridRow;
            if (dRow != null)
                UIController.CreatePlugin (new AllowanceBatchStartArgs (batchId, dRow.Upc, AllowBatchAction.Modify));
        }

        /// <summary>
        /// Swaps a detail line for the chosen cross-reference SKU when button 0 is pressed. On the
        /// new-item row only the grid row in memory is replaced and focus moves to quantity. On an
        /// existing row the quantity is asked for and checked, then one transaction deletes the old
        /// line, inserts the new one under the same line number and corrects the header totals.
        /// </summary>
        private void riXrefSupplierSkuButtonEdit_ButtonClick (object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                var px = gvXrefUpc.GetFocusedRow () as ProductXref;
                if (px == null)
                    return;

                if (gvDetail.FocusedRowHandle == GridControl.NewItemRowHandle)
                {// just set in the New row in CreateNewRow
                    using (var db = new AppDb (NewConnection (), Name, null, false, true))
                    {
                        OrdDetailGridRow detRow = new OrdDetailGridRow ();

                        // FillRowXref fills the new row from the xref item. Putting it at the
                        // focused data-source index replaces the contents of the new-item row, and
                        // nothing is written to the database.
                        FillRowXref (detRow, px, db);
                        int index = gvDetail.GetFocusedDataSourceRowIndex ();
                        var gridRows = grdDetail.DataSource as BindingList<OrdDetailGridRow>;
                        gridRows[gvDetail.GetFocusedDataSourceRowIndex ()] = detRow;
                        gvDetail.FocusedColumn = gcOrderQty;

                        gvXrefUpc.CloseEditor ();
                        // have to refresh the column data now.
                        gvXrefUpc.BeginUpdate ();
                        // Every xref SKU cell is refreshed so gvXrefUpc_CustomRowCellEdit runs
                        // again; the SKU now on the order switches to the text editor.
                        for (int i = 0; i < gvXrefUpc.RowCount; i++)
                            gvXrefUpc.RefreshRowCell (i, gcXrefSupplierSku);
                        gvXrefUpc.EndUpdate ();

                        gvDetail.ShowEditor ();
                        gvDetail.ActiveEditor.SelectAll ();
                        gvDetail.ActiveEditor.Focus ();

                        return;
                    }
                }

                var maskProps = new MaskProperties ();
                maskProps.MaskType = MaskType.RegEx;
                // Allows whole numbers from 1 to 99999 with no leading zero, so 0 and 100000
                // cannot be typed.
                maskProps.EditMask = "[1-9][0-9]{0,4}";
                maskProps.AutoComplete = AutoCompleteType.Strong;
                maskProps.IgnoreMaskBlank = false;
                maskProps.ShowPlaceHolders = false;

                string qty = "1";
                var res = Messenger.AskOkCancelStringMasked ($"Order Qty for {px.SupplierSKU.FormatSku ()}", "Swap with Xref", maskProps, ParentForm, ref qty);
                if (res != DialogResult.OK)
                    return;

                // if dialog was closed with escape, qty is left unchanged, so don't change it.
                if (String.IsNullOrWhiteSpace (qty))
                    return;

                // The grid's quantity checker is reused through event arguments built here that
                // hold the typed number.
                var ea = new BaseContainerValidateEditorEventArgs (Convert.ToInt32 (qty));
                ValidateOrderQty (ea);
                if (!ea.Valid)
                {
                    Messenger.Warn (ea.ErrorText, ParentForm);
                    return;
                }

                string msg = $"Xref swap to {px.SupplierSKU.FormatSku ()}";
                using (var db = new AppDb (NewConnection (), Name, msg, false, true))
                using (var trans = db.Cn.BeginTransaction ())
                {
                    var oh = db.OrdHeader.Get (this.Args.OrdId, trans);

                    // check this  order record status
                    if (oh.OrderStatus != OrderStatus.New)
                    {
                        Messenger.Warn ($"Order status was changed to '{oh.OrderStatus}'.  Try again after data is refreshed.", ParentForm);
                        trans.Rollback ();
                        RefreshAll ();
                        return;
                    }

                    var gridRow = gvDetail.GetFocusedRow () as OrdDetailGridRow;    // get the row we're updating
                    int detRowIndx = gvDetail.FocusedRowHandle;                                 // save off row shown

                    var oldDet = db.OrdDetail.Get (oh.OrdId, gridRow.OrderCd, trans); // get it before we delete it
                    // Delete returns the number of rows removed; the header is backed out only
                    // when a line was actually removed, using the grid row's quantity and extended
                    // cost.
                    int deletedCount = db.OrdDetail.Delete (this.Args.OrdId, gridRow.OrderCd, trans);
                    if (deletedCount != 0)
                    {
                        // backout the detail entries in the header to be updated later
                        oh.CaseCount -= gridRow.OrderQty;
                        oh.TotalCost -= gridRow.ExtCost;
                    }

                    // calculate other detail fields

                    OrdDetailGridRow detRow = new OrdDetailGridRow ();
                    // The replacement keeps the old line's number so it stays in the same place;
                    // with no old line it gets 0.
                    detRow.LineNmbr = (oldDet?.LineNmbr) ?? 0;

                    FillRowXref (detRow, px, db, trans);        // grid-based data

                    OrdDetail det = new OrdDetail ();           // remaining fields for database

                    det.OrdId = this.Args.OrdId;
                    det.OrderCd = detRow.OrderCd;
                    det.SupplierId = detRow.SupplierId;
                    det.Upc = detRow.Upc;
                    det.OrderQty = detRow.OrderQty;
                    det.CaseCost = detRow.ProductCost;
                    det.CaseDeal = detRow.AllowAmt;
                    det.ExtCost = detRow.OrderQty * detRow.ProductCost - detRow.OrderQty * detRow.AllowAmt;
                    det.ConvUnits = 0;
                    det.LineType = detRow.LineType;
                    det.LineNmbr = (oldDet?.LineNmbr) ?? 0;

                    db.OrdDetail.Insert (det, trans);

                    // fix stored data - update totals
                    oh.CaseCount += detRow.OrderQty;
                    oh.TotalCost += det.ExtCost;

                    db.OrdHeader.Update (oh, trans);
                    trans.Commit ();

                    _oh = oh;
                    HeaderToScreen ();

                    // To update the detail row:
                    var detRows = grdDetail.DataSource as BindingList<OrdDetailGridRow>;
                    // The grid row object is found by reference in the bound list and replaced,
                    // which makes the BindingList redraw that row.
                    int ix = detRows.IndexOf (gridRow);
                    detRows[ix] = detRow;

                    // have to refresh the XREF column data now.
                    gvXrefUpc.CloseEditor ();
                    gvXrefUpc.BeginUpdate ();
                    for (int i = 0; i < gvXrefUpc.RowCount; i++)
                        gvXrefUpc.RefreshRowCell (i, gcXrefSupplierSku);
                    gvXrefUpc.EndUpdate ();
                }
            }
        }

        /// <summary>
        /// Turning the timer off first makes each burst of focus changes run once; Tag holds the
        /// arguments from the most recent change.
        /// </summary>
        private void tmrFocusedRowChanged_Tick (object sender, EventArgs e)
        {
            tmrFocusedRowChanged.Enabled = false;

            DetailFocusedRowChanged (tmrFocusedRowChanged.Tag as FocusedRowChangedEventArgs);
        }
    }
}
