/*
 * Loads one receiving document (an invoice, or a return when the doc type is not 1) and its line
 * items into this editor, and saves edits back through AppDb. RefreshData reads the header and its
 * supplier, fills the header controls and enables or disables them by status and supplier
 * settings. It also sets the _adjustCost, _isTotalsOnly and _readOnly fields, shows how system
 * cost compares with supplier cost, and binds the detail DataTable to itemGrid. SaveDocument
 * validates the header controls, writes the header, then calls SaveDetail, which walks the grid
 * rows and writes each one to the receive or return detail table. SaveDetail reads its rows from
 * the table that RefreshData bound, so RefreshData must run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Data.AppDb;
using static CydeRex.Settings;
using CydeRex.Shared.Biz;
using CydeRex.Store.Args;
namespace CydeRex.Store
{
    public partial class InvoiceDocument : PluginModule
    {
        /// <summary>
        /// Rebuilds the whole form from the database in one AppDb session, which is disposed when
        /// the method ends. If the header or its supplier is not found, it returns early and leaves
        /// every control as it was. It ends by binding a freshly read detail table and clearing
        /// IsDirty, so values set while loading do not count as unsaved edits.
        /// </summary>
        private void RefreshData()
        {
            using (AppDb goDB = new AppDb(this.NewConnection(), this.Name))
            {
                ReceiveHeader header = null;
                header = goDB.ReceiveHeader.Get(Args.ReceiveId, (int)Args.ReceiveStoreId);
                if (header == null) return;
                Supplier supplier = null;
                supplier = goDB.Supplier.Get(header.SupplierId);
                if (supplier == null) return;
                // The shared setting is the default, and a supplier value, when present, overrides
                // it. For example, a shared true and a supplier false give false.
                _adjustCost = CydeRex.Settings.Shared.Receiving_AllowAdjustCostDuringReceiving;
                if (supplier.AllowAdjustCostDuringReceiving.HasValue) _adjustCost = supplier.AllowAdjustCostDuringReceiving.Value;
                // A totals-only supplier supplies the default markup and turns off key entry of
                // items. _isTotalsOnly itself is taken from the header further down, not from the
                // supplier.
                if (supplier.IsTotalsOnly.Value)
                {
                    _defaultTotalsOnlyMarkup = supplier.TotalsOnlyMarkupAmount;
                    _allowKeyEntryOfItem = false;
                }
                docTypeImageComboEdit.EditValue = header.DocType;
                receiveIdTextEdit.Text = string.Format("{0:n0}", header.ReceiveId);
                invoiceNumberTextEdit.Text = header.InvoiceNumber;
                invoiceDateDateEdit.DateTime = header.InvoiceDate;
                supplierGridLookupEdit.EditValue = header.SupplierId;
                departmentGridLookupEdit.EditValue = header.DepartmentId;
                chargeTypeGridLookupEdit.EditValue = header.ChargeType;
                chargeValueCalcEdit.EditValue = header.ChargeAmount;
                dealTypeGridLookupEdit.EditValue = header.DealType;
                dealValueCalcEdit.EditValue = header.DealAmount;
                supplierCostCalcEdit.EditValue = header.SupplierCost;
                if (header.DocType == 1)
                {
                    supplierCasesCalcEdit.EditValue = header.SupplierCase;
                    supplierUnitCalcEdit.EditValue = header.SupplierUnits;
                    supplierWeightCalcEdit.EditValue = header.SupplierWeight;
                }
                else
                {
                    // Any doc type other than 1 gets a mask of up to 10 integer digits and 2
                    // decimals. When the cost just loaded is not zero, a literal minus is put in
                    // front of the mask, so the editor expects a negative amount.
                    supplierCostCalcEdit.Properties.Mask.EditMask = @"\d{0,10}(\.\d{0,2})?";
                    if (!Equals(supplierCostCalcEdit.Value, 0.0M))
                    {
                        supplierCostCalcEdit.Properties.Mask.EditMask = string.Format("-{0}", supplierCostCalcEdit.Properties.Mask.EditMask);
                    }
                    supplierUnitCalcEdit.EditValue = header.SuppReturnTotalUnits;
                    supplierWeightCalcEdit.EditValue = header.SuppReturnTotalWght;
                }
                returnWeightCalcEdit.EditValue = header.ReturnTotalWeight;
                returnUnitCalcEdit.EditValue = header.ReturnTotalUnits;
                totalCaseCalcEdit.EditValue = header.TotalCase;
                totalUnitCalcEdit.EditValue = header.TotalUnit;
                totalWeightCalcEdit.EditValue = header.TotalWeight;
                totalCostCalcEdit.EditValue = header.TotalCost;
                orderStatusImageComboBoxEdit.EditValue = header.DocStatus;
                receiverNoteMemoEdit.EditValue = header.Note;
                // The caption shows the document id with "In" for doc type 1 and "Out" for any
                // other type.
                if (header.DocType == 1) this.Caption = string.Format("Inv {0:n0} [{1}]", this.Args.ReceiveId, "In"); else this.Caption = string.Format("Inv {0:n0} [{1}]", this.Args.ReceiveId, "Out");
                _isTotalsOnly = header.IsTotalsOnly;
                // Only status 1 counts as open. Any other status puts the form in read-only mode,
                // and every flag below follows from this one value.
                bool isReceivingOpen = true;
                if (header.DocStatus != 1)
                {
                    isReceivingOpen = false;
                }
                _readOnly = !isReceivingOpen;
                invoiceNumberTextEdit.Enabled = isReceivingOpen;
                invoiceDateDateEdit.Enabled = isReceivingOpen;
                departmentGridLookupEdit.Enabled = isReceivingOpen;
                supplierCostCalcEdit.Enabled = isReceivingOpen;
                supplierUnitCalcEdit.Enabled = isReceivingOpen;
                supplierCasesCalcEdit.Enabled = isReceivingOpen;
                supplierWeightCalcEdit.Enabled = isReceivingOpen;
                totalCostCalcEdit.Enabled = isReceivingOpen;
                dealTypeGridLookupEdit.Enabled = isReceivingOpen;
                dealValueCalcEdit.Enabled = isReceivingOpen;
                chargeTypeGridLookupEdit.Enabled = isReceivingOpen;
                chargeValueCalcEdit.Enabled = isReceivingOpen;
                receiverNoteMemoEdit.Enabled = isReceivingOpen;
                // The order matters. Deal and charge controls first follow the open state, then
                // (when open) narrow to _adjustCost, and totals-only turns them off in every case.
                // For example, an open document with _adjustCost false leaves them disabled.
                if (isReceivingOpen)
                {
                    dealTypeGridLookupEdit.Enabled = _adjustCost;
                    dealValueCalcEdit.Enabled = _adjustCost;
                    chargeTypeGridLookupEdit.Enabled = _adjustCost;
                    chargeValueCalcEdit.Enabled = _adjustCost;
                }
                if (_isTotalsOnly)
                {
                    dealTypeGridLookupEdit.Enabled = false;
                    dealValueCalcEdit.Enabled = false;
                    chargeTypeGridLookupEdit.Enabled = false;
                    chargeValueCalcEdit.Enabled = false;
                }
                // Shortcuts are removed rather than only disabled, so Ctrl+S and Ctrl+F do nothing
                // on a closed document and are put back when it is open.
                if (!isReceivingOpen)
                {
                    saveButton.ItemShortcut = null;
                    searchButton.ItemShortcut = null;
                }
                else
                {
                    saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.S);
                    searchButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.F);
                }
                saveButton.Enabled = isReceivingOpen;
                newRowButton.Enabled = isReceivingOpen;
                searchButton.Enabled = isReceivingOpen;
                adjustInFavor.Enabled = isReceivingOpen;
                deleteInvoiceButton.Enabled = isReceivingOpen;
                deleteRowButton.Enabled = isReceivingOpen;
                // A closed document hides the grid's new-item row and disables the list tab, so no
                // lines can be added.
                if (!isReceivingOpen)
                {
                    itemGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                    listTab.PageEnabled = false;
                }
                else
                {
                    itemGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                    listTab.PageEnabled = true;
                }
                // Reopen is offered only for status 2 and Close only for status 1. Other statuses
                // get neither button.
                if (header.DocStatus == 2) reOpenButton.Enabled = true;
                else reOpenButton.Enabled = false;
                if (header.DocStatus == 1) closeDocButton.Enabled = true;
                else closeDocButton.Enabled = false;
                // System cost is the line total (null read as 0) plus the header charge minus the
                // header deal. For example, 100.00 + 5.00 - 10.00 = 95.00, and a supplier cost of
                // 95.00 shows "Totals Match".
                decimal sysCost = (header.TotalCost ?? 0.00M) + header.ChargeAmount - header.DealAmount;
                if (sysCost == header.SupplierCost)
                {
                    toleranceEmptySpaceItem.AppearanceItemCaption.BackColor = Color.DarkGreen;
                    toleranceEmptySpaceItem.AppearanceItemCaption.ForeColor = Color.White;
                    toleranceEmptySpaceItem.Text = "Totals Match";
                }
                else
                {
                    // The difference is supplier cost minus system cost, so it is positive when
                    // the supplier bills more. The allowance defaults to the shared tolerance,
                    // with "V" using the supplier's fixed value and "P" multiplying system cost by
                    // the supplier's percent. For example, 200.00 × 0.02 gives 4.00.
                    decimal tolerance = (header.SupplierCost ?? 0.00M) - sysCost;
                    decimal toleranceValue = CydeRex.Settings.Shared.ReceivingTolerance;
                    if (supplier.InvoiceToleranceType == "V")
                    {
                        toleranceValue = supplier.InvoiceToleranceValue.Value;
                    }
                    else if (supplier.InvoiceToleranceType == "P")
                    {
                        toleranceValue = sysCost * supplier.InvoiceTolerancePercent.Value;
                    }
                    // In or out is decided on absolute values. The format puts a literal minus
                    // before positive amounts and wraps negative ones in parentheses, so 3 shows
                    // "-3.00" and -3 shows "(-3.00)".
                    if (Math.Abs(tolerance) <= Math.Abs(toleranceValue))
                        toleranceEmptySpaceItem.Text = string.Format("In tolerance, {0:-#,##0.00;(-#,##0.00)}", tolerance);
                    else
                        toleranceEmptySpaceItem.Text = string.Format("Out of tolerance, {0:-#,##0.00;(-#,##0.00)}", tolerance);
                    // A higher supplier cost is shaded IndianRed within the allowance and Red
                    // beyond it, and a higher system cost is shaded Blue. A null supplier cost
                    // matches neither test, so the colours stay as they were.
                    if (sysCost < header.SupplierCost)
                    {
                        if (Math.Abs(tolerance) <= toleranceValue)
                        {
                            toleranceEmptySpaceItem.AppearanceItemCaption.BackColor = Color.IndianRed;
                            toleranceEmptySpaceItem.AppearanceItemCaption.ForeColor = Color.White;
                        }
                        else
                        {
                            toleranceEmptySpaceItem.AppearanceItemCaption.BackColor = Color.Red;
                            toleranceEmptySpaceItem.AppearanceItemCaption.ForeColor = Color.White;
                        }
                    }
                    else if (sysCost > header.SupplierCost)
                    {
                        toleranceEmptySpaceItem.AppearanceItemCaption.BackColor = Color.Blue;
                        toleranceEmptySpaceItem.AppearanceItemCaption.ForeColor = Color.White;
                    }
                }
                DataSet dsDetail = null;
                // Line items are read with the header's own id, store and doc type. A totals-only
                // document gets an extra totals_only_gross column, which is passed by reference to
                // RecalcGross before the table is bound.
                dsDetail = goDB.ReceiveHeader.GetLineItems(header.ReceiveId, header.ReceiveStoreId, (ReceivingDocType)header.DocType);
                if (_isTotalsOnly)
                {
                    dsDetail.Tables[0].Columns.Add("totals_only_gross", typeof(decimal));
                    RecalcGross(ref dsDetail);
                }
                itemGrid.DataSource = dsDetail.Tables[0];
                this.IsDirty = false;
            }
        }
        /// <summary>
        /// Shows item details for the focused grid row. An empty UPC means there is nothing to
        /// load, so the panels are left alone.
        /// </summary>
        private void RefreshItemControls()
        {
            string upc = GetFocusedUpc();
            if (upc == string.Empty) return;
            RefreshItemControls(upc);
        }
        /// <summary>
        /// Loads the item info panel and the allowances for the given UPC, passing the form name
        /// along to the panel.
        /// </summary>
        private void RefreshItemControls(string upc)
        {
            itemInfoPanel1.LoadItem(upc, this.Name);
            RefreshAllowances(upc);
        }
        /// <summary>
        /// Binds the header lookups and the grid column editors. Charge and deal types are fetched
        /// twice, so the header editor and the grid column editor each get their own list.
        /// </summary>
        private void RefreshLookups()
        {
            var supplierService = new SupplierService();
            supplierGridLookupEdit.Properties.DataSource = supplierService.FindReceivableSuppliers();
            var departmentService = new DepartmentService();
            departmentGridLookupEdit.Properties.DataSource = departmentService.GetSubDepartments();
            var charegeTypeService = new ChargeTypeService();
            chargeTypeGridLookupEdit.Properties.DataSource = charegeTypeService.FindAll();
            colChargeTypeGridLookupEditor.DataSource = charegeTypeService.FindAll();
            var dealTypeService = new DealTypeService();
            dealTypeGridLookupEdit.Properties.DataSource = dealTypeService.FindAll();
            colDealTypeGridLookupEditor.DataSource = dealTypeService.FindAll();
        }
        /// <summary>
        /// A DBNull flag counts as false, so only an explicit true marks a container row.
        /// </summary>
        private bool RowIsContainer(DataRow row)
        {
            if (row["IsContainer"] != DBNull.Value && (bool)row["IsContainer"]) return true;
            else return false;
        }
        /// <summary>
        /// Handles that are not data rows, such as group or new-item rows, return false before any
        /// DataRow is read.
        /// </summary>
        private bool RowIsContainer(int rowHandle)
        {
            if (!itemGridView.IsDataRow(rowHandle)) return false;
            DataRow v = itemGridView.GetDataRow(rowHandle);
            return RowIsContainer(v);
        }
        private bool RowIsReceiveByWeight(DataRow row)
        {
            if (row["ReceiveByWeight"] != DBNull.Value && (bool)row["ReceiveByWeight"]) return true;
            else return false;
        }
        /// <summary>
        /// Resolves the grid handle to its DataRow and applies the same DBNull-as-false rule.
        /// </summary>
        private bool RowIsReceiveByWeight(int rowHandle)
        {
            DataRow v = itemGridView.GetDataRow(rowHandle);
            return RowIsReceiveByWeight(v);
        }
        /// <summary>
        /// Writes grid rows to the detail table that matches the doc type. When recalc is false
        /// only changed rows are written, and when it is true every row is rewritten. Container
        /// rows and rows without a UPC are never written.
        /// </summary>
        private void SaveDetail(AppDb db, bool recalc)
        {
            DataTable dt = null;
            dt = itemGrid.DataSource as DataTable;
            int rows = 0;
            foreach (DataRow row in dt.Rows)
            {
                rows += 1;
                if (row.RowState == DataRowState.Unchanged && recalc == false)
                {
                    //no change, skip
                    continue;
                }
                else if (row.RowState == DataRowState.Deleted) // row as been deleted
                {
                    // A deleted DataRow only exposes its original version, so the UPC must be read
                    // from there to find the stored line to delete.
                    string upc = (string)row["upc", DataRowVersion.Original];
                    if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Inbound)
                        db.ReceiveDetail.Delete(Args.ReceiveId, (int)Args.ReceiveStoreId, upc);
                    else if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Outbound)
                        db.ReturnDetail.Delete(Args.ReceiveId, (int)Args.ReceiveStoreId, upc);
                    continue;
                }
                else
                {
                    if (RowIsContainer(row))
                    {//can't save container items without quantities as the layout of the table would change.
                        continue;
                    }
                    if (row["upc"] == DBNull.Value)
                    {//no need to save row
                         continue;
                    }
                    string upc = (string)row["upc"];
                    // For returns, a normal document writes a weight for by-weight items and cases
                    // and units otherwise. A totals-only document writes returncost as the gross,
                    // together with the lowest price.
                    if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Outbound)
                    {
                        if (_isTotalsOnly == false)
                        {
                            short casesReceived = MathUtils.IfNull(row["returncase"], (short)0);
                            int unitsReceived = MathUtils.IfNull(row["returnunit"], (short)0);
                            decimal weightReceived = MathUtils.IfNull(row["returnweight"], 0.0M);
                            if (RowIsReceiveByWeight(row) == true)
                                db.ReturnDetail.UpdateReturnDetail(Args.ReceiveId, upc, weightReceived);
                            else
                                db.ReturnDetail.UpdateReturnDetail(Args.ReceiveId, upc, casesReceived, unitsReceived);
                        }
                        else
                        {
                            decimal totalsOnlyGross = MathUtils.IfNull(row["returncost"], 0.0M);
                            decimal lowestPrice = MathUtils.IfNull(row["lowestprice"], 0.0M);
                            db.ReturnDetail.UpdateReturnDetailTotalsOnly(Args.ReceiveId, upc, totalsOnlyGross, lowestPrice);
                        }
                    }
                    // For receipts, the charge, deal and free quantities travel with each line,
                    // with null cells written as empty strings or zero. By-weight items send the
                    // free weight, and all other items send free cases and units.
                    if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Inbound)
                    {
                        if (_isTotalsOnly == false)
                        {
                            int casesReceived = MathUtils.IfNull(row["receivedcase"], 0);
                            int unitsReceived = MathUtils.IfNull(row["receivedunit"], 0);
                            decimal weightReceived = MathUtils.IfNull(row["receivedweight"], 0.0M);
                            string chargeType = row["chargetype"] == DBNull.Value ? "" : (string)row["chargetype"];
                            decimal chargeValue = row["chargeamount"] == DBNull.Value ? 0.0M : (decimal)row["chargeamount"];
                            string dealType = row["dealtype"] == DBNull.Value ? "" : (string)row["dealtype"];
                            decimal dealValue = row["dealamount"] == DBNull.Value ? 0.0M : (decimal)row["dealamount"];
                            int freeCasesReceived = row["FreeCase"] == DBNull.Value ? 0 : (int)row["FreeCase"];
                            int freeUnitsReceived = row["FreeUnit"] == DBNull.Value ? 0 : (int)row["FreeUnit"];
                            decimal freewghtReceived = row["receivedfreeweight"] == DBNull.Value ? 0.0M : (decimal)row["receivedfreeweight"];
                            if (RowIsReceiveByWeight(row) == true)
                                db.ReceiveDetail.UpdateReceiveDetail(Args.ReceiveId, upc, weightReceived, chargeType, chargeValue, dealType, dealValue, freewghtReceived);
                            else
                                db.ReceiveDetail.UpdateReceiveDetail(Args.ReceiveId, upc, casesReceived, unitsReceived, chargeType, chargeValue,
                        dealType, dealValue, freeCasesReceived, freeUnitsReceived);
                        }
                        else
                        { //totals only
                            decimal totalsOnlyGross = MathUtils.IfNull(row["receivedcost"], 0.0M);
                            decimal lowestPrice = MathUtils.IfNull(row["lowestprice"], 0.0M);
                            db.ReceiveDetail.UpdateReceiveDetailTotalsOnly(Args.ReceiveId, upc, totalsOnlyGross, lowestPrice);
                        }
                    }
                }
            }
            // rows counts every row visited, including skipped and deleted ones, so the header
            // totals are reset only when the table is truly empty and recalc was asked for.
            if (rows == 0 & recalc == true) db.ReceiveHeader.UpdateTotals(Args.ReceiveId, Args.ReceiveStoreId);//no lines exist so need to reset the header totals
        }
        /// <summary>
        /// A plain save that writes only changed detail rows.
        /// </summary>
        private bool SaveDocument()
        {
            bool recalc = false;
            return SaveDocument(recalc);
        }
        /// <summary>
        /// Runs the validations in order and stops at the first failure, returning false and
        /// usually focusing the bad control. An empty invoice number is rejected before the editor
        /// validators run. After that, it commits any pending grid edit, re-reads the header,
        /// copies the controls into it, and saves.
        /// </summary>
        private bool SaveDocument(bool recalc)
        {
            if (invoiceNumberTextEdit.Text == "")
            {
                MessageBox.Show(this.ParentForm, "Invoice Number is required.\r\n\r\nChanges will not be saved.", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (invoiceDateDateEdit.DoValidate() == false)
            {
                Messenger.Warn(string.Format("Invoice date '{0:MM/dd/yyyy}' is not a valid option with a back dated invoice threshold setting of '{1}' day(s). "
                    + "\r\n\r\n Try a more current date to avoid the override prompt.", invoiceDateDateEdit.DateTime,
                    CydeRex.Settings.Store.Receiving_BackDatedInvoiceThreshold), this.ParentForm);
                invoiceDateDateEdit.Focus();
                return false;
            }
            if (invoiceNumberTextEdit.DoValidate() == false)
            {
                invoiceNumberTextEdit.Focus();
                return false;
            }

            if (supplierCostCalcEdit.DoValidate() == false)
            {
                Messenger.Show("Check 'Supplier Cost' value", this.ParentForm);
                supplierCostCalcEdit.Focus();
                return false;
            }
            if (totalCostCalcEdit.DoValidate() == false)
            {
                Messenger.Show("Check 'System Cost' value", this.ParentForm);
                return false;
            }

            using (new CursorChanger())
            {
                using (AppDb goDB = new AppDb(this.NewConnection(), this.Name))
                {
                    //this is require to fix [DevExpress.XtraEditors.Controls.InvalidValueException : Value to validate is not valid.]
                    itemGridView.CloseEditor();
                    itemGridView.UpdateCurrentRow();
                    ReceiveHeader header = null;
                    header = goDB.ReceiveHeader.Get(Args.ReceiveId, (int)Args.ReceiveStoreId);
                    if (header == null)
                    {
                        Messenger.Warn(string.Format("Document id {0} was not found.", Args.ReceiveId), this.ParentForm);
                        return false;
                    }
                    // This is true only for an inbound document that is stored as Open while the
                    // status control now says something else, meaning this save moves it out of
                    // Open. It must be worked out before header.DocStatus is overwritten below.
                    bool isReceivedFirstTime = false;
                    if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Inbound && header.DocStatus == (int)ReceivingStatus.Open
                        && !((int)orderStatusImageComboBoxEdit.EditValue == (int)ReceivingStatus.Open))
                        isReceivedFirstTime = true;
                    //header
                    header.InvoiceNumber = invoiceNumberTextEdit.Text;
                    header.InvoiceDate = invoiceDateDateEdit.DateTime;
                    // The supplier is written only while its lookup is editable, so a locked
                    // lookup keeps the stored supplier.
                    if (supplierGridLookupEdit.Properties.ReadOnly == false) header.SupplierId = (string)supplierGridLookupEdit.EditValue;
                    // Null or DBNull in a lookup is stored as null. Any other value is cast
                    // straight to the column type.
                    if ((departmentGridLookupEdit.EditValue).In(null, DBNull.Value)) header.DepartmentId = null;
                    else header.DepartmentId = (short)departmentGridLookupEdit.EditValue;
                    //if supplier has department else keep null
                    if ((chargeTypeGridLookupEdit.EditValue).In(null, DBNull.Value)) header.ChargeType = null;
                    else header.ChargeType = (string)chargeTypeGridLookupEdit.EditValue;
                    header.ChargeAmount = chargeValueCalcEdit.Value;
                    if ((dealTypeGridLookupEdit.EditValue).In(null, DBNull.Value)) header.DealType = null;
                    else header.DealType = (string)dealTypeGridLookupEdit.EditValue;
                    header.DealAmount = dealValueCalcEdit.Value;
                    // Inbound documents fill the supplier case, unit and weight fields and zero
                    // the return totals. Returns do the opposite, so every column gets a value.
                    if ((int)docTypeImageComboEdit.EditValue == (int)ReceivingDocType.Inbound)
                    {
                        //receive cases
                        header.SupplierCase = Convert.ToInt32(supplierCasesCalcEdit.EditValue ?? 0);
                        header.SupplierUnits = Convert.ToInt32(supplierUnitCalcEdit.EditValue ?? 0);
                        header.SupplierWeight = supplierWeightCalcEdit.Value;
                        //not required but needed to writting nulls
                        header.SuppReturnTotalUnits = 0;
                        header.SuppReturnTotalWght = 0.0M;
                    }
                    else
                    {
                        header.SuppReturnTotalUnits = Convert.ToInt32(supplierUnitCalcEdit.EditValue ?? 0);
                        header.SuppReturnTotalWght = supplierWeightCalcEdit.Value;
                        //not required but needed to writting nulls and trigger does not have default values when not provided in insert statement when not defined.
                        header.SupplierCase = 0;
                        header.SupplierUnits = 0;
                        header.SupplierWeight = 0.0M;
                    }
                    header.SupplierCost = (decimal)supplierCostCalcEdit.EditValue;
                    header.DocStatus = (int)orderStatusImageComboBoxEdit.EditValue;
                    header.Note = receiverNoteMemoEdit.Text;
                    // A Completed status locks grid editing right away, and any other status
                    // unlocks it.
                    if (header.DocStatus == (int)ReceivingStatus.Completed) itemGridView.OptionsBehavior.Editable = false;
                    else itemGridView.OptionsBehavior.Editable = true;
                    goDB.ReceiveHeader.Update(header);//update occurs first as this one might recalc the total amount per detail
                    SaveDetail(goDB, recalc);
                    // Runs only after the header and every line have been written, so the
                    // last-cost update sees this save's data.
                    if (isReceivedFirstTime) goDB.ReceiveHeader.UpdateLastReceiveCost(Args.ReceiveId, Args.ReceiveStoreId);
                    this.IsDirty = false;
                }
            }
            return true;
        }
        /// <summary>
        /// Fills grid row h from the product, supplier product, store product and brand. It then
        /// seeds a quantity of 1: in the weight column for by-weight items, and otherwise in the
        /// case column for receipts or the unit column for returns.
        /// </summary>
        private void SetRowValues(int h, Product product, SupplierProduct sp, ProductStore ps, Brand b)
        {
            var v = itemGridView;
            v.SetRowCellValue(h, colUpc, product.Upc);
            v.SetRowCellValue(h, colSku, sp.SupplierSku);
            v.SetRowCellValue(h, colBrand, b.BrandName);
            v.SetRowCellValue(h, colDescription, product.BrandItemDescription);
            v.SetRowCellValue(h, colSize, product.ProductSize);
            v.SetRowCellValue(h, colUom, product.ProductUom);
            v.SetRowCellValue(h, colPack, sp.PackageSize);
            v.SetRowCellValue(h, colSku, sp.SupplierSku);
            v.SetRowCellValue(h, colReceiveByWeight, product.ReceiveByWeight);
            v.SetRowCellValue(h, colDepartmentId, product.DepartmentId);
            v.SetRowCellValue(h, colPosValid, ps.POSValid);//when new only, used for determining if allowed to enter exception
            switch ((int)docTypeImageComboEdit.EditValue)
            {
                case (int)ReceivingDocType.Inbound:
                    if (product.ReceiveByWeight.Value)
                    {
                        v.SetRowCellValue(h, colRecvWeight, 1);
                    }
                    else
                    {
                        v.SetRowCellValue(h, colRecvCase, 1);
                    }
                    break;
                case (int)ReceivingDocType.Outbound:
                    if (product.ReceiveByWeight.Value)
                    {
                        v.SetRowCellValue(h, colRetWeight, 1);
                    }
                    else
                    {
                        v.SetRowCellValue(h, colRetUnit, 1);
                    }
                    break;
            }
        }
        /// <summary>
        /// Starts a new grid row with no preset value by passing null to the overload that takes
        /// one.
        /// </summary>
        private void StartNewRow()
        {
            StartNewRow(null);
        }
    }
}
