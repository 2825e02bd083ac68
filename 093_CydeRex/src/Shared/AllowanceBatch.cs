/*
 * Handles the user actions and grid events of an allowance batch screen. Batch lines live in a
 * DataTable bound to abdGrid. Each line's AllowanceType is either "A", which takes its entry in
 * the allowance-amount column, or "N", which takes a net cost entered in the allowance-percent
 * column; the focus, editability, display and validation handlers all branch on that flag. Lines
 * are added one at a time through the new-item row, where a typed UPC is expanded, checked for
 * duplicates and looked up against the batch's supplier, or in bulk from a supplier item lookup
 * that is merged into the table. Unbound columns derive unit and final costs from product cost,
 * package size and the two allowance amounts, while toolbar actions pass UPC lists on to other
 * modules, paste from the clipboard, delete the batch and open audit or report plugins.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.UI;
using WELVANIX.Framework;
using CydeRex;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Pos;
using CydeRex.Reports;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.UI;
using DevExpress.XtraBars;


namespace CydeRex.Shared
{
    public partial class AllowanceBatch : PluginModule
    {

        /// <summary>
        /// Sets grid header.
        /// </summary>
        private void abdGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            // Used as the header of printed or exported grid output; String.Format renders a null
            // editor value as empty text, so a missing description or supplier leaves a blank slot
            // rather than failing.
            e.HeaderALeftText = String.Format("Allowance Batch {0}: {1} ({2})", batchIdTextEdit.EditValue, descriptionTextEdit.EditValue, supplierNameTextEdit.EditValue);
        }

        /// <summary>
        /// Recalc dependent fields when a row value changes.
        /// </summary>
        private void abdGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Formatting through "{0}" turns null and DBNull into an empty string, so a row with
            // no type matches neither branch. Only an edit to the entry column that matches the
            // row's type is passed to UpdateSelectedRows; any other edit changes just the edited
            // row.
            string allowanceType = string.Format("{0}", abdGridView.GetRowCellValue(e.RowHandle, colAllowanceType));
            if (allowanceType == "A")
            {
                if (e.Column == this.colAllowanceAmount)
                    UpdateSelectedRows(e.Column, e.Value, e.RowHandle, allowanceType);
            }
            else if (allowanceType == "N")
            {
                if (e.Column == this.colAllowancePercent)
                    UpdateSelectedRows(e.Column, e.Value, e.RowHandle, allowanceType);
            }
        }
        private void abdGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Turning the timer off and back on restarts its interval, so a burst of filter
            // changes produces a single tick instead of one per change.
            if (focusedRowChangedTimer.Enabled)
                focusedRowChangedTimer.Enabled = false;
            this.focusedRowChangedTimer.Enabled = true;
        }

        /// <summary>
        /// Custom column display formatting
        /// </summary>
        private void abdGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Group rows and other non-data rows have no DataRow behind them and keep their
            // default text.
            if (!this.abdGridView.IsDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex)))
                return;

            if (e.Column == this.colUPC)
            {
                // Only the displayed text is reformatted through FormatUpc; the stored UPC value
                // is left as it is.
                e.DisplayText = e.Value.ToString().FormatUpc();
            }
            else
            {
                DataRow row = abdGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));
                if (e.Column == this.colAllowancePercent)
                {
                    // An "A" row keeps its entry in the amount column, so the percent cell is
                    // shown blank instead of showing its stored value.
                    if (row != null && row["AllowanceType"].ToString() == "A")
                        e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// Set Upc entry in new row
        /// </summary>
        private void abdGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the new-item row gets riUpcTextEdit for the UPC column; existing rows keep the
            // column's normal editor.
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {           
                if (e.Column == this.colUPC)
                    e.RepositoryItem = this.riUpcTextEdit;
            } 
        }

        /// <summary>
        /// Calcs the unbound/dependent fields.
        /// </summary>
        private void abdGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Values are produced only on reads, so these derived columns cannot be edited.
            // Missing cost and allowances count as 0 and a missing or zero package size as 1,
            // which avoids division by zero. Example: cost 24, package size 12, allowance 3, other
            // allowances 1 give a base unit cost of 2, a final case cost of 20 and a final unit
            // cost of about 1.667. The percent change is taken from 24 to 20.
            if (e.IsGetData)
            {
                int rowHandle = DXUtil.GetRowHandle(this.abdGridView, e.ListSourceRowIndex);
                decimal cost = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colProductCost), 0);
                decimal packageSize = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colPackageSize), 1);
                decimal allowAmt = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colAllowanceAmount), 0);
                decimal otherAllowAmt = MathUtils.IfNull(abdGridView.GetRowCellValue(rowHandle, colOtherAllowAmt), 0);

                if (packageSize == 0) packageSize = 1;

                if (e.Column == this.colBaseUnitCost)
                    e.Value = cost / packageSize;
                else if (e.Column == this.colFinalCaseCost)
                    e.Value = cost - allowAmt - otherAllowAmt;
                else if (e.Column == this.colFinalUnitCost)
                    e.Value = (cost - allowAmt - otherAllowAmt) / packageSize;
                else if (e.Column == this.colPercentChange)
                    e.Value = MathUtils.CalcPercentChange(cost, cost - allowAmt - otherAllowAmt, 1);
            }
        }

        /// <summary>
        /// Updates unable to focus column.
        /// </summary>
        private void abdGridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // On the new-item row, leaving either the UPC or the type column moves focus to the
            // entry column for the current type. On existing rows only leaving the type column
            // does this, since ShowingEditor blocks editing of the other entry column.
            GridView view = sender as GridView;

            if (view.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                if (e.PrevFocusedColumn == this.colUPC || e.PrevFocusedColumn == this.colAllowanceType)
                {
                    string allowanceType = string.Format("{0}", this.abdGridView.GetRowCellValue(view.FocusedRowHandle, this.colAllowanceType));
                    if (allowanceType == "A")
                        view.FocusedColumn = this.colAllowanceAmount;
                    else if (allowanceType == "N")
                        view.FocusedColumn = this.colAllowancePercent;
                }
            }
            else
            {
                // A null focused row, such as a group row, leaves focus where it is.
                DataRow row = view.GetFocusedDataRow();

                if (row == null)
                    return;

                if (e.PrevFocusedColumn == this.colAllowanceType)
                {
                    if (row["AllowanceType"].ToString() == "A")
                        view.FocusedColumn = this.colAllowanceAmount;
                    else if (row["AllowanceType"].ToString() == "N")
                        view.FocusedColumn = this.colAllowancePercent;
                }
            }
        }
        private void abdGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.focusedRowChangedTimer.Enabled)
                this.focusedRowChangedTimer.Enabled = false;
            this.focusedRowChangedTimer.Enabled = true;
        }

        /// <summary>
        /// The new row's initial field values come from SetNewRowDefaults, before the user types
        /// anything.
        /// </summary>
        private void abdGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DataRow row = abdGridView.GetDataRow(e.RowHandle);
            SetNewRowDefaults(row);
        }

        /// <summary>
        /// Handles the InvalidRowException event. If the user is adding a new row to the dataset the error
        /// message is suppressed and the new row is cancelled,
        /// otherwise the error message is shown.
        /// </summary>        
        private void abdGridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Only the new-item row is cancelled silently; invalid existing rows keep the grid's
            // default handling and the user sees the message.
            if(e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                abdGridView.CancelUpdateCurrentRow();
            }
            
        }

        /// <summary>
        /// Handles the InvalidValueException event. If the user passed in a valid upc that is already
        /// in the batch then set the focused cell to the value in the existing row
        /// </summary>        
        private void abdGridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {  
            // ValidatingEditor sets the "newrow" marker when the typed UPC is already in the
            // batch, and in that case e.Value carries the existing row's handle rather than a UPC.
            // Instead of showing an error, the editor is closed and the pending new row cancelled
            // before focus moves to the existing line.
            if(this.abdGridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle 
                && e.ErrorText == "newrow")
            {                
                this.abdGridView.HideEditor();
                this.abdGridView.CancelUpdateCurrentRow();
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                this.abdGridView.FocusedRowHandle = (int)e.Value;

                // The selection is reset to just this row, so selection-based actions such as
                // delete or add to price batch act on the line the user was sent to.
                this.abdGridView.ClearSelection();
                this.abdGridView.SelectRow(this.abdGridView.FocusedRowHandle);

                // Focus lands on the entry column that matches the existing line's type; a line
                // with another type keeps the current column.
                string allowanceType = string.Format("{0}", this.abdGridView.GetFocusedRowCellValue(this.colAllowanceType));
                switch (allowanceType)
                {
                    case "A":
                        this.abdGridView.FocusedColumn = this.colAllowanceAmount;
                        break;
                    case "N":
                        this.abdGridView.FocusedColumn = this.colAllowancePercent;
                        break;
                }
            }
            else
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }
        /// <summary>
        /// Handles the KeyDown event of the abdGridView control.
        /// </summary>
        private void abdGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // A WriteOnly store type ignores the Delete key entirely.
            if(Settings.Licensing.StoreType == StoreType.WriteOnly) return;

            // Delete row if delete key is pressed.
            if (e.KeyCode == Keys.Delete)
            {
                // Negative handles cover the new-item row and group rows, which have no batch line
                // to delete.
                if (this.abdGridView.FocusedRowHandle < 0) return;
                this.DeleteSelectedRows();
                e.Handled = true;
            }
        }

        private void abdGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Type "N" is shown in italics, a positive percent change in dark blue and a negative
            // one in red; zero and empty values keep the default style.
            if (!this.abdGridView.IsDataRow(e.RowHandle))
                return;

            if (e.Column == colAllowanceType)
            {
                string allowType = string.Format("{0}", abdGridView.GetRowCellValue(e.RowHandle, colAllowanceType));
                if (allowType == "N")
                    e.Appearance.FontStyleDelta = FontStyle.Italic;
            }
            else if (e.Column == colPercentChange)
            {
                var val = abdGridView.GetRowCellValue(e.RowHandle, colPercentChange);
                if (val == null || val == DBNull.Value) return;
                decimal percent = (decimal)val;
                if (percent > 0)
                    e.Appearance.ForeColor = Color.DarkBlue;
                else if (percent < 0)
                    e.Appearance.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// Only allow adding of new upc row if it is not an empty row on the new row
        /// </summary>
        private void abdGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // On the new-item row every column except UPC stays locked until a UPC has been
            // entered, so the product lookup in ValidatingEditor fills the row before any
            // allowance is typed.
            if (abdGridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle &&
                abdGridView.FocusedColumn != colUPC)
            {
                string newRowUpc = string.Format("{0}", abdGridView.GetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, colUPC));
                if (newRowUpc.Trim() == "")
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Whatever the row, the entry column belonging to the other type cannot be edited,
            // which keeps each line's value in exactly one column.
            DataRow row = abdGridView.GetFocusedDataRow();
            if (row != null && abdGridView.FocusedColumn==colAllowancePercent && row["AllowanceType"].ToString() == "A")
            {
                e.Cancel = true;
                return;
            }
            if (row != null && abdGridView.FocusedColumn==colAllowanceAmount && row["AllowanceType"].ToString() == "N")
            {
                e.Cancel = true;
                return;
            }
        }

        private void abdGridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // A row whose UPC cell returns null is rejected; for the new-item row,
            // InvalidRowException then drops it without a message.
            object upc = abdGridView.GetRowCellValue(e.RowHandle, colUPC);
            if (upc == null)
            {
                e.Valid = false;
                return;
            }
        }
        /// <summary>
        /// This verifies that the amount of the allowance does not cause a problem with the net cost.
        /// </summary>
        private void abdGridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = this.abdGridView;
            int rowHandle = view.FocusedRowHandle;

            // nothing to validate in the auto filter row
            if (rowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            // For the percent column the entry is treated as a net cost and must not exceed the
            // product cost. Example: with a cost of 24, an entry of 20 passes and
            // RecalcNetCostAllowance runs with 20, while an entry of 25 is rejected.
            if (view.FocusedColumn == this.colAllowancePercent)
            {
                decimal costBase = (decimal)this.abdGridView.GetRowCellValue(this.abdGridView.FocusedRowHandle, colProductCost);
                decimal valPercent = System.Convert.ToDecimal(e.Value);
                if (valPercent > costBase)
                {
                    e.ErrorText = "Net cost cannot exceed base cost";
                    e.Valid = false;
                }
                else
                {
                    RecalcNetCostAllowance(this.abdGridView.FocusedRowHandle, valPercent);
                }
            }
            else if (view.FocusedColumn == this.colUPC
                && view.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                using (new CursorChanger())
                {
                    // The UPC is expanded and written back into e.Value, so the cell stores the
                    // expanded form and the duplicate check compares like with like. LocateByValue
                    // searches from row 0 and returns int.MinValue when it finds no match.
                    string upc = e.Value as string;
                    e.Value = upc = upc.ExpandUpc();
                    int row = view.LocateByValue(0, this.colUPC, upc);
                    if (row != int.MinValue)
                    {
                        // On a duplicate, the marker text and the existing row handle are passed
                        // to InvalidValueException, which moves focus to that row instead of
                        // showing an error.
                        e.Valid = false;
                        e.ErrorText = "newrow";
                        e.Value = row;
                        return;
                    }

                    // The product is looked up by UPC and the batch's supplier id. IsNew means no
                    // product was found, and an empty SupplierProduct means it is not linked to
                    // this supplier. In both cases the editor text is selected so the user can
                    // retype.
                    ProductService productService = new ProductService();
                    ProductEntity product = productService.GetProductByUpcSupplierId(upc, string.Format("{0}", this.supplierIdButtonEdit.EditValue));
                    if (product.IsNew)
                    {
                        e.ErrorText = String.Format("Item {0} is not on file", upc);
                        e.Valid = false;
                        this.abdGridView.ActiveEditor.SelectAll();
                        return;
                    }
                    if (product.SupplierProduct.Count == 0)
                    {
                        e.ErrorText = String.Format("{0} not assigned to supplier {1}", upc, this.supplierNameTextEdit.EditValue);
                        e.Valid = false;
                        this.abdGridView.ActiveEditor.SelectAll();
                        return;
                    }

                    // The row is filled from the first supplier product record, and RefreshItem
                    // then runs for the same UPC.
                    SetRowValues(rowHandle, product, product.SupplierProduct[0]);
                    this.RefreshItem(upc);
                    e.Valid = true;
                }
            }
        }

        /// <summary>
        /// This prompts the user for a source to add items from.  Items that are already in the batch are
        /// reported and the rest are added.  Also handles auto filling of the supplier cost for supplier
        /// products loaded.
        /// </summary>
        private void addItemBySearchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {          
            // The supplier's product list is fetched only on the first click and kept in _table;
            // later clicks reuse that same table.
            if(_table == null)
            {
                ProductService service = new ProductService();
                _table = service.GetProductsBySupplierId(string.Format("{0}", supplierIdButtonEdit.EditValue));
            }

            VendorItemLookupForm form = new VendorItemLookupForm(_table, string.Format("{0}", supplierIdButtonEdit.EditValue)
                    , supplierNameTextEdit.Text, false, null);

            DialogResult r = form.ShowDialog(this.ParentForm);
            if (r == DialogResult.Cancel)
                return;

            if (form.SelectedItems == null || form.SelectedItems.Rows.Count == 0)
                return;
            DataTable items = form.SelectedItems;

            if (items == null || items.Rows.Count == 0)
                return;

            decimal amount = 0;

            // The toolbar check state sets the initial mode. NewAllowanceForm may change it and
            // returns one amount, which is then applied to every selected item.
            AllowanceEntryMode mode = this.bciAllowance.Checked ? AllowanceEntryMode.Allowance : AllowanceEntryMode.NetCost;

            using (NewAllowanceForm nsf = new NewAllowanceForm(mode))
            {
                DialogResult nr = nsf.ShowDialog(this.ParentForm);

                if (nr == DialogResult.Cancel)
                    return;

                mode = nsf.Mode;
                amount = nsf.Amount;
            }

            // Collects one note per skipped UPC plus a closing summary row, and becomes the data
            // source for the update report.
            DataTable messagesTable = new DataTable("ImportReportData");
            messagesTable.Columns.Add("Upc", System.Type.GetType("System.String"));
            messagesTable.Columns.Add("Message", System.Type.GetType("System.String"));

            ProductService ps = new ProductService();

            using (new CursorChanger())
            {
                using (AppDb shardDb = new AppDb(this.NewConnection(), this.Name))
                {

                    // New rows are built in a clone of the grid's table, so they share its column
                    // schema before being merged.
                    DataTable dt = (DataTable)abdGrid.DataSource;
                    DataTable newLinesTable = dt.Clone();
                    int processedCount = 0;
                    int addedCount = 0;

                    // add records to list of existing in batch products
                    foreach (DataRow row in items.Rows)
                    {
                        processedCount++;
                        string upc = row["Upc"].ToString();
                        // Blank UPCs are skipped without a note, while UPCs already in the grid
                        // are reported and skipped.
                        if (upc == "")
                        {
                            continue;
                        }

                        int rrow = this.abdGridView.LocateByValue(0, colUPC, upc);
                        if (rrow != int.MinValue)
                        {
                            messagesTable.Rows.Add(new object[] { upc, "Already in batch" });
                            continue;
                        }

                        //Get the product for the passed in upc code and supplier id and create a new row in the
                        //grids data source
                        ProductEntity pr = ps.GetProductByUpcSupplierId(upc, string.Format("{0}", this.supplierIdButtonEdit.EditValue));
                        // The first supplier product record supplies the package size and cost.
                        SupplierProductEntity supplierProduct = pr.SupplierProduct[0];

                        //Create a new row and bolt it on the end of the grids source.
                        DataRow newRow = newLinesTable.NewRow();
                        newRow["upc"] = upc;

                        decimal otherAllwAmt = this.GetOtherActiveAllowances(upc);

                        // In net-cost mode the entry goes into AllowancePercent and the allowance
                        // amount is derived from it. Example: cost 24, other allowances 1 and a
                        // net cost of 20 give an AllowanceAmount of 24 - 1 - 20 = 3, so the final
                        // case cost works out to 24 - 3 - 1 = 20, matching the entry. In allowance
                        // mode the amount is stored directly and the percent is set to 0.
                        if (mode == AllowanceEntryMode.Allowance)
                        {
                            newRow["AllowanceType"] = "A";
                            newRow["AllowanceAmount"] = amount;
                            newRow["AllowancePercent"] = 0.0M;
                        }
                        else
                        {
                            newRow["AllowanceType"] = "N";
                            newRow["AllowancePercent"] = amount;
                            newRow["AllowanceAmount"] = supplierProduct.ProductCost - otherAllwAmt - amount;
                        }
                        newRow[this.colOtherAllowAmt.FieldName] = otherAllwAmt;
                        newRow["BrandName"] = pr.Brand.BrandName;
                        newRow["BrandItemDescription"] = pr.BrandItemDescription;
                        newRow["ProductSize"] = pr.ProductSize;
                        newRow["ProductUom"] = pr.ProductUom;
                        newRow["packagesize"] = supplierProduct.PackageSize;
                        newRow["productcost"] = supplierProduct.ProductCost;

                        addedCount++;
                        newLinesTable.Rows.Add(newRow);
                    }

                    // Add all new lines to grid in one operation.  
                    dt.Merge(newLinesTable);

                    // The summary row is always added, so a count above one means at least one UPC
                    // was skipped; only then is the report opened.
                    messagesTable.Rows.Add(new object[] {"Summary:",  String.Format("{0:n0} items added to batch", addedCount)});

                    // Display import report.
                    if (messagesTable.Rows.Count > 1)
                    {
                        GenericReportArgs args = new GenericReportArgs(string.Format("Allowance Batch {0:n0} Update Report", this.Args.BatchId), messagesTable);
                        UIController.CreatePlugin(args, false);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the addToPriceBatchButton control.
        /// </summary>
        private void addToPriceBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // AskAllOrSelectedForm is given the total and selected row counts, and the user's
            // choice decides whether the selected lines or the whole batch go on to
            // HandleAddToPriceBatch. An empty list stops here.
            List<string> upcList = new List<string>();

            using (AskAllOrSelectedForm form = new AskAllOrSelectedForm(this.abdGridView.RowCount, this.abdGridView.SelectedRowsCount))
            {
                DialogResult result = form.ShowDialog(this);
                if (result == DialogResult.Cancel)
                    return;

                // if just selected use these rows
                if (form.Result == AskAllOrSelectedForm.AllOrSelectedResult.Selected)
                    upcList = this.GetSelectedUpcCodesAsList();
                else // otherwise use the whole batch
                    upcList = this.GetUpcsInBatch();
            }

            if (upcList.Count == 0)
                return;

            this.HandleAddToPriceBatch(upcList);
        }
        /// <summary>
        /// In the allowance grid a null or zero percent is shown blank.
        /// </summary>
        private void allowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            int rowHandle = DXUtil.GetRowHandle(sender, e.ListSourceRowIndex);
            if (!this.allowGridView.IsDataRow(rowHandle))
                return;

            if (e.Column.FieldName.ToLower() == "allowancepercent")
                if (MathUtils.IfNull(e.Value, 0m) == 0)
                    e.DisplayText = "";
        }

        /// <summary>
        /// Allowances whose start-to-end range includes today are shown in bold, and HighPriority
        /// raises this row appearance above the grid's other row styling. Allowances that start in
        /// the future get a regular font, and past ones keep the default. Both fonts are created
        /// once from the row font and then cached in fields.
        /// </summary>
        private void allowGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (!allowGridView.IsDataRow(e.RowHandle))
                return;

            DateTime start = (DateTime)allowGridView.GetRowCellValue(e.RowHandle, colAllowStartDate);
            DateTime end = (DateTime)allowGridView.GetRowCellValue(e.RowHandle, colAllowEndDate);

            if ((start.Date <= DateTime.Today) && (end.Date >= DateTime.Today))
            {
                if(this._activeAllowfont == null) 
                {
                    System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
                    fs = fs | System.Drawing.FontStyle.Bold;
                    this._activeAllowfont = new Font(allowGridView.Appearance.Row.Font, fs);
                }
                e.Appearance.Font = this._activeAllowfont;
                e.HighPriority = true;
            }
            else if(start.Date > DateTime.Today)
            {
                if(this._futureAllowFont == null)
                {
                    System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
                    this._futureAllowFont = new Font(allowGridView.Appearance.Row.Font, fs);
                }
                e.Appearance.Font = this._futureAllowFont;
            }
        }
        private void auditButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the audit trail for this batch id as a separate plugin.
            AuditTrailArgs args = new AuditTrailArgs(AuditType.AllowanceBatch, string.Format("{0:g0}", Args.BatchId));
            UIController.CreatePlugin(args, false);
        }
        /// <summary>
        /// Handles the ItemClick event of the bciAllowance control.
        /// </summary>
        private void bciAllowance_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chosen mode is stored in UserConfig as the default for later lines. If the
            // new-item row is focused, it is switched to type "A" and its percent is zeroed. When
            // its description is already filled, meaning the product lookup has run, the amount
            // editor opens straight away.
            UserConfig.DefaultMode = AllowanceEntryMode.Allowance;

            if (this.abdGridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                this.abdGridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colAllowType, "A");
                this.abdGridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colAllowancePercent, 0m);
                string desc = string.Format("{0}", this.abdGridView.GetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colBrandItemDescription));
                if (desc.Length > 0)
                {
                    this.abdGridView.FocusedColumn = this.colAllowanceAmount;
                    this.abdGridView.ShowEditor();
                }
            }

            Messenger.Show("Allowance type will default to 'Allowance' until changed.", this.ParentForm);
        }

        /// <summary>
        /// Handles the ItemClick event of the bciNetCost control.
        /// </summary>
        private void bciNetCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mirrors the allowance handler: the new-item row becomes type "N" with its amount
            // zeroed, and the net-cost entry column opens once a product has been loaded.
            UserConfig.DefaultMode = AllowanceEntryMode.NetCost;

            if (this.abdGridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                this.abdGridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colAllowType, "N");
                this.abdGridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colAllowAmount, 0m);

                string desc = string.Format("{0}", this.abdGridView.GetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, this.colBrandItemDescription));
                if (desc.Length > 0)
                {
                    this.abdGridView.FocusedColumn = this.colAllowancePercent;
                    this.abdGridView.ShowEditor();
                }
            }

            Messenger.Show("Allowance type will default to 'Net Cost' until changed.", this.ParentForm);
        }

        /// <summary>
        /// Adds items from the clipboard to the batch.
        /// </summary>
        private void biPasteClipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With unsaved changes, OK saves first and Cancel abandons the paste. The clipboard
            // action then runs against this batch's Args, and the grid is reloaded only if it
            // reports success.
            if (this.IsDirty)
            {
                DialogResult r = MessageBox.Show(this.ParentForm, "Save changes?", null, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel) return;
                if (r == DialogResult.OK)
                    this.Save();
            }

            AddAllowBatchFromClipboardAction action = new AddAllowBatchFromClipboardAction();
            ServiceResult result = action.ExecuteAction(this.Args);

            if (result.Successful)
            {
                using (new CursorChanger())
                {
                    this.RefreshDetail();
                }
            }
        }

        /// <summary>
        /// Handles the ItemClick event of the closeButton control.
        /// </summary>
        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The editor is hidden and any pending new-item row is deleted before the screen
            // closes, so a half-entered line is not carried into the close.
            this.abdGridView.HideEditor();
            if (this.abdGridView.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                this.abdGridView.DeleteRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
            this.Close();
        }

        /// <summary>
        /// Deletes the allowance batch.
        /// </summary>
        private void deleteBatchButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation the batch header is deleted inside a transaction on a shard
            // connection. If Delete throws, the transaction is disposed without a commit and the
            // screen stays open.
            DialogResult r = Messenger.AskOkCancel(string.Format("Delete batch {0:n0}?", this.Args.BatchId), base.ParentForm);

            if (r == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                using (AppDb shardDb = new AppDb(Biz.Utils.NewConnection(ConnectionType.Shard), this.Name))
                {
                    using (SqlTransaction transaction = shardDb.Cn.BeginTransaction())
                    {
                        shardDb.AllowanceBatchHeader.Delete(this.Args.BatchId, transaction);
                        transaction.Commit();
                    }
                    this.IsDirty = false;
                    this.Close();
                }
            }
        }

        private void deleteLinesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires a focused data row; with a group row or the new-item row focused, nothing
            // is deleted.
            if (!this.abdGridView.IsDataRow(this.abdGridView.FocusedRowHandle))
                return;

            this.DeleteSelectedRows();
        }

        private void editItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same all-or-selected choice as the price batch action, and the resulting
            // UPC list is opened through SharedUtils.HandleOpenUpcList.
            List<string> upcList = new List<string>();
            using (AskAllOrSelectedForm form = new AskAllOrSelectedForm(this.abdGridView.RowCount, this.abdGridView.SelectedRowsCount))
            {
                DialogResult result = form.ShowDialog(this);
                if (result == DialogResult.Cancel)
                    return;

                // if just selected use these rows
                if (form.Result == AskAllOrSelectedForm.AllOrSelectedResult.Selected)
                    upcList = this.GetSelectedUpcCodesAsList();
                else // otherwise use the whole batch
                    upcList = this.GetUpcsInBatch();
            }

            if (upcList.Count == 0)
                return;

            SharedUtils.HandleOpenUpcList(upcList);
        }
    }
}
