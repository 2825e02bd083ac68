/*
 * Screen module that lists receiving documents so that store totals can be reconciled against
 * supplier totals, saves reconciled documents to tab-delimited AP export files, and can also show
 * a profitability summary. RefreshData sends the search check boxes and the date range to one
 * stored procedure. It hands the first result table to the document grid, keeps the export header
 * and detail tables in two fields, and binds the last table to the profitability grid. Edits to
 * deal and charge amounts, and double-clicks on the supplier total, go through CalcStoreTotal,
 * which recomputes store total, variance and the balance flags inside the grid row. Toolbar
 * actions write DocStatus or ExportStatus to ReceiveHeader through AppDb and then reload. The
 * export grids are rebuilt from the cached tables, filtered to the rows selected in the document
 * grid, each time the Export tab is opened, so the documents must be selected before the tab is
 * switched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Data.AppDb;
using System.Runtime.Caching;
using CydeRex.Reports;

namespace CydeRex.Shared
{
    /// <summary>
    /// The attributes give the module its caption, small image, security role and start-argument
    /// type; the constructor takes an argument of that same type.
    /// </summary>
    [Caption("Receiving Reconciliation"), SmallImageAttribute("scales"), SecurityRole("Receiving")]
    [StartArgsType(typeof(ReceivingReconciliationStartArgs))]
    public class ReceivingReconciliation : PluginModule
    {
        #region fields

        /// <summary>
        /// Export detail rows from the third result table of a RefreshData call that returned at
        /// least three tables. GetExportDetailTable copies from it only the rows of the selected
        /// documents. It is null until such a call has run.
        /// </summary>
        private DataTable _apExportDetailTable = null;
        /// <summary>
        /// Export header rows from the second result table, filled by the same RefreshData branch
        /// as the detail table. GetExportHeaderTable filters it, and the rows it returns are the
        /// documents that get marked as exported.
        /// </summary>
        private DataTable _apExportHeaderTable = null;

        #endregion

        #region vars

        private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private BarButtonItem closeButton;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit endDateDateEdit;
        private DevExpress.XtraEditors.DateEdit startDateDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl recvGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView recvGridView;
        private BarButtonItem refreshButton;
        private DevExpress.XtraGrid.Columns.GridColumn coldoc_type;
        private DevExpress.XtraGrid.Columns.GridColumn colsuppliername;
        private DevExpress.XtraGrid.Columns.GridColumn colis_in_balance;
        private DevExpress.XtraGrid.Columns.GridColumn colis_within_tolerance;
        private DevExpress.XtraGrid.Columns.GridColumn colis_reconciled;
        private DevExpress.XtraGrid.Columns.GridColumn colis_exported;
        private DevExpress.XtraGrid.Columns.GridColumn colvariance;
        private DevExpress.XtraGrid.Columns.GridColumn coldealdescription;
        private DevExpress.XtraGrid.Columns.GridColumn colchargedescription;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCase;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colExtendedCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCase;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colDealType;
        private DevExpress.XtraGrid.Columns.GridColumn colDealAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colChargeType;
        private DevExpress.XtraGrid.Columns.GridColumn colChargeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeliveredOnTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnTotalUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppReturnTotalUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppReturnTotalWght;
        private DevExpress.XtraGrid.Columns.GridColumn colGPExport;
        private DevExpress.XtraEditors.CheckEdit inBalanceCheckEdit;
        private DevExpress.XtraEditors.CheckEdit withinToleranceCheckEdit;
        private DevExpress.XtraEditors.CheckEdit outOfBalanceCheckEdit;
        private DevExpress.XtraEditors.CheckEdit exportedCheckEdit;
        private DevExpress.XtraEditors.CheckEdit notReconciledCheckEdit;
        private DevExpress.XtraEditors.CheckEdit reconciledCheckEdit;
        private BarButtonItem reconcileButton;
        private DevExpress.XtraEditors.CheckEdit notExportedCheckEdit;
        private RepositoryItemCheckEdit riCheckEdit;
        private RepositoryItemCheckEdit riInTolerance;
        private RepositoryItemCheckEdit riReconciled;
        private RepositoryItemCheckEdit riExported;
        private DevExpress.XtraEditors.CheckEdit gpCheckEdit;
        private DevExpress.XtraEditors.CheckEdit nonGpcheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink pclRecvGrid;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private BarButtonItem openItemsButton;
        private RepositoryItemTextEdit riInvoiceNumber;
        private RepositoryItemTextEdit riDealAmount;
        private RepositoryItemTextEdit riChargeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private BarButtonItem printDocumentButton;
        private BarButtonItem unreconcileButton;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage documentsTab;
        private DevExpress.XtraTab.XtraTabPage exportTab;
        private BarButtonItem saveExportFilesButton;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gpHeaderGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gpHeaderGridView;
        private DevExpress.XtraGrid.GridControl gpDetailGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gpDetailGridView;
        private SaveFileDialog saveFileDialog1;
        private RepositoryItemDateEdit riInvoiceDate;
        private BarButtonItem deleteDocumentButton;
        private DevExpress.XtraTab.XtraTabPage profitabilityTabPage;
        private DevExpress.XtraGrid.GridControl profitGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView profitGridView;
        private DevExpress.XtraEditors.CheckEdit profitCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentKey;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierId2;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName2;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveStoreId2;
        private DevExpress.XtraGrid.Columns.GridColumn colNetcost;
        private DevExpress.XtraGrid.Columns.GridColumn colNetDeal;
        private DevExpress.XtraGrid.Columns.GridColumn colNetCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colNetExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colNetRetail;
        private DevExpress.XtraGrid.Columns.GridColumn colNetUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colNetWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colNetGmPct;
        private DevExpress.XtraPrinting.PrintableComponentLink pclProfitGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colNetDeposit;
        private DevExpress.XtraGrid.Columns.GridColumn colDepositOut;
        private DevExpress.XtraGrid.Columns.GridColumn colDepositIn;
        private XtraGridHelper recvGridHelper;
        private XtraGridHelper profitGridHelper;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit chkAllDates;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDocType;
        private ImageList docTypeImageList;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private BarButtonItem printListButton;
        private BarButtonItem bbiAuditTrail;

        #endregion

        #region standard procedures

        /// <summary>
        /// Stores the start arguments and builds the designer layout. No data is loaded here;
        /// loading waits for the Load event.
        /// </summary>
        public ReceivingReconciliation(ReceivingReconciliationStartArgs args)
			: base()
		{
			Args = args;
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
        }

        #endregion

        #region startup

        /// <summary>
        /// Loads the grid once, using the check-box defaults set in InitializeComponent: all
        /// invoice dates, not reconciled, not exported, all three balance states, both supplier
        /// kinds, and no profitability data.
        /// </summary>
        void ReceivingSearch_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Puts today's date into both date editors. The dates are only sent to the procedure once
        /// Show All Invoice Dates is unchecked, which also enables the editors.
        /// </summary>
        private void ReceivingReconciliation_RestoreUISettings(object sender, EventArgs e)
        {
            startDateDateEdit.DateTime = DateTime.Today;
            endDateDateEdit.DateTime = DateTime.Today;
        }

        #endregion

        #region toolbar event handlers

        private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }


        #endregion

        #region main method

        /// <summary>
        /// Reloads everything from one stored procedure. The search check boxes decide both the
        /// procedure's filters and how many result tables come back, so the tab visibility and the
        /// table indexes below depend on the same flags.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
                using (var cn = NewConnection())
                {
                    // A CommandTimeout of 0 makes the command wait with no time limit, so a wide
                    // search cannot time out.
                    var cmd = new SqlCommand("ReceiveHeader_SearchForReconciliation", cn) { CommandType = CommandType.StoredProcedure, CommandTimeout = 0 };

                    // show or hide the Export tab
                    bool showExport = false;
                    // The Export tab is offered only for one exact filter set: Not Exported and
                    // Reconciled checked, Exported, Not Reconciled and Non AP Suppliers unchecked.
                    // Export data is requested only in that case, which matches the help tip on
                    // the supplier panel.
                    if(exportedCheckEdit.Checked == false && notExportedCheckEdit.Checked == true && reconciledCheckEdit.Checked == true && notReconciledCheckEdit.Checked == false && nonGpcheckEdit.Checked == false) showExport = true;
                    exportTab.PageVisible = showExport;
                    // The profitability tab follows its check box directly, because the
                    // profitability table is only requested when that box is checked.
                    profitabilityTabPage.PageVisible = profitCheckEdit.Checked;
                    // Sets the first state of the save button. GetExportHeaderTable,
                    // GetExportDetailTable and the tab-change handler then enable or disable it
                    // from the actual row counts.
                    saveExportFilesButton.Enabled = showExport;
                    // "chkAllDates" is to load all invoice dates regardless of creation dates
                    if (chkAllDates.Checked == false)
                    {
                        // use invoice date to check last two dates
                        cmd.Parameters.AddWithValue("@startDate", startDateDateEdit.DateTime.Date);
                        // Only the date part of each editor is sent, so any time of day held in
                        // the editors is dropped.
                        cmd.Parameters.AddWithValue("@endDate", endDateDateEdit.DateTime.Date);
                    }
                    else
                    {
                        // use invoice date to check last two dates
                        cmd.Parameters.AddWithValue("@startDate", new DateTime(1900, 1, 1));
                        // With all dates chosen, a very wide fixed range is sent in place of the
                        // editor values, so the procedure's date filter admits every invoice date.
                        cmd.Parameters.AddWithValue("@endDate", new DateTime(2999, 12, 31));
                    }
                    // Each balance, reconciliation, export and supplier check box goes in as its
                    // own flag; the filtering itself is done inside the procedure.
                    cmd.Parameters.AddWithValue("@showOutOfBalance", outOfBalanceCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showWithinTolerance", withinToleranceCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showInBalance", inBalanceCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showExported", exportedCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showNotExported", notExportedCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showReconciled", reconciledCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showNotReconciled", notReconciledCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showAPSuppliers", gpCheckEdit.Checked);
                    cmd.Parameters.AddWithValue("@showNonAPSuppliers", nonGpcheckEdit.Checked);
                    // get the export tables if "exportTab.PageVisible=true"
                    cmd.Parameters.AddWithValue("@returnAPExportData", showExport);
                    // get the profitability data
                    cmd.Parameters.AddWithValue("@returnProfitabilityData", profitCheckEdit.Checked);

                    // add in default inbound check types
                    cmd.Parameters.AddWithValue("@inboundInvoiceApHeaderRecordType", Settings.Shared.ApHeaderFileInboundInvoiceRecordType);
                    // The inbound and outbound header record types come from shared settings and
                    // are passed through to the procedure unchanged.
                    cmd.Parameters.AddWithValue("@outboundInvoiceApHeaderRecordType", Settings.Shared.ApHeaderFileOutboundInvoiceRecordType);

                    using (var da = new SqlDataAdapter(cmd))
                    {
                        var ds = new DataSet();
                        // Fill creates one DataTable per result set, in the order the procedure
                        // returns them.
                        da.Fill(ds);
                        // Table 0 is always the document list, whatever options are set.
                        recvGrid.DataSource = ds.Tables[0];

                        // Three or more tables means export data was requested, so tables 1 and 2
                        // are the header and detail. For example, export plus profitability gives
                        // four tables, with profitability at index 3.
                        if (ds.Tables.Count >= 3)
                        {
                            _apExportHeaderTable = ds.Tables[1];
                            _apExportDetailTable = ds.Tables[2];
                            // check if export table has records
                            if (gpHeaderGridView.RowCount == 0 || gpDetailGridView.RowCount == 0) saveExportFilesButton.Enabled = false;
                        }

                        if (profitCheckEdit.Checked == true)
                        {
                            // The profitability table is taken as the last table. With only
                            // profitability requested there are two tables, so it is index 1; with
                            // export as well it is index 3.
                            profitGrid.DataSource = ds.Tables[ds.Tables.Count - 1];
                            // Sizes the columns to the data just loaded.
                            profitGridView.BestFitColumns();
                        }
                    }
                }
            }
        }

        #endregion

        #region button event handlers

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void openItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Group rows and the auto-filter row have no DataRow, so nothing happens unless a real
            // document row is focused.
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;
            using (new CursorChanger())
            {                
                DataRow drSelect = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
                int receiveId = (int)drSelect["ReceiveId"];
                short receiveStoreId = (short)drSelect["ReceiveStoreId"];
                int doc_type = (int)drSelect["DocType"];

                // get the unique list of UPCs
                ReceivingService _receivingService = new ReceivingService(Name);
                // The DocType cell is cast to ReceivingDocType. In this grid riDocType shows 1 as
                // Inbound and 2 as Outbound.
                DataSet ds = _receivingService.GetLineItems(receiveId, receiveStoreId, (ReceivingDocType)doc_type);

                // open each upc as an inventory editor
                List<string> upcs = new List<string>();
                // Builds a list of UPCs without duplicates, in first-seen order, skipping rows
                // flagged IsContainer. A UPC that appears on several lines opens only once.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // exclude container upcs
                    if ((bool)dr["IsContainer"]) continue;
                    string upc = (string)dr["upc"];
                    if (!upcs.Contains(upc)) upcs.Add(upc);
                }

                // The whole list is passed in one call.
                SharedUtils.HandleOpenUpcList(upcs);
            }
        }

        /// <summary>
        /// Checks a new invoice number for duplicates before the grid accepts it. Other columns
        /// pass through without checks.
        /// </summary>
        private void recvGridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The auto-filter row and an invalid handle have no document behind them, so their
            // edits are not checked.
            if (recvGridView.FocusedRowHandle == GridControl.AutoFilterRowHandle) return;
            if (recvGridView.FocusedRowHandle == GridControl.InvalidRowHandle) return;

            if (recvGridView.FocusedColumn == colInvoiceNumber)
            {
                int receiveId = (int)recvGridView.GetFocusedRowCellValue(colReceiveId);
                short receiveStoreId = (short)recvGridView.GetFocusedRowCellValue(colReceiveStoreId);
                string invoiceNumber = (string)e.Value;
                string supplierId = (string)recvGridView.GetFocusedRowCellValue(colSupplierId);
                string supplierName = (string)recvGridView.GetFocusedRowCellValue(colsuppliername);

                string msg = "";
                ReceivingService _receivingService = new ReceivingService(Name);
                // Asks for other documents of the same supplier that already use this invoice
                // number, leaving out this receive id. The service can also return text through
                // msg, which is used below.
                DataTable dtDups = _receivingService.GetDuplicateInvoiceNumbers(supplierId, invoiceNumber, receiveId, ref msg);

                if (dtDups.Rows.Count > 0)
                {
                    DuplicateInvoiceForm frm = new DuplicateInvoiceForm(string.Format("{0}-{1}",supplierId,supplierName),dtDups);
                    // Shows the duplicates modally. Cancel keeps the editor open with an error;
                    // any other result lets the edit through.
                    DialogResult result = frm.ShowDialog(ParentForm);
                    if (result == DialogResult.Cancel)
                    {
                        e.Valid = false;
                        // The error names only the first duplicate row. In the format, {1} is the
                        // receive id, {2} the store and {3} the receive date.
                        e.ErrorText = string.Format("Invoice # {0} is already used. (Store:{2}, ReceiveId:{1:n0} Date:{3:MM/dd/yyyy}", invoiceNumber, dtDups.Rows[0]["ReceiveId"], dtDups.Rows[0]["ReceiveStoreId"], dtDups.Rows[0]["ReceiveDate"]);
                        return;
                    }
                    // When the duplicate is accepted, the cell gets the text the service returned
                    // in msg rather than the text that was typed.
                    e.Value = msg;
                }
            }
        }

        /// <summary>
        /// Only deal and charge edits change totals. Invoice number and date edits leave store
        /// total and variance as they are.
        /// </summary>
        private void recvGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if(e.Column == colDealAmount)
            {
                CalcStoreTotal(e.RowHandle);
            }
            else if (e.Column == colChargeAmount)
            {
                CalcStoreTotal(e.RowHandle);
            }
        }

        /// <summary>
        /// Recomputes one row's store total, variance and flags in memory; nothing is saved until
        /// Reconcile. Example: TotalCost 100.00, deal 5.00 and charge 2.00 give a store total of
        /// 97.00. Against a SupplierCost of 95.00 the variance is 2.00, so the row is not in
        /// balance, and it is within tolerance only if the tolerance setting is above 2.00.
        /// </summary>
        private void CalcStoreTotal(int rowHandle)
        {
            
            // validate datarow
            if (!recvGridView.IsDataRow(rowHandle)) return;
            DataRow _row = recvGridView.GetDataRow(rowHandle);

            // Null cells count as zero, so a row with no deal or charge still gets a store total.
            decimal supplierCost = MathUtils.IfNull(_row["SupplierCost"], 0m);
            decimal totalCost = MathUtils.IfNull(_row["TotalCost"], 0m);
            decimal _dealAmount = MathUtils.IfNull(_row["dealamount"], 0m);
            decimal _chargeAmount = MathUtils.IfNull(_row["chargeamount"], 0m);
            // calculate store total
            decimal storeTotal = (totalCost - _dealAmount) + _chargeAmount;
            // update value
            _row["ExtendedCost"] = storeTotal;
            // update variance
            decimal variance = storeTotal - supplierCost;
            // The variance is written back first because the in-balance test on the next line
            // reads it from the row. A row is either in balance (variance exactly 0) or possibly
            // within tolerance, never both.
            _row["variance"] = variance;
            // only set in balance if variance == zero
            _row["is_in_balance"] = (decimal)_row["variance"] == 0.00m;
            // if not zero and the absolute value is less than tolerance, it is within tolerance
            _row["is_within_tolerance"] = variance != decimal.Zero && Math.Abs(variance) < Settings.Shared.ReceivingTolerance;

        }

        /// <summary>
        /// Colours the Store Total cell by the sign of the variance and the Invoice Date cell when
        /// the date is in the future; every other cell keeps its default look.
        /// </summary>
        private void recvGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!recvGridView.IsDataRow(e.RowHandle)) return;
            if (e.Column == colExtendedCost)
            {
                DataRow dr = recvGridView.GetDataRow(e.RowHandle);
                // A negative variance, meaning the store total is below the supplier total, is
                // painted green; a positive one is painted red; zero keeps the default colours.
                if ((decimal)dr["variance"] < decimal.Zero)
                {
                    // credit balance
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Green;
                }
                else if ((decimal)dr["variance"] > decimal.Zero)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            if (e.Column == colInvoiceDate)
            {
                DataRow dr = recvGridView.GetDataRow(e.RowHandle);

                // Any invoice date from the start of tomorrow onward is painted red.
                if ((DateTime)dr["invoicedate"] >= DateTime.Today.AddDays(1))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Red;
                }
            }
        }

        /// <summary>
        /// Double-clicking the Supp Total cell of an unbalanced row adds the whole variance to the
        /// deal or the charge, which brings the row into balance.
        /// </summary>
        private void recvGridView_DoubleClick(object sender, EventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;
            DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
            decimal variance = (decimal)dr["variance"];
            // Rows already in balance need no adjustment.
            if (variance == decimal.Zero) return;

            if (recvGridView.FocusedColumn == colExtendedCost)
            {
            }
            else if (recvGridView.FocusedColumn == colSupplierCost)
            {
                // A positive variance is added to the deal, which lowers the store total. Example:
                // variance 2.00 and deal 5.00 give deal 7.00, so the store total falls by 2.00 and
                // the variance becomes 0. A negative variance is added to the charge instead,
                // which raises the store total by the same amount.
                if (variance > decimal.Zero)
                    dr["DealAmount"] = Math.Abs(variance) + MathUtils.IfNull(dr["DealAmount"], 0m);
                else if (variance < decimal.Zero)
                    dr["ChargeAmount"] = Math.Abs(variance) + MathUtils.IfNull(dr["ChargeAmount"], 0m);

                // Recomputes the totals and flags after the deal or charge is changed here.
                // Setting the DataRow directly does not go through the grid's CellValueChanged
                // handler.
                CalcStoreTotal(recvGridView.FocusedRowHandle);
                
            }
 
        }

        /// <summary>
        /// Decides whether a cell may be edited. Both status checks run, and either one alone
        /// blocks the edit.
        /// </summary>
        private void recvGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;
            DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
            // Exported documents (ExportStatus 1) and reconciled documents (DocStatus 3) are
            // read-only.
            if ((int)dr["ExportStatus"] == 1) e.Cancel = true;  // exported
            if ((int)dr["DocStatus"] == 3) e.Cancel = true;  // reconciled

            if(recvGridView.FocusedColumn == colChargeType || recvGridView.FocusedColumn == colChargeAmount ||
                recvGridView.FocusedColumn == colDealType || recvGridView.FocusedColumn == colDealAmount)
            {
                // The shared setting is the default. It is read before the supplier lookup so that
                // a supplier with no value of its own falls back to it.
                bool isAllowed = Settings.Shared.Receiving_AllowAdjustCostDuringReconciliation;
                SupplierService _supplierService = new SupplierService();
                string supplierId = (string)dr["SupplierId"];
                SupplierEntity _supplierEntity = _supplierService.GetSupplier(supplierId);
                // A supplier whose original field value is not null overrides the shared setting
                // in either direction.
                if (!_supplierEntity.TestOriginalFieldValueForNull(SupplierFieldIndex.AllowAdjustCostDuringReconciliation))
                    isAllowed = _supplierEntity.AllowAdjustCostDuringReconciliation;

                // This can only add a cancel; it never clears a cancel already set by the status
                // checks above.
                if (!isAllowed) e.Cancel = true;
            }
        }

        #endregion

        #region reconcileButton_ItemClick

        /// <summary>
        /// Saves the edited invoice number, invoice date, deal and charge and sets DocStatus 3 for
        /// every selected row, then reloads the list.
        /// </summary>
        private void reconcileButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;

            // Commits any open cell edit into the DataRow so that the values saved below include
            // the latest typing.
            recvGridView.CloseEditor();
            recvGridView.UpdateCurrentRow();

            // identify selected rows
            int[] indexes = recvGridView.GetSelectedRows();

            // The count shown comes from the selected handles, which can include group rows. Those
            // return no DataRow and are skipped in the loop.
            DialogResult result = Messenger.AskOkCancel(string.Format("Reconcile {0:n0} document(s)?", indexes.Length), Application.ProductName, ParentForm);
            if (result != DialogResult.OK) return;

            ReceivingService _receivingService = new ReceivingService(Name);
            using (new CursorChanger())
            {
                using (AppDb _db = new AppDb(NewConnection(), Name, null, false, true))
                {
                    // Goes from last to first because DeleteRow removes rows from the view, and
                    // working backwards keeps the handles that are still to be processed valid.
                    for (int i = indexes.Length - 1; i >= 0; i--)
                    {
                        DataRow dr = recvGridView.GetDataRow(indexes[i]);
                        if (dr == null) continue;
                        int receiveId = (int)dr["receiveid"];
                        short receiveStoreId = (short)dr["receivestoreid"];
                        DateTime receiveDate = (DateTime)dr["receivedate"];
                        DateTime invoiceDate = (DateTime)dr["invoicedate"];
                        string invoiceNumber = (string)dr["invoicenumber"];
                        // Rows whose invoice date is later than the start of tomorrow are skipped
                        // with a message, and the other selected rows continue.
                        if(invoiceDate > DateTime.Today.AddDays(1))
                        {
                            Messenger.Show(string.Format("Document id {0:n0} / invoice #{1} cannot be reconciled because the invoice date '{2}' is in the future.", receiveId,invoiceNumber,invoiceDate), ParentForm);
                            continue;
                        }
                        int docStatus = (int)dr["DocStatus"];
                        // Already reconciled rows are reported and skipped, so they are not
                        // written twice.
                        if (docStatus == 3)
                        {
                            Messenger.Show(string.Format("Document id {0:n0} / Invoice #{1} is already reconciled.", receiveId, invoiceNumber), ParentForm);
                            continue;
                        }

                        // Loads the stored header and copies over only the fields that can be
                        // edited in this grid. Other stored values are kept.
                        ReceiveHeader _h = _db.ReceiveHeader.Get(receiveId, receiveStoreId);
                        _h.InvoiceNumber = (string)dr["invoicenumber"];
                        _h.DealAmount = MathUtils.IfNull(dr["dealamount"], 0m);
                        _h.ChargeAmount = MathUtils.IfNull(dr["chargeamount"], 0m);
                        _h.DocStatus = 3;	// reconciled
                        _h.InvoiceDate = invoiceDate.Date;
                        // Each row is updated as it is reached, so rows saved before a later
                        // failure stay reconciled.
                        _db.ReceiveHeader.Update(_h);
                        
                        // Remove the selected row(s) from the list
                        recvGridView.DeleteRow(indexes[i]);
                    }

                }
            }
            // Reloads so that the list matches the database with the current filters, after the
            // processed rows were removed from the view.
            RefreshData();
        }

        /// <summary>
        /// Opens the audit trail for the focused document, keyed by its receive id and store id.
        /// </summary>
        private void bbiAuditTrail_ItemClick(object sender, ItemClickEventArgs e)
        {
            //
            // Get the store id and transaction id of the selected item
            //
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle))
                return;
            DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
            int receive_id = (int)dr["receiveid"];
            short store_id = (short)dr["receivestoreid"];

            // The g0 format writes plain digits with no group separators; for example, 12345
            // becomes "12345".
            AuditTrailArgs args = new AuditTrailArgs(AuditType.Receiving, string.Format("{0:g0}", receive_id), string.Format("{0:g0}", store_id));
            UIController.CreatePlugin(args, false);
        }

        #endregion 

        #region printDocumentButton_ItemClick

        /// <summary>
        /// Builds the receiving report for the focused document and shows it in a modal print
        /// preview.
        /// </summary>
        private void printDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;
            using (new CursorChanger())
            {
                DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
                int receiveid = (int)dr["receiveid"];
                short receivestoreid = (short)dr["receivestoreid"];

                ReceivingService _receivingService = new ReceivingService(Name);
                DataSet ds = _receivingService.GetReceivingReportDataset(receiveid, receivestoreid);
                ReceivingReport rpt = new ReceivingReport();
                rpt.DataSource = ds;
                // CreateDocument builds the pages before the preview takes the printing system, so
                // the preview opens with them ready.
                rpt.CreateDocument();
                DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx frm = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx();
                frm.PrintingSystem = rpt.PrintingSystem;
                frm.ShowDialog();
            }
        }
        #endregion

        #region unreconcileButton_ItemClick

        /// <summary>
        /// Sets a reconciled, unexported document back to DocStatus 2, which lifts the read-only
        /// rule in recvGridView_ShowingEditor.
        /// </summary>
        private void unreconcileButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle))
                return;
            DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);
            // can't unreconcile if exported
            if ((int)dr["ExportStatus"] != 0) return;
            if ((int)dr["DocStatus"] == 3)
            {
                using (new CursorChanger())
                {
                    using (AppDb _db = new AppDb(NewConnection(), Name, null, false, true))
                    {
                        int receiveid = (int)dr["receiveid"];
                        short receivestoreid = (short)dr["receivestoreid"];
                        ReceiveHeader _h = _db.ReceiveHeader.Get(receiveid, receivestoreid);
                        // DocStatus 2 is the open state; only the status changes, while the saved
                        // amounts are kept.
                        _h.DocStatus = 2;	// open
                        _db.ReceiveHeader.Update(_h);

                        // refresh the grid
                        RefreshData();
                    }
                }
            }

        }

        #endregion

        #region saveExportFilesButton_ItemClick

        /// <summary>
        /// Writes the header and detail export files through two save dialogs, then offers to mark
        /// the header documents as exported.
        /// </summary>
        private void saveExportFilesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both files are needed, so an empty header or detail grid stops the export before any
            // dialog opens.
            if (gpHeaderGridView.RowCount == 0 || gpDetailGridView.RowCount == 0)
            {
                Messenger.Warn("No data to export.", ParentForm);
                return;
            }
            // Both texts are built from the grids before any dialog opens, so the files hold
            // exactly what the Export tab shows.
            StringBuilder headerBldr = DataTableToStringBuilder(gpHeaderGrid.DataSource as DataTable, "_NoExport");
            StringBuilder detailBldr = DataTableToStringBuilder(gpDetailGrid.DataSource as DataTable, "_NoExport");

            // configure filedialog
            saveFileDialog1.Filter = string.Format("{0} Files (*.{0})|*.{0}|All Files (*.*)|*.*", Settings.Shared.ApFileExtension.ToUpper());
            saveFileDialog1.Title = "Save Header File";
            saveFileDialog1.InitialDirectory = Settings.Shared.ApExportPath;
            saveFileDialog1.RestoreDirectory = false;
            // The default name is the setting prefix followed by the store number padded to four
            // digits; store 7 gives the prefix plus "0007".
            saveFileDialog1.FileName = string.Format("{0}{1:0000}", Settings.Shared.ApHeaderFilePrefix, Settings.Shared.StoreNumber);
            
            DialogResult result = saveFileDialog1.ShowDialog(ParentForm);
            // Cancelling the first dialog writes nothing and marks nothing.
            if (result == DialogResult.Cancel) return;

            // save header file
            using (new CursorChanger())
            {
                // File.CreateText creates or overwrites the chosen file with UTF-8 text.
                using (TextWriter tw = File.CreateText(saveFileDialog1.FileName))
                {
                    tw.Write(headerBldr.ToString());
                    tw.Close();
                }
            }

            // configure filedialog for detail file
            saveFileDialog1.Title = "Save Detail File";
            saveFileDialog1.FileName = string.Format("{0}{1:0000}", Settings.Shared.ApDetailFilePrefix, Settings.Shared.StoreNumber);
            saveFileDialog1.InitialDirectory = Settings.Shared.ApExportPath;
            result = saveFileDialog1.ShowDialog(ParentForm);
            // Cancelling here leaves the header file already written and no document marked.
            if (result == DialogResult.Cancel) return;

            // save detail file
            using (new CursorChanger())
            {
                using (TextWriter tw = File.CreateText(saveFileDialog1.FileName))
                {
                    tw.Write(detailBldr.ToString());
                    tw.Close();
                }
            }

            // update the records
            result = Messenger.AskYesNo("Files saved successfully.  Mark these documents as exported now?", ParentForm);
            // Documents are marked only after both files were written and the user confirmed.
            if (result == DialogResult.Yes)
            {
                // Repaints the module after the dialogs close, before the database loop starts.
                Update();
                var serviceResult = new ServiceResult(true);
                int numUpdatedRecs = 0;

                using (new CursorChanger())
                {
                    using (AppDb _db = new AppDb(NewConnection(), Name, null, false, true))
                    {
                        // The header rows give the documents to mark. Their keys come from the
                        // _NoExport columns, which are left out of the files.
                        DataTable dt = gpHeaderGrid.DataSource as DataTable;
                        foreach (DataRow dr in dt.Rows)
                        {
                            int id = (int)dr["receiveid_noexport"];
                            short storeId = (short)dr["receivestoreid_noexport"];
                            ReceiveHeader _h = _db.ReceiveHeader.Get(id, storeId);
                            // ExportCount goes up each time, so a document exported again shows
                            // how many times it was exported.
                            _h.ExportCount++;
                            _h.ExportStatus = 1;	// exported
                            _h.ExportTime = DateTime.Now;
                            _db.ReceiveHeader.Update(_h);
                            numUpdatedRecs++;
                        }
                    }
                }
                // refresh and show results
                Messenger.Show(string.Format("{0:n0} documents marked as exported.", numUpdatedRecs), ParentForm);
                // RefreshData does not rebind the export grids, so they are rebuilt here from the
                // newly cached tables and the current selection.
                RefreshData();
                gpHeaderGrid.DataSource = GetExportHeaderTable();
                gpDetailGrid.DataSource = GetExportDetailTable();
                
            }
        }

        /// <summary>
        /// Turns a table into tab-separated text, one line per row. For example, a date, a decimal
        /// 1234.5 and the text "abc" give "MM/dd/yyyy&lt;TAB&gt;1,234.50&lt;TAB&gt;ABC" with the
        /// date filled in, under a culture that uses comma grouping.
        /// </summary>
        private StringBuilder DataTableToStringBuilder(DataTable table, string ignoreColumnEndingWith)
        {
            StringBuilder bldr = new StringBuilder();
            foreach (DataRow dr in table.Rows)
            {
                for (int col = 0; col < table.Columns.Count; col++)
                {
                    // if column ends with flag, ignore it
                    if (table.Columns[col].ColumnName.EndsWith(ignoreColumnEndingWith)) continue;

                    // The format is chosen by the column's data type, not by its name.
                    Type colType = table.Columns[col].DataType;
                    if(colType == typeof(DateTime))
                    {
                        // In a custom date format, "/" is replaced by the current culture's date
                        // separator.
                        bldr.AppendFormat("{0:MM/dd/yyyy}", dr[col]);
                    }
                    else if (colType == typeof(decimal))
                    {
                        // n2 rounds to two decimals and adds the culture's group separators.
                        bldr.AppendFormat("{0:n2}", dr[col]);
                    }
                    else
                    {
                        // Every other value is upper-cased; a DBNull value becomes an empty field.
                        bldr.AppendFormat("{0}", dr[col].ToString().ToUpper());
                    }
                    // Tabs go only between columns, never after the last column.
                    if (col < table.Columns.Count - 1) bldr.Append("\t");

                }
                // Each row ends with CRLF, including the last one.
                bldr.Append("\r\n");
            }
            return bldr;
        }
        #endregion

        #region deleteDocumentButton_ItemClick

        /// <summary>
        /// Permanently deletes the focused document after an OK/Cancel prompt, then removes its row
        /// from the view without reloading.
        /// </summary>
        private void deleteDocumentButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle)) return;
            DataRow dr = recvGridView.GetDataRow(recvGridView.FocusedRowHandle);

            int receiveid = (int)dr["receiveid"];
            short receivestoreid = (short)dr["receivestoreid"];

            DialogResult result = Messenger.AskOkCancel(string.Format("Delete document {0:n0} for store {1}?\r\n\r\nWARNING: This will permanently delete the document.", receiveid, receivestoreid), ParentForm);
            if (result == DialogResult.Cancel) return;

            using (new CursorChanger())
            {
                using (AppDb _db = new AppDb(NewConnection(), Name, null, false, true))
                {
                    // The database delete comes first, so the grid row is removed only if it did
                    // not throw.
                    _db.ReceiveHeader.Delete(receiveid, receivestoreid);
                    recvGridView.DeleteRow(recvGridView.FocusedRowHandle);
                }
            }
        }

        #endregion

        #region recvGridView_FocusedRowChanged

        /// <summary>
        /// Delete is enabled only while a real document row has focus. Group rows and the filter
        /// row disable it.
        /// </summary>
        private void recvGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!recvGridView.IsDataRow(recvGridView.FocusedRowHandle))
            {
                deleteDocumentButton.Enabled = false;
                return;
            }
            deleteDocumentButton.Enabled = true;
        }
        #endregion

        #region profitGridView_CustomSummaryCalculate
        /// <summary>
        /// Works out the footer GM percentage from the footer totals of retail and extended cost,
        /// rather than by adding up the per-row percentages.
        /// </summary>
        private void profitGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                // Only the net_gm_pct footer uses a custom summary, so other custom events are
                // ignored.
                if (e.Item == view.Columns["net_gm_pct"].SummaryItem)
                {
                    // Reads the finished Sum totals of two other columns. Example: retail 1000.00
                    // and ext cost 750.00 give (1000 − 750) / 1000 × 100 = 25.00.
                    decimal retailTotal = MathUtils.IfNull(colNetRetail.SummaryItem.SummaryValue, 0m);
                    decimal extCostTotal = MathUtils.IfNull(colNetExtCost.SummaryItem.SummaryValue, 0m);
                    // YOU MUST SEPARATE THESE - DONT TRY TO COMBINE THEM INTO ONE STATEMENT
                    if (retailTotal == 0) e.TotalValue = 0;
                    else e.TotalValue = ((retailTotal - extCostTotal) / retailTotal) * 100;
                }
            }
        }
        #endregion

        #region report headers

        /// <summary>
        /// The printed list header shows the date editors' text even when Show All Invoice Dates is
        /// checked.
        /// </summary>
        private void recvGridHelper_CustomHeaderFooter(object sender, WELVANIX.UI.CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = string.Format("{0} to {1}", startDateDateEdit.Text, endDateDateEdit.Text);
        }

        /// <summary>
        /// Same header text for the printed profitability grid.
        /// </summary>
        private void profitGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = string.Format("{0} to {1}", startDateDateEdit.Text, endDateDateEdit.Text);
        }

        #endregion

        #region check all dates

        /// <summary>
        /// The date editors can be used only while all dates is unchecked, which matches the
        /// parameters RefreshData sends.
        /// </summary>
        private void chkAllDates_CheckedChanged(object sender, EventArgs e)
        {
            startDateDateEdit.Enabled = endDateDateEdit.Enabled = !chkAllDates.Checked;
        }

        #endregion

        /// <summary>
        /// The helper prints the document grid; its header text comes from
        /// recvGridHelper_CustomHeaderFooter.
        /// </summary>
        private void printListButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            recvGridHelper.PrintGrid();
        }

        #region tabSelected
        /// <summary>
        /// Opening the Export tab rebuilds both export grids from the current selection in the
        /// document grid. Any other tab disables saving.
        /// </summary>
        private void tabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == exportTab)
            {
                gpHeaderGrid.DataSource = GetExportHeaderTable();
                gpDetailGrid.DataSource = GetExportDetailTable();
                // Both grids need rows for saving to be allowed.
                if (gpHeaderGridView.RowCount == 0 || gpDetailGridView.RowCount == 0) saveExportFilesButton.Enabled = false;
                else saveExportFilesButton.Enabled = true;
            }
            else
                saveExportFilesButton.Enabled = false;
        }
        #endregion

        #region GetExportDetailTable
        /// <summary>
        /// Returns the cached detail rows that belong to the selected documents, or null if no
        /// export data has been loaded yet. It also sets the save button from the result.
        /// </summary>
        private DataTable GetExportDetailTable()
        {
            // _apExportDetailTable is populated in RefreshData
            if (_apExportDetailTable == null) return null;
            List<int> _indicesDone = new List<int>();
            // Clone copies only the columns, so rows are added one by one below.
            DataTable _dataTable = _apExportDetailTable.Clone();
            // must get data from here since filtering of "recvGrid" happens here
            int[] indexes = recvGridView.GetSelectedRows();
            // Selected handles can be data rows (zero or above) or group rows (negative).
            for (int i = indexes.Length - 1; i >= 0; i--)
            {
                List<int> _rowIndexesToDo = new List<int>();
                int _index = indexes[i];
                // A selected group row stands for all its child rows. With the single grouping
                // level set in the designer, those children are data rows.
                if (_index >= 0)
                    _rowIndexesToDo.Add(_index);
                else
                {
                    for (int childIndx = 0; childIndx < recvGridView.GetChildRowCount(_index); childIndx++)
                    {
                        int childRowIdx = recvGridView.GetChildRowHandle(_index, childIndx);
                        _rowIndexesToDo.Add(childRowIdx);
                    }
                }
                foreach (int _indx in _rowIndexesToDo)
                {
                    // Skips handles already done, so choosing both a group and one of its rows
                    // does not copy that document twice.
                    if (_indicesDone.Contains(_indx)) continue;
                    DataRow _receivingRow = recvGridView.GetDataRow(_indx);
                    int _receiveId = (int)_receivingRow["receiveid"];
                    short _receiveStoreId = (short)_receivingRow["receivestoreid"];
                    // The cached tables are keyed by the _NoExport id columns, which the file
                    // writer leaves out.
                    string _filter = string.Format("ReceiveId_NoExport={0} AND ReceiveStoreId_NoExport={1}", _receiveId, _receiveStoreId);
                    DataRow[] rows = _apExportDetailTable.Select(_filter);
                    for (int i1 = 0; i1 < rows.Length; i1++)
                    {
                        DataRow row = _dataTable.NewRow();
                        // ItemArray copies the values into a row of the cloned table, leaving the
                        // cached table unchanged.
                        row.ItemArray = rows[i1].ItemArray;
                        _dataTable.Rows.Add(row);
                    }
                    _indicesDone.Add(_indx);
                }
            }
            
            // Saving stays enabled only if at least one detail row was copied.
            if (_dataTable != null && _dataTable.Rows.Count > 0) saveExportFilesButton.Enabled = true;
            else saveExportFilesButton.Enabled = false;

            return _dataTable;
        }
        #endregion

        #region GetExportHeaderTable
        /// <summary>
        /// Same filtering as GetExportDetailTable, applied to the header table. Its rows decide
        /// which documents get marked as exported.
        /// </summary>
        private DataTable GetExportHeaderTable()
        {
            // _apExportHeaderTable is populated in RefreshData
            if (_apExportHeaderTable == null) return null;
            List<int> _indicesDone = new List<int>();
            DataTable _dataTable = _apExportHeaderTable.Clone();
            // must get data from here since filtering of "recvGrid" happens here
            int[] indexes = recvGridView.GetSelectedRows();
            for (int i = indexes.Length - 1; i >= 0; i--)
            {
                List<int> _rowIndexesToDo = new List<int>();
                int _index = indexes[i];
                if (_index >= 0)
                    _rowIndexesToDo.Add(_index);
                else
                {
                    for (int childIndx = 0; childIndx < recvGridView.GetChildRowCount(_index); childIndx++)
                    {
                        int childRowIdx = recvGridView.GetChildRowHandle(_index, childIndx);
                        _rowIndexesToDo.Add(childRowIdx);
                    }
                }
                foreach (int _indx in _rowIndexesToDo)
                {
                    if (_indicesDone.Contains(_indx)) continue;
                    DataRow _receivingRow = recvGridView.GetDataRow(_indx);
                    int _receiveId = (int)_receivingRow["receiveid"];
                    short _receiveStoreId = (short)_receivingRow["receivestoreid"];
                    string _filter = string.Format("ReceiveId_NoExport={0} AND ReceiveStoreId_NoExport={1}", _receiveId, _receiveStoreId);
                    DataRow[] rows = _apExportHeaderTable.Select(_filter);
                    for(int i1 = 0; i1 < rows.Length; i1++)
                    {
                        DataRow row = _dataTable.NewRow();
                        row.ItemArray = rows[i1].ItemArray;
                        _dataTable.Rows.Add(row);
                    }
                    _indicesDone.Add(_indx);
                }
            }
            // Saving stays enabled only if at least one header row was copied.
            if (_dataTable.Rows.Count == 0) saveExportFilesButton.Enabled = false;
            else saveExportFilesButton.Enabled = true;
            return _dataTable;
        }

        #endregion

        #region standard destructors

		/// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
            // Only managed disposal releases the designer's component container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingReconciliation));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            this.printListButton = new DevExpress.XtraBars.BarButtonItem();
            this.openItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.reconcileButton = new DevExpress.XtraBars.BarButtonItem();
            this.unreconcileButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveExportFilesButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteDocumentButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.profitCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.nonGpcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.gpCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.reconciledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.notReconciledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.inBalanceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.withinToleranceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.outOfBalanceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.notExportedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exportedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllDates = new DevExpress.XtraEditors.CheckEdit();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.recvGrid = new DevExpress.XtraGrid.GridControl();
            this.recvGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldoc_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDocType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.docTypeImageList = new System.Windows.Forms.ImageList(this.components);
            this.colsuppliername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_in_balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colis_within_tolerance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riInTolerance = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colis_reconciled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riReconciled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colis_exported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riExported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colvariance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldealdescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colchargedescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riInvoiceNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riInvoiceDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtendedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierCase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDealAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colChargeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChargeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riChargeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIsDeliveredOnTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnTotalUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuppReturnTotalUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuppReturnTotalWght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.pclRecvGrid = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pclProfitGrid = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.profitGrid = new DevExpress.XtraGrid.GridControl();
            this.profitGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartmentKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveStoreId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetcost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetDeal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetGmPct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepositIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepositOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetDeposit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.documentsTab = new DevExpress.XtraTab.XtraTabPage();
            this.exportTab = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gpHeaderGrid = new DevExpress.XtraGrid.GridControl();
            this.gpHeaderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gpDetailGrid = new DevExpress.XtraGrid.GridControl();
            this.gpDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.profitabilityTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.recvGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.profitGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.bbiAuditTrail = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitCheckEdit.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nonGpcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpCheckEdit.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reconciledCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notReconciledCheckEdit.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inBalanceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.withinToleranceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outOfBalanceCheckEdit.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notExportedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riReconciled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riExported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDealAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChargeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclRecvGrid.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclProfitGrid.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.documentsTab.SuspendLayout();
            this.exportTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpHeaderGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHeaderGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetailGridView)).BeginInit();
            this.profitabilityTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recvGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.reconcileButton,
            this.openItemsButton,
            this.printDocumentButton,
            this.unreconcileButton,
            this.saveExportFilesButton,
            this.deleteDocumentButton,
            this.printListButton,
            this.bbiAuditTrail});
            this.barManager1.MaxItemId = 14;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Receiving";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.closeButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.refreshButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle))),this.bbiAuditTrail,"Document Audit Trail",false,true,true,0,null,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.printDocumentButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.printListButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.openItemsButton,"",true,true,true,0,null,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.reconcileButton,"",true,true,true,0,null,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.unreconcileButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle,this.saveExportFilesButton,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteDocumentButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 2";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
            this.refreshButton.Id = 1;
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printDocumentButton
            // 
            this.printDocumentButton.Caption = "Print Document";
            this.printDocumentButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printDocumentButton.Glyph")));
            this.printDocumentButton.Id = 6;
            this.printDocumentButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.printDocumentButton.Name = "printDocumentButton";
            this.printDocumentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printDocumentButton_ItemClick);
            // 
            // printListButton
            // 
            this.printListButton.Caption = "Print List";
            this.printListButton.Glyph = global::CydeRex.UI.Properties.Resources.printer;
            this.printListButton.Id = 12;
            this.printListButton.Name = "printListButton";
            this.printListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printListButton_ItemClick);
            // 
            // openItemsButton
            // 
            this.openItemsButton.Caption = "Open Items for Edit";
            this.openItemsButton.Glyph = ((System.Drawing.Image)(resources.GetObject("openItemsButton.Glyph")));
            this.openItemsButton.Id = 5;
            this.openItemsButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control))));
            this.openItemsButton.Name = "openItemsButton";
            this.openItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openItemsButton_ItemClick);
            // 
            // reconcileButton
            // 
            this.reconcileButton.Caption = "Save && Reconcile";
            this.reconcileButton.Glyph = ((System.Drawing.Image)(resources.GetObject("reconcileButton.Glyph")));
            this.reconcileButton.Hint = "Marked the selected document as Reconciled.  This means \'Pay the store total inste" +
    "ad of the vendor total\'.";
            this.reconcileButton.Id = 2;
            this.reconcileButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.reconcileButton.Name = "reconcileButton";
            this.reconcileButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reconcileButton_ItemClick);
            // 
            // unreconcileButton
            // 
            this.unreconcileButton.Caption = "Unreconcile";
            this.unreconcileButton.Glyph = ((System.Drawing.Image)(resources.GetObject("unreconcileButton.Glyph")));
            this.unreconcileButton.Hint = "Change the status of the selected document to \'Unreconciled\' which allows the doc" +
    "ument to be edited.";
            this.unreconcileButton.Id = 8;
            this.unreconcileButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift))));
            this.unreconcileButton.Name = "unreconcileButton";
            this.unreconcileButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unreconcileButton_ItemClick);
            // 
            // saveExportFilesButton
            // 
            this.saveExportFilesButton.Caption = "Save Export Files";
            this.saveExportFilesButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveExportFilesButton.Glyph")));
            this.saveExportFilesButton.Id = 9;
            this.saveExportFilesButton.Name = "saveExportFilesButton";
            this.saveExportFilesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveExportFilesButton_ItemClick);
            // 
            // deleteDocumentButton
            // 
            this.deleteDocumentButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteDocumentButton.Caption = "Delete Document";
            this.deleteDocumentButton.Enabled = false;
            this.deleteDocumentButton.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteDocumentButton.Glyph")));
            this.deleteDocumentButton.Id = 10;
            this.deleteDocumentButton.Name = "deleteDocumentButton";
            this.deleteDocumentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteDocumentButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1046, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 612);
            this.barDockControlBottom.Size = new System.Drawing.Size(1046, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 581);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1046, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 581);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Controls.Add(this.chkAllDates);
            this.groupControl1.Controls.Add(this.endDateDateEdit);
            this.groupControl1.Controls.Add(this.startDateDateEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 31);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1046, 106);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Search Criteria";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel5, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(230, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(658, 73);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl7);
            this.panel5.Controls.Add(this.profitCheckEdit);
            this.panel5.Location = new System.Drawing.Point(525, 1);
            this.panel5.Margin = new System.Windows.Forms.Padding(1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(132, 71);
            this.panel5.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = "Options";
            // 
            // profitCheckEdit
            // 
            this.profitCheckEdit.Location = new System.Drawing.Point(3, 19);
            this.profitCheckEdit.Name = "profitCheckEdit";
            this.profitCheckEdit.Properties.Caption = "Profitability Data";
            this.profitCheckEdit.Size = new System.Drawing.Size(111, 19);
            this.profitCheckEdit.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelControl8);
            this.panel4.Controls.Add(this.nonGpcheckEdit);
            this.panel4.Controls.Add(this.gpCheckEdit);
            this.panel4.Controls.Add(this.labelControl6);
            this.panel4.Location = new System.Drawing.Point(394, 1);
            this.panel4.Margin = new System.Windows.Forms.Padding(1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(129, 71);
            this.panel4.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Image = global::CydeRex.UI.Properties.Resources.help;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(106, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.Appearance.Image = global::CydeRex.UI.Properties.Resources.help;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::CydeRex.UI.Properties.Resources.help;
            toolTipTitleItem4.Text = "Additional Help";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "<b>Non AP Suppliers</b> must be <b>unchecked</b> to enable AP export.";
            superToolTip2.Items.Add(toolTipTitleItem4);
            superToolTip2.Items.Add(toolTipItem3);
            this.labelControl8.SuperTip = superToolTip2;
            this.labelControl8.TabIndex = 21;
            // 
            // nonGpcheckEdit
            // 
            this.nonGpcheckEdit.EditValue = true;
            this.nonGpcheckEdit.Location = new System.Drawing.Point(4, 35);
            this.nonGpcheckEdit.Name = "nonGpcheckEdit";
            this.nonGpcheckEdit.Properties.Caption = "Non AP Suppliers";
            this.nonGpcheckEdit.Size = new System.Drawing.Size(102, 19);
            this.nonGpcheckEdit.TabIndex = 16;
            // 
            // gpCheckEdit
            // 
            this.gpCheckEdit.EditValue = true;
            this.gpCheckEdit.Location = new System.Drawing.Point(4, 18);
            this.gpCheckEdit.Name = "gpCheckEdit";
            this.gpCheckEdit.Properties.Caption = "AP Suppliers";
            this.gpCheckEdit.Size = new System.Drawing.Size(90, 19);
            this.gpCheckEdit.TabIndex = 15;
            // 
            // labelControl6
            // 
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(4, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(43, 13);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Suppliers";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.reconciledCheckEdit);
            this.panel2.Controls.Add(this.notReconciledCheckEdit);
            this.panel2.Controls.Add(this.labelControl4);
            this.panel2.Location = new System.Drawing.Point(132, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(129, 71);
            this.panel2.TabIndex = 1;
            // 
            // reconciledCheckEdit
            // 
            this.reconciledCheckEdit.Location = new System.Drawing.Point(3, 35);
            this.reconciledCheckEdit.Name = "reconciledCheckEdit";
            this.reconciledCheckEdit.Properties.Caption = "Reconciled";
            this.reconciledCheckEdit.Size = new System.Drawing.Size(76, 19);
            this.reconciledCheckEdit.TabIndex = 13;
            // 
            // notReconciledCheckEdit
            // 
            this.notReconciledCheckEdit.EditValue = true;
            this.notReconciledCheckEdit.Location = new System.Drawing.Point(3, 18);
            this.notReconciledCheckEdit.Name = "notReconciledCheckEdit";
            this.notReconciledCheckEdit.Properties.Caption = "Not Reconciled";
            this.notReconciledCheckEdit.Size = new System.Drawing.Size(97, 19);
            this.notReconciledCheckEdit.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(99, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Reconciliation Status";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.inBalanceCheckEdit);
            this.panel1.Controls.Add(this.withinToleranceCheckEdit);
            this.panel1.Controls.Add(this.outOfBalanceCheckEdit);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(129, 71);
            this.panel1.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Balance";
            // 
            // inBalanceCheckEdit
            // 
            this.inBalanceCheckEdit.EditValue = true;
            this.inBalanceCheckEdit.Location = new System.Drawing.Point(3, 52);
            this.inBalanceCheckEdit.Name = "inBalanceCheckEdit";
            this.inBalanceCheckEdit.Properties.Caption = "In Balance";
            this.inBalanceCheckEdit.Size = new System.Drawing.Size(80, 19);
            this.inBalanceCheckEdit.TabIndex = 8;
            // 
            // withinToleranceCheckEdit
            // 
            this.withinToleranceCheckEdit.EditValue = true;
            this.withinToleranceCheckEdit.Location = new System.Drawing.Point(3, 35);
            this.withinToleranceCheckEdit.Name = "withinToleranceCheckEdit";
            this.withinToleranceCheckEdit.Properties.Caption = "Within Tolerance";
            this.withinToleranceCheckEdit.Size = new System.Drawing.Size(104, 19);
            this.withinToleranceCheckEdit.TabIndex = 9;
            // 
            // outOfBalanceCheckEdit
            // 
            this.outOfBalanceCheckEdit.EditValue = true;
            this.outOfBalanceCheckEdit.Location = new System.Drawing.Point(3, 18);
            this.outOfBalanceCheckEdit.Name = "outOfBalanceCheckEdit";
            this.outOfBalanceCheckEdit.Properties.Caption = "Out of Balance";
            this.outOfBalanceCheckEdit.Size = new System.Drawing.Size(96, 19);
            this.outOfBalanceCheckEdit.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.notExportedCheckEdit);
            this.panel3.Controls.Add(this.exportedCheckEdit);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Location = new System.Drawing.Point(263, 1);
            this.panel3.Margin = new System.Windows.Forms.Padding(1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 71);
            this.panel3.TabIndex = 2;
            // 
            // notExportedCheckEdit
            // 
            this.notExportedCheckEdit.EditValue = true;
            this.notExportedCheckEdit.Location = new System.Drawing.Point(3, 18);
            this.notExportedCheckEdit.Name = "notExportedCheckEdit";
            this.notExportedCheckEdit.Properties.Caption = "Not Exported";
            this.notExportedCheckEdit.Size = new System.Drawing.Size(93, 19);
            this.notExportedCheckEdit.TabIndex = 14;
            // 
            // exportedCheckEdit
            // 
            this.exportedCheckEdit.Location = new System.Drawing.Point(3, 35);
            this.exportedCheckEdit.Name = "exportedCheckEdit";
            this.exportedCheckEdit.Properties.Caption = "Exported";
            this.exportedCheckEdit.Size = new System.Drawing.Size(77, 19);
            this.exportedCheckEdit.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Export Status";
            // 
            // chkAllDates
            // 
            this.chkAllDates.EditValue = true;
            this.chkAllDates.Location = new System.Drawing.Point(6, 23);
            this.chkAllDates.Name = "chkAllDates";
            this.chkAllDates.Properties.Caption = "Show All Invoice Dates";
            this.chkAllDates.Size = new System.Drawing.Size(163, 19);
            this.chkAllDates.TabIndex = 22;
            this.chkAllDates.CheckedChanged += new System.EventHandler(this.chkAllDates_CheckedChanged);
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Enabled = false;
            this.endDateDateEdit.Location = new System.Drawing.Point(102, 66);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Properties.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.endDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateDateEdit.Size = new System.Drawing.Size(122, 20);
            this.endDateDateEdit.TabIndex = 5;
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Enabled = false;
            this.startDateDateEdit.Location = new System.Drawing.Point(102, 42);
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Properties.DisplayFormat.FormatString = "ddd MM/dd/yyyy";
            this.startDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateDateEdit.Size = new System.Drawing.Size(122, 20);
            this.startDateDateEdit.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "End Invoice Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Start Invoice Date";
            // 
            // recvGrid
            // 
            this.recvGrid.DataMember = "Table";
            this.recvGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recvGrid.Location = new System.Drawing.Point(0, 0);
            this.recvGrid.MainView = this.recvGridView;
            this.recvGrid.Name = "recvGrid";
            this.recvGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit,
            this.riInTolerance,
            this.riReconciled,
            this.riExported,
            this.riInvoiceNumber,
            this.riDealAmount,
            this.riChargeAmount,
            this.riInvoiceDate,
            this.riDocType});
            this.recvGrid.Size = new System.Drawing.Size(1046, 452);
            this.recvGrid.TabIndex = 5;
            this.recvGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.recvGridView});
            // 
            // recvGridView
            // 
            this.recvGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.recvGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.recvGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.DetailTip.Options.UseFont = true;
            this.recvGridView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.Empty.Options.UseFont = true;
            this.recvGridView.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.EvenRow.Options.UseFont = true;
            this.recvGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.recvGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.recvGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FixedLine.Options.UseFont = true;
            this.recvGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.recvGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.recvGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.recvGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.GroupButton.Options.UseFont = true;
            this.recvGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.recvGridView.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.recvGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.GroupRow.Options.UseFont = true;
            this.recvGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.recvGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.recvGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.HorzLine.Options.UseFont = true;
            this.recvGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.OddRow.Options.UseFont = true;
            this.recvGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.Preview.Options.UseFont = true;
            this.recvGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.Row.Options.UseFont = true;
            this.recvGridView.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.recvGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.recvGridView.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.recvGridView.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.recvGridView.Appearance.VertLine.Options.UseFont = true;
            this.recvGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.recvGridView.ColumnPanelRowHeight = 35;
            this.recvGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldoc_type,
            this.colsuppliername,
            this.colis_in_balance,
            this.colis_within_tolerance,
            this.colis_reconciled,
            this.colis_exported,
            this.colvariance,
            this.coldealdescription,
            this.colchargedescription,
            this.colReceiveId,
            this.colReceiveStoreId,
            this.colOrderId,
            this.colOrderStoreId,
            this.colReceiveDate,
            this.colPONumber,
            this.colInvoiceNumber,
            this.colInvoiceDate,
            this.colOrderStatus,
            this.colTotalCase,
            this.colTotalUnit,
            this.colTotalCost,
            this.colExtendedCost,
            this.colTotalWeight,
            this.colSupplierCase,
            this.colSupplierCost,
            this.colSupplierWeight,
            this.colDealType,
            this.colDealAmount,
            this.colChargeType,
            this.colChargeAmount,
            this.colIsDeliveredOnTime,
            this.colSupplierId,
            this.colDepartmentId,
            this.colSupplierUnits,
            this.colReturnTotalUnits,
            this.colReturnTotalWeight,
            this.colSuppReturnTotalUnits,
            this.colSuppReturnTotalWght,
            this.colGPExport});
            this.recvGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.recvGridView.GridControl = this.recvGrid;
            this.recvGridView.GroupCount = 1;
            this.recvGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SupplierCost", this.colSupplierCost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedCost", this.colExtendedCost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealAmount", this.colDealAmount, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChargeAmount", this.colChargeAmount, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "variance", this.colvariance, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "InvoiceNumber", this.colInvoiceNumber, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", this.colTotalCost, "{0:n2}")});
            this.recvGridView.Name = "recvGridView";
            this.recvGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.recvGridView.OptionsLayout.LayoutVersion = "1";
            this.recvGridView.OptionsSelection.MultiSelect = true;
            this.recvGridView.OptionsView.ColumnAutoWidth = false;
            this.recvGridView.OptionsView.ShowAutoFilterRow = true;
            this.recvGridView.OptionsView.ShowFooter = true;
            this.recvGridView.OptionsView.ShowGroupedColumns = true;
            this.recvGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsuppliername, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.recvGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.recvGridView_RowCellStyle);
            this.recvGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.recvGridView_ShowingEditor);
            this.recvGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.recvGridView_FocusedRowChanged);
            this.recvGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.recvGridView_CellValueChanged);
            this.recvGridView.DoubleClick += new System.EventHandler(this.recvGridView_DoubleClick);
            this.recvGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.recvGridView_ValidatingEditor);
            // 
            // coldoc_type
            // 
            this.coldoc_type.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.coldoc_type.AppearanceHeader.Options.UseFont = true;
            this.coldoc_type.AppearanceHeader.Options.UseTextOptions = true;
            this.coldoc_type.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.coldoc_type.Caption = "Doc Type";
            this.coldoc_type.ColumnEdit = this.riDocType;
            this.coldoc_type.FieldName = "DocType";
            this.coldoc_type.Name = "coldoc_type";
            this.coldoc_type.OptionsColumn.AllowEdit = false;
            this.coldoc_type.ToolTip = "Document Type";
            this.coldoc_type.Visible = true;
            this.coldoc_type.VisibleIndex = 0;
            this.coldoc_type.Width = 93;
            // 
            // riDocType
            // 
            this.riDocType.AutoHeight = false;
            this.riDocType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDocType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Inbound", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Outbound", 2, 1)});
            this.riDocType.Name = "riDocType";
            this.riDocType.SmallImages = this.docTypeImageList;
            // 
            // docTypeImageList
            // 
            this.docTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("docTypeImageList.ImageStream")));
            this.docTypeImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.docTypeImageList.Images.SetKeyName(0, "element_next.png");
            this.docTypeImageList.Images.SetKeyName(1, "element_previous.png");
            // 
            // colsuppliername
            // 
            this.colsuppliername.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colsuppliername.AppearanceHeader.Options.UseFont = true;
            this.colsuppliername.AppearanceHeader.Options.UseTextOptions = true;
            this.colsuppliername.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colsuppliername.Caption = "Supplier Name";
            this.colsuppliername.FieldName = "SupplierName";
            this.colsuppliername.Name = "colsuppliername";
            this.colsuppliername.OptionsColumn.AllowEdit = false;
            this.colsuppliername.Visible = true;
            this.colsuppliername.VisibleIndex = 3;
            this.colsuppliername.Width = 96;
            // 
            // colis_in_balance
            // 
            this.colis_in_balance.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colis_in_balance.AppearanceHeader.Options.UseFont = true;
            this.colis_in_balance.AppearanceHeader.Options.UseTextOptions = true;
            this.colis_in_balance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colis_in_balance.Caption = "Bal";
            this.colis_in_balance.ColumnEdit = this.riCheckEdit;
            this.colis_in_balance.FieldName = "is_in_balance";
            this.colis_in_balance.Name = "colis_in_balance";
            this.colis_in_balance.OptionsColumn.AllowEdit = false;
            this.colis_in_balance.OptionsColumn.FixedWidth = true;
            this.colis_in_balance.ToolTip = "Is In Balance";
            this.colis_in_balance.Visible = true;
            this.colis_in_balance.VisibleIndex = 12;
            this.colis_in_balance.Width = 33;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.Caption = "Check";
            this.riCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.riCheckEdit.Name = "riCheckEdit";
            this.riCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.riCheckEdit.PictureChecked = ((System.Drawing.Image)(resources.GetObject("riCheckEdit.PictureChecked")));
            this.riCheckEdit.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("riCheckEdit.PictureUnchecked")));
            // 
            // colis_within_tolerance
            // 
            this.colis_within_tolerance.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colis_within_tolerance.AppearanceHeader.Options.UseFont = true;
            this.colis_within_tolerance.AppearanceHeader.Options.UseTextOptions = true;
            this.colis_within_tolerance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colis_within_tolerance.Caption = "Tol";
            this.colis_within_tolerance.ColumnEdit = this.riInTolerance;
            this.colis_within_tolerance.FieldName = "is_within_tolerance";
            this.colis_within_tolerance.Name = "colis_within_tolerance";
            this.colis_within_tolerance.OptionsColumn.AllowEdit = false;
            this.colis_within_tolerance.OptionsColumn.FixedWidth = true;
            this.colis_within_tolerance.ToolTip = "Is Within Tolerance";
            this.colis_within_tolerance.Visible = true;
            this.colis_within_tolerance.VisibleIndex = 13;
            this.colis_within_tolerance.Width = 33;
            // 
            // riInTolerance
            // 
            this.riInTolerance.AutoHeight = false;
            this.riInTolerance.Caption = "Check";
            this.riInTolerance.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.riInTolerance.Name = "riInTolerance";
            this.riInTolerance.PictureChecked = ((System.Drawing.Image)(resources.GetObject("riInTolerance.PictureChecked")));
            // 
            // colis_reconciled
            // 
            this.colis_reconciled.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colis_reconciled.AppearanceHeader.Options.UseFont = true;
            this.colis_reconciled.AppearanceHeader.Options.UseTextOptions = true;
            this.colis_reconciled.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colis_reconciled.Caption = "Rec";
            this.colis_reconciled.ColumnEdit = this.riReconciled;
            this.colis_reconciled.FieldName = "is_reconciled";
            this.colis_reconciled.Name = "colis_reconciled";
            this.colis_reconciled.OptionsColumn.AllowEdit = false;
            this.colis_reconciled.OptionsColumn.FixedWidth = true;
            this.colis_reconciled.ToolTip = "Is Reconciled";
            this.colis_reconciled.Visible = true;
            this.colis_reconciled.VisibleIndex = 14;
            this.colis_reconciled.Width = 35;
            // 
            // riReconciled
            // 
            this.riReconciled.AutoHeight = false;
            this.riReconciled.Caption = "Check";
            this.riReconciled.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.riReconciled.Name = "riReconciled";
            this.riReconciled.PictureChecked = ((System.Drawing.Image)(resources.GetObject("riReconciled.PictureChecked")));
            // 
            // colis_exported
            // 
            this.colis_exported.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colis_exported.AppearanceHeader.Options.UseFont = true;
            this.colis_exported.AppearanceHeader.Options.UseTextOptions = true;
            this.colis_exported.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colis_exported.Caption = "Exp";
            this.colis_exported.ColumnEdit = this.riExported;
            this.colis_exported.FieldName = "is_exported";
            this.colis_exported.Name = "colis_exported";
            this.colis_exported.OptionsColumn.AllowEdit = false;
            this.colis_exported.OptionsColumn.FixedWidth = true;
            this.colis_exported.ToolTip = "Is Exported to Great Plains";
            this.colis_exported.Visible = true;
            this.colis_exported.VisibleIndex = 15;
            this.colis_exported.Width = 35;
            // 
            // riExported
            // 
            this.riExported.AutoHeight = false;
            this.riExported.Caption = "Check";
            this.riExported.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.riExported.Name = "riExported";
            this.riExported.PictureChecked = ((System.Drawing.Image)(resources.GetObject("riExported.PictureChecked")));
            // 
            // colvariance
            // 
            this.colvariance.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colvariance.AppearanceHeader.Options.UseFont = true;
            this.colvariance.AppearanceHeader.Options.UseTextOptions = true;
            this.colvariance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colvariance.Caption = "Diff";
            this.colvariance.DisplayFormat.FormatString = "n2";
            this.colvariance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvariance.FieldName = "variance";
            this.colvariance.Name = "colvariance";
            this.colvariance.OptionsColumn.AllowEdit = false;
            this.colvariance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "variance", "{0:n2}")});
            this.colvariance.Visible = true;
            this.colvariance.VisibleIndex = 11;
            this.colvariance.Width = 55;
            // 
            // coldealdescription
            // 
            this.coldealdescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.coldealdescription.AppearanceHeader.Options.UseFont = true;
            this.coldealdescription.AppearanceHeader.Options.UseTextOptions = true;
            this.coldealdescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.coldealdescription.Caption = "DealType";
            this.coldealdescription.FieldName = "dealdescription";
            this.coldealdescription.Name = "coldealdescription";
            this.coldealdescription.OptionsColumn.AllowEdit = false;
            this.coldealdescription.Width = 57;
            // 
            // colchargedescription
            // 
            this.colchargedescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colchargedescription.AppearanceHeader.Options.UseFont = true;
            this.colchargedescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colchargedescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colchargedescription.Caption = "ChrgType";
            this.colchargedescription.FieldName = "chargedescription";
            this.colchargedescription.Name = "colchargedescription";
            this.colchargedescription.OptionsColumn.AllowEdit = false;
            this.colchargedescription.Width = 64;
            // 
            // colReceiveId
            // 
            this.colReceiveId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colReceiveId.AppearanceHeader.Options.UseFont = true;
            this.colReceiveId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveId.Caption = "Id";
            this.colReceiveId.FieldName = "ReceiveId";
            this.colReceiveId.Name = "colReceiveId";
            this.colReceiveId.OptionsColumn.AllowEdit = false;
            this.colReceiveId.Width = 40;
            // 
            // colReceiveStoreId
            // 
            this.colReceiveStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colReceiveStoreId.AppearanceHeader.Options.UseFont = true;
            this.colReceiveStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveStoreId.Caption = "Store #";
            this.colReceiveStoreId.FieldName = "ReceiveStoreId";
            this.colReceiveStoreId.Name = "colReceiveStoreId";
            this.colReceiveStoreId.OptionsColumn.AllowEdit = false;
            this.colReceiveStoreId.Visible = true;
            this.colReceiveStoreId.VisibleIndex = 1;
            this.colReceiveStoreId.Width = 48;
            // 
            // colOrderId
            // 
            this.colOrderId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colOrderId.AppearanceHeader.Options.UseFont = true;
            this.colOrderId.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderId.Caption = "OrderId";
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.OptionsColumn.AllowEdit = false;
            // 
            // colOrderStoreId
            // 
            this.colOrderStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colOrderStoreId.AppearanceHeader.Options.UseFont = true;
            this.colOrderStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderStoreId.Caption = "OrderStoreId";
            this.colOrderStoreId.FieldName = "OrderStoreId";
            this.colOrderStoreId.Name = "colOrderStoreId";
            this.colOrderStoreId.OptionsColumn.AllowEdit = false;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colReceiveDate.AppearanceHeader.Options.UseFont = true;
            this.colReceiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveDate.Caption = "Doc Create Date";
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowEdit = false;
            this.colReceiveDate.Width = 74;
            // 
            // colPONumber
            // 
            this.colPONumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colPONumber.AppearanceHeader.Options.UseFont = true;
            this.colPONumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colPONumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPONumber.Caption = "PONumber";
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.OptionsColumn.AllowEdit = false;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
            this.colInvoiceNumber.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colInvoiceNumber.AppearanceCell.Options.UseBackColor = true;
            this.colInvoiceNumber.AppearanceCell.Options.UseForeColor = true;
            this.colInvoiceNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.colInvoiceNumber.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInvoiceNumber.Caption = "Invoice Number";
            this.colInvoiceNumber.ColumnEdit = this.riInvoiceNumber;
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "InvoiceNumber", "{0:n0}")});
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 4;
            this.colInvoiceNumber.Width = 65;
            // 
            // riInvoiceNumber
            // 
            this.riInvoiceNumber.AutoHeight = false;
            this.riInvoiceNumber.MaxLength = 14;
            this.riInvoiceNumber.Name = "riInvoiceNumber";
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
            this.colInvoiceDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colInvoiceDate.AppearanceCell.Options.UseBackColor = true;
            this.colInvoiceDate.AppearanceCell.Options.UseForeColor = true;
            this.colInvoiceDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.colInvoiceDate.AppearanceHeader.Options.UseFont = true;
            this.colInvoiceDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInvoiceDate.Caption = "Invoice Date";
            this.colInvoiceDate.ColumnEdit = this.riInvoiceDate;
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.VisibleIndex = 5;
            this.colInvoiceDate.Width = 68;
            // 
            // riInvoiceDate
            // 
            this.riInvoiceDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riInvoiceDate.AutoHeight = false;
            this.riInvoiceDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riInvoiceDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riInvoiceDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.riInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.riInvoiceDate.Name = "riInvoiceDate";
            // 
            // colOrderStatus
            // 
            this.colOrderStatus.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colOrderStatus.AppearanceHeader.Options.UseFont = true;
            this.colOrderStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderStatus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderStatus.Caption = "OrderStatus";
            this.colOrderStatus.FieldName = "OrderStatus";
            this.colOrderStatus.Name = "colOrderStatus";
            this.colOrderStatus.OptionsColumn.AllowEdit = false;
            // 
            // colTotalCase
            // 
            this.colTotalCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colTotalCase.AppearanceHeader.Options.UseFont = true;
            this.colTotalCase.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalCase.Caption = "TotalCase";
            this.colTotalCase.FieldName = "TotalCase";
            this.colTotalCase.Name = "colTotalCase";
            this.colTotalCase.OptionsColumn.AllowEdit = false;
            // 
            // colTotalUnit
            // 
            this.colTotalUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colTotalUnit.AppearanceHeader.Options.UseFont = true;
            this.colTotalUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalUnit.Caption = "TotalUnit";
            this.colTotalUnit.FieldName = "TotalUnit";
            this.colTotalUnit.Name = "colTotalUnit";
            this.colTotalUnit.OptionsColumn.AllowEdit = false;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colTotalCost.AppearanceHeader.Options.UseFont = true;
            this.colTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalCost.Caption = "Store Gross";
            this.colTotalCost.DisplayFormat.FormatString = "n2";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", "{0:n2}")});
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 8;
            this.colTotalCost.Width = 64;
            // 
            // colExtendedCost
            // 
            this.colExtendedCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colExtendedCost.AppearanceHeader.Options.UseFont = true;
            this.colExtendedCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtendedCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtendedCost.Caption = "Store Total";
            this.colExtendedCost.DisplayFormat.FormatString = "n2";
            this.colExtendedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtendedCost.FieldName = "ExtendedCost";
            this.colExtendedCost.Name = "colExtendedCost";
            this.colExtendedCost.OptionsColumn.AllowEdit = false;
            this.colExtendedCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedCost", "{0:n2}")});
            this.colExtendedCost.Visible = true;
            this.colExtendedCost.VisibleIndex = 9;
            this.colExtendedCost.Width = 69;
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colTotalWeight.AppearanceHeader.Options.UseFont = true;
            this.colTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalWeight.Caption = "TotalWeight";
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierCase
            // 
            this.colSupplierCase.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSupplierCase.AppearanceHeader.Options.UseFont = true;
            this.colSupplierCase.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierCase.Caption = "SupplierCase";
            this.colSupplierCase.FieldName = "SupplierCase";
            this.colSupplierCase.Name = "colSupplierCase";
            this.colSupplierCase.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierCost
            // 
            this.colSupplierCost.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSupplierCost.AppearanceHeader.Options.UseFont = true;
            this.colSupplierCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierCost.Caption = "Supp Total";
            this.colSupplierCost.DisplayFormat.FormatString = "n2";
            this.colSupplierCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSupplierCost.FieldName = "SupplierCost";
            this.colSupplierCost.Name = "colSupplierCost";
            this.colSupplierCost.OptionsColumn.AllowEdit = false;
            this.colSupplierCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SupplierCost", "{0:n2}")});
            this.colSupplierCost.Visible = true;
            this.colSupplierCost.VisibleIndex = 10;
            this.colSupplierCost.Width = 61;
            // 
            // colSupplierWeight
            // 
            this.colSupplierWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSupplierWeight.AppearanceHeader.Options.UseFont = true;
            this.colSupplierWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierWeight.Caption = "SupplierWeight";
            this.colSupplierWeight.FieldName = "SupplierWeight";
            this.colSupplierWeight.Name = "colSupplierWeight";
            this.colSupplierWeight.OptionsColumn.AllowEdit = false;
            // 
            // colDealType
            // 
            this.colDealType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colDealType.AppearanceHeader.Options.UseFont = true;
            this.colDealType.AppearanceHeader.Options.UseTextOptions = true;
            this.colDealType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDealType.Caption = "DealType";
            this.colDealType.FieldName = "DealType";
            this.colDealType.Name = "colDealType";
            this.colDealType.OptionsColumn.AllowEdit = false;
            // 
            // colDealAmount
            // 
            this.colDealAmount.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
            this.colDealAmount.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDealAmount.AppearanceCell.Options.UseBackColor = true;
            this.colDealAmount.AppearanceCell.Options.UseForeColor = true;
            this.colDealAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.colDealAmount.AppearanceHeader.Options.UseFont = true;
            this.colDealAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDealAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDealAmount.Caption = "Deal";
            this.colDealAmount.ColumnEdit = this.riDealAmount;
            this.colDealAmount.FieldName = "DealAmount";
            this.colDealAmount.Name = "colDealAmount";
            this.colDealAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealAmount", "{0:n2}")});
            this.colDealAmount.Visible = true;
            this.colDealAmount.VisibleIndex = 6;
            this.colDealAmount.Width = 55;
            // 
            // riDealAmount
            // 
            this.riDealAmount.AutoHeight = false;
            this.riDealAmount.DisplayFormat.FormatString = "n2";
            this.riDealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riDealAmount.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riDealAmount.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.riDealAmount.Mask.IgnoreMaskBlank = false;
            this.riDealAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riDealAmount.Mask.ShowPlaceHolders = false;
            this.riDealAmount.Name = "riDealAmount";
            // 
            // colChargeType
            // 
            this.colChargeType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colChargeType.AppearanceHeader.Options.UseFont = true;
            this.colChargeType.AppearanceHeader.Options.UseTextOptions = true;
            this.colChargeType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colChargeType.Caption = "ChargeType";
            this.colChargeType.FieldName = "ChargeType";
            this.colChargeType.Name = "colChargeType";
            this.colChargeType.OptionsColumn.AllowEdit = false;
            // 
            // colChargeAmount
            // 
            this.colChargeAmount.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
            this.colChargeAmount.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colChargeAmount.AppearanceCell.Options.UseBackColor = true;
            this.colChargeAmount.AppearanceCell.Options.UseForeColor = true;
            this.colChargeAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.colChargeAmount.AppearanceHeader.Options.UseFont = true;
            this.colChargeAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colChargeAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colChargeAmount.Caption = "Charge";
            this.colChargeAmount.ColumnEdit = this.riChargeAmount;
            this.colChargeAmount.FieldName = "ChargeAmount";
            this.colChargeAmount.Name = "colChargeAmount";
            this.colChargeAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChargeAmount", "{0:n2}")});
            this.colChargeAmount.Visible = true;
            this.colChargeAmount.VisibleIndex = 7;
            this.colChargeAmount.Width = 62;
            // 
            // riChargeAmount
            // 
            this.riChargeAmount.AutoHeight = false;
            this.riChargeAmount.DisplayFormat.FormatString = "n2";
            this.riChargeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riChargeAmount.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.riChargeAmount.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.riChargeAmount.Mask.IgnoreMaskBlank = false;
            this.riChargeAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riChargeAmount.Mask.ShowPlaceHolders = false;
            this.riChargeAmount.Name = "riChargeAmount";
            // 
            // colIsDeliveredOnTime
            // 
            this.colIsDeliveredOnTime.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colIsDeliveredOnTime.AppearanceHeader.Options.UseFont = true;
            this.colIsDeliveredOnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsDeliveredOnTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colIsDeliveredOnTime.Caption = "IsDeliveredOnTime";
            this.colIsDeliveredOnTime.FieldName = "IsDeliveredOnTime";
            this.colIsDeliveredOnTime.Name = "colIsDeliveredOnTime";
            this.colIsDeliveredOnTime.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierId
            // 
            this.colSupplierId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSupplierId.AppearanceHeader.Options.UseFont = true;
            this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierId.Caption = "Supplier Id";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.OptionsColumn.AllowEdit = false;
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 2;
            this.colSupplierId.Width = 61;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "DepartmentId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierUnits
            // 
            this.colSupplierUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSupplierUnits.AppearanceHeader.Options.UseFont = true;
            this.colSupplierUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierUnits.Caption = "SupplierUnits";
            this.colSupplierUnits.FieldName = "SupplierUnits";
            this.colSupplierUnits.Name = "colSupplierUnits";
            this.colSupplierUnits.OptionsColumn.AllowEdit = false;
            // 
            // colReturnTotalUnits
            // 
            this.colReturnTotalUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colReturnTotalUnits.AppearanceHeader.Options.UseFont = true;
            this.colReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReturnTotalUnits.Caption = "ReturnTotalUnits";
            this.colReturnTotalUnits.FieldName = "ReturnTotalUnits";
            this.colReturnTotalUnits.Name = "colReturnTotalUnits";
            this.colReturnTotalUnits.OptionsColumn.AllowEdit = false;
            // 
            // colReturnTotalWeight
            // 
            this.colReturnTotalWeight.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colReturnTotalWeight.AppearanceHeader.Options.UseFont = true;
            this.colReturnTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colReturnTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReturnTotalWeight.Caption = "ReturnTotalWeight";
            this.colReturnTotalWeight.FieldName = "ReturnTotalWeight";
            this.colReturnTotalWeight.Name = "colReturnTotalWeight";
            this.colReturnTotalWeight.OptionsColumn.AllowEdit = false;
            // 
            // colSuppReturnTotalUnits
            // 
            this.colSuppReturnTotalUnits.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSuppReturnTotalUnits.AppearanceHeader.Options.UseFont = true;
            this.colSuppReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colSuppReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSuppReturnTotalUnits.Caption = "SuppReturnTotalUnits";
            this.colSuppReturnTotalUnits.FieldName = "SuppReturnTotalUnits";
            this.colSuppReturnTotalUnits.Name = "colSuppReturnTotalUnits";
            this.colSuppReturnTotalUnits.OptionsColumn.AllowEdit = false;
            // 
            // colSuppReturnTotalWght
            // 
            this.colSuppReturnTotalWght.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colSuppReturnTotalWght.AppearanceHeader.Options.UseFont = true;
            this.colSuppReturnTotalWght.AppearanceHeader.Options.UseTextOptions = true;
            this.colSuppReturnTotalWght.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSuppReturnTotalWght.Caption = "SuppReturnTotalWght";
            this.colSuppReturnTotalWght.FieldName = "SuppReturnTotalWght";
            this.colSuppReturnTotalWght.Name = "colSuppReturnTotalWght";
            this.colSuppReturnTotalWght.OptionsColumn.AllowEdit = false;
            // 
            // colGPExport
            // 
            this.colGPExport.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.colGPExport.AppearanceHeader.Options.UseFont = true;
            this.colGPExport.AppearanceHeader.Options.UseTextOptions = true;
            this.colGPExport.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGPExport.Caption = "GPExport";
            this.colGPExport.FieldName = "GPExport";
            this.colGPExport.Name = "colGPExport";
            this.colGPExport.OptionsColumn.AllowEdit = false;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.pclRecvGrid,
            this.printableComponentLink1,
            this.pclProfitGrid});
            // 
            // pclRecvGrid
            // 
            this.pclRecvGrid.Component = this.recvGrid;
            this.pclRecvGrid.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pclRecvGrid.ImageCollection.ImageStream")));
            this.pclRecvGrid.Landscape = true;
            this.pclRecvGrid.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.pclRecvGrid.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                        "Receiving Document List",
                        "",
                        ""}, new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                        "[Page # of Pages #]",
                        "[Date Printed][Time Printed]",
                        "[User Name]"}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.pclRecvGrid.PrintingSystemBase = this.printingSystem1;
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // pclProfitGrid
            // 
            this.pclProfitGrid.Component = this.profitGrid;
            this.pclProfitGrid.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pclProfitGrid.ImageCollection.ImageStream")));
            this.pclProfitGrid.Landscape = true;
            this.pclProfitGrid.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.pclProfitGrid.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                        "Receiving Profitability Report",
                        "",
                        ""}, new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                        "[Page # of Pages #]",
                        "[Date Printed][Time Printed]",
                        "[User Name]"}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.pclProfitGrid.PrintingSystemBase = this.printingSystem1;
            // 
            // profitGrid
            // 
            this.profitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profitGrid.Location = new System.Drawing.Point(0, 0);
            this.profitGrid.MainView = this.profitGridView;
            this.profitGrid.Name = "profitGrid";
            this.profitGrid.Size = new System.Drawing.Size(948, 457);
            this.profitGrid.TabIndex = 0;
            this.profitGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profitGridView});
            // 
            // profitGridView
            // 
            this.profitGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.profitGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.profitGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.profitGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.profitGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartmentKey,
            this.colDepartmentName,
            this.colSupplierId2,
            this.colSupplierName2,
            this.colReceiveStoreId2,
            this.colNetcost,
            this.colNetDeal,
            this.colNetCharge,
            this.colNetExtCost,
            this.colNetRetail,
            this.colNetUnits,
            this.colNetWeight,
            this.colNetGmPct,
            this.colDepositIn,
            this.colDepositOut,
            this.colNetDeposit});
            this.profitGridView.CustomizationFormBounds = new System.Drawing.Rectangle(808, 438, 216, 178);
            this.profitGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.profitGridView.GridControl = this.profitGrid;
            this.profitGridView.Name = "profitGridView";
            this.profitGridView.OptionsBehavior.Editable = false;
            this.profitGridView.OptionsView.ShowAutoFilterRow = true;
            this.profitGridView.OptionsView.ShowFooter = true;
            this.profitGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.profitGridView_CustomSummaryCalculate);
            // 
            // colDepartmentKey
            // 
            this.colDepartmentKey.Caption = "DeptId";
            this.colDepartmentKey.FieldName = "MajorDepartmentId";
            this.colDepartmentKey.Name = "colDepartmentKey";
            this.colDepartmentKey.Visible = true;
            this.colDepartmentKey.VisibleIndex = 0;
            this.colDepartmentKey.Width = 48;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Dept Name";
            this.colDepartmentName.FieldName = "department_name";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 1;
            this.colDepartmentName.Width = 70;
            // 
            // colSupplierId2
            // 
            this.colSupplierId2.Caption = "Supp. Id";
            this.colSupplierId2.FieldName = "supplierid";
            this.colSupplierId2.Name = "colSupplierId2";
            this.colSupplierId2.Visible = true;
            this.colSupplierId2.VisibleIndex = 2;
            this.colSupplierId2.Width = 58;
            // 
            // colSupplierName2
            // 
            this.colSupplierName2.Caption = "Supp. Name";
            this.colSupplierName2.FieldName = "suppliername";
            this.colSupplierName2.Name = "colSupplierName2";
            this.colSupplierName2.Visible = true;
            this.colSupplierName2.VisibleIndex = 3;
            this.colSupplierName2.Width = 128;
            // 
            // colReceiveStoreId2
            // 
            this.colReceiveStoreId2.Caption = "Store Id";
            this.colReceiveStoreId2.DisplayFormat.FormatString = "####";
            this.colReceiveStoreId2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveStoreId2.FieldName = "receivestoreid";
            this.colReceiveStoreId2.Name = "colReceiveStoreId2";
            this.colReceiveStoreId2.Visible = true;
            this.colReceiveStoreId2.VisibleIndex = 4;
            this.colReceiveStoreId2.Width = 49;
            // 
            // colNetcost
            // 
            this.colNetcost.Caption = "Cost";
            this.colNetcost.DisplayFormat.FormatString = "n2";
            this.colNetcost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetcost.FieldName = "net_cost";
            this.colNetcost.Name = "colNetcost";
            this.colNetcost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_cost", "{0:n2}")});
            this.colNetcost.Visible = true;
            this.colNetcost.VisibleIndex = 5;
            this.colNetcost.Width = 39;
            // 
            // colNetDeal
            // 
            this.colNetDeal.Caption = "Deal";
            this.colNetDeal.DisplayFormat.FormatString = "n2";
            this.colNetDeal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetDeal.FieldName = "net_deal";
            this.colNetDeal.Name = "colNetDeal";
            this.colNetDeal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_deal", "{0:n2}")});
            this.colNetDeal.Visible = true;
            this.colNetDeal.VisibleIndex = 6;
            this.colNetDeal.Width = 31;
            // 
            // colNetCharge
            // 
            this.colNetCharge.Caption = "Charge";
            this.colNetCharge.DisplayFormat.FormatString = "n2";
            this.colNetCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetCharge.FieldName = "net_charge";
            this.colNetCharge.Name = "colNetCharge";
            this.colNetCharge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_charge", "{0:n2}")});
            this.colNetCharge.Visible = true;
            this.colNetCharge.VisibleIndex = 7;
            this.colNetCharge.Width = 46;
            // 
            // colNetExtCost
            // 
            this.colNetExtCost.Caption = "Ext Cost";
            this.colNetExtCost.DisplayFormat.FormatString = "n2";
            this.colNetExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetExtCost.FieldName = "net_ext_cost";
            this.colNetExtCost.Name = "colNetExtCost";
            this.colNetExtCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_ext_cost", "{0:n2}")});
            this.colNetExtCost.Visible = true;
            this.colNetExtCost.VisibleIndex = 8;
            this.colNetExtCost.Width = 50;
            // 
            // colNetRetail
            // 
            this.colNetRetail.Caption = "Retail";
            this.colNetRetail.DisplayFormat.FormatString = "n2";
            this.colNetRetail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetRetail.FieldName = "net_retail";
            this.colNetRetail.Name = "colNetRetail";
            this.colNetRetail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_retail", "{0:n2}")});
            this.colNetRetail.Visible = true;
            this.colNetRetail.VisibleIndex = 9;
            this.colNetRetail.Width = 35;
            // 
            // colNetUnits
            // 
            this.colNetUnits.Caption = "Units";
            this.colNetUnits.DisplayFormat.FormatString = "n0";
            this.colNetUnits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetUnits.FieldName = "net_units";
            this.colNetUnits.Name = "colNetUnits";
            this.colNetUnits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_units", "{0:n0}")});
            this.colNetUnits.Visible = true;
            this.colNetUnits.VisibleIndex = 11;
            this.colNetUnits.Width = 56;
            // 
            // colNetWeight
            // 
            this.colNetWeight.Caption = "Weight";
            this.colNetWeight.DisplayFormat.FormatString = "n2";
            this.colNetWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetWeight.FieldName = "net_weight";
            this.colNetWeight.Name = "colNetWeight";
            this.colNetWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_weight", "{0:n2}")});
            this.colNetWeight.Visible = true;
            this.colNetWeight.VisibleIndex = 12;
            this.colNetWeight.Width = 60;
            // 
            // colNetGmPct
            // 
            this.colNetGmPct.Caption = "GM Pct";
            this.colNetGmPct.DisplayFormat.FormatString = "n2";
            this.colNetGmPct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetGmPct.FieldName = "net_gm_pct";
            this.colNetGmPct.Name = "colNetGmPct";
            this.colNetGmPct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "net_gm_pct", "{0:n2}")});
            this.colNetGmPct.Visible = true;
            this.colNetGmPct.VisibleIndex = 10;
            this.colNetGmPct.Width = 51;
            // 
            // colDepositIn
            // 
            this.colDepositIn.Caption = "Deposit In";
            this.colDepositIn.DisplayFormat.FormatString = "n2";
            this.colDepositIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepositIn.FieldName = "in_deposit";
            this.colDepositIn.Name = "colDepositIn";
            this.colDepositIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_deposit", "{0:n2}")});
            this.colDepositIn.Visible = true;
            this.colDepositIn.VisibleIndex = 13;
            // 
            // colDepositOut
            // 
            this.colDepositOut.Caption = "Deposit Out";
            this.colDepositOut.DisplayFormat.FormatString = "n2";
            this.colDepositOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDepositOut.FieldName = "out_deposit";
            this.colDepositOut.Name = "colDepositOut";
            this.colDepositOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_deposit", "{0:n2}")});
            this.colDepositOut.Visible = true;
            this.colDepositOut.VisibleIndex = 14;
            this.colDepositOut.Width = 91;
            // 
            // colNetDeposit
            // 
            this.colNetDeposit.Caption = "Net Deposit";
            this.colNetDeposit.DisplayFormat.FormatString = "n2";
            this.colNetDeposit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetDeposit.FieldName = "net_deposit";
            this.colNetDeposit.Name = "colNetDeposit";
            this.colNetDeposit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_deposit", "{0:n2}")});
            this.colNetDeposit.Visible = true;
            this.colNetDeposit.VisibleIndex = 15;
            this.colNetDeposit.Width = 92;
            // 
            // tabs
            // 
            this.tabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 137);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.documentsTab;
            this.tabs.Size = new System.Drawing.Size(1046, 475);
            this.tabs.TabIndex = 6;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.documentsTab,
            this.exportTab,
            this.profitabilityTabPage});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // documentsTab
            // 
            this.documentsTab.Controls.Add(this.recvGrid);
            this.documentsTab.Image = ((System.Drawing.Image)(resources.GetObject("documentsTab.Image")));
            this.documentsTab.Name = "documentsTab";
            this.documentsTab.Size = new System.Drawing.Size(1046, 452);
            this.documentsTab.Text = "Documents";
            // 
            // exportTab
            // 
            this.exportTab.Controls.Add(this.splitContainerControl1);
            this.exportTab.Image = ((System.Drawing.Image)(resources.GetObject("exportTab.Image")));
            this.exportTab.Name = "exportTab";
            this.exportTab.PageVisible = false;
            this.exportTab.Size = new System.Drawing.Size(948, 457);
            this.exportTab.Text = "Export";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gpHeaderGrid);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Header File";
            this.splitContainerControl1.Panel2.Controls.Add(this.gpDetailGrid);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Detail File";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(948, 457);
            this.splitContainerControl1.SplitterPosition = 494;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gpHeaderGrid
            // 
            this.gpHeaderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpHeaderGrid.Location = new System.Drawing.Point(0, 0);
            this.gpHeaderGrid.MainView = this.gpHeaderGridView;
            this.gpHeaderGrid.Name = "gpHeaderGrid";
            this.gpHeaderGrid.Size = new System.Drawing.Size(494, 457);
            this.gpHeaderGrid.TabIndex = 0;
            this.gpHeaderGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gpHeaderGridView});
            // 
            // gpHeaderGridView
            // 
            this.gpHeaderGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpHeaderGridView.GridControl = this.gpHeaderGrid;
            this.gpHeaderGridView.Name = "gpHeaderGridView";
            this.gpHeaderGridView.OptionsBehavior.Editable = false;
            this.gpHeaderGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gpHeaderGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gpDetailGrid
            // 
            this.gpDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDetailGrid.Location = new System.Drawing.Point(0, 0);
            this.gpDetailGrid.MainView = this.gpDetailGridView;
            this.gpDetailGrid.Name = "gpDetailGrid";
            this.gpDetailGrid.Size = new System.Drawing.Size(449, 457);
            this.gpDetailGrid.TabIndex = 1;
            this.gpDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gpDetailGridView});
            // 
            // gpDetailGridView
            // 
            this.gpDetailGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpDetailGridView.GridControl = this.gpDetailGrid;
            this.gpDetailGridView.Name = "gpDetailGridView";
            this.gpDetailGridView.OptionsBehavior.Editable = false;
            this.gpDetailGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gpDetailGridView.OptionsView.ShowGroupPanel = false;
            // 
            // profitabilityTabPage
            // 
            this.profitabilityTabPage.Controls.Add(this.profitGrid);
            this.profitabilityTabPage.Image = ((System.Drawing.Image)(resources.GetObject("profitabilityTabPage.Image")));
            this.profitabilityTabPage.Name = "profitabilityTabPage";
            this.profitabilityTabPage.PageVisible = false;
            this.profitabilityTabPage.Size = new System.Drawing.Size(948, 457);
            this.profitabilityTabPage.Text = "Profitability";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "TXT";
            this.saveFileDialog1.Filter = "TXT Files|*.txt|All files|*.*";
            this.saveFileDialog1.Title = "Save";
            // 
            // recvGridHelper
            // 
            this.recvGridHelper.CurrentLayoutName = null;
            this.recvGridHelper.EmptyGridText = "No data to display";
            this.recvGridHelper.GridControl = this.recvGrid;
            this.recvGridHelper.NamedLayouts = null;
            this.recvGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.recvGridHelper.UserConfig = null;
            this.recvGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.recvGridHelper_CustomHeaderFooter);
            // 
            // profitGridHelper
            // 
            this.profitGridHelper.CurrentLayoutName = null;
            this.profitGridHelper.EmptyGridText = "No data to display";
            this.profitGridHelper.GridControl = this.profitGrid;
            this.profitGridHelper.NamedLayouts = null;
            this.profitGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.profitGridHelper.UserConfig = null;
            this.profitGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.profitGridHelper_CustomHeaderFooter);
            // 
            // bbiAuditTrail
            // 
            this.bbiAuditTrail.Caption = "barButtonItem1";
            this.bbiAuditTrail.Glyph = global::CydeRex.UI.Properties.Resources.audit_history;
            this.bbiAuditTrail.Id = 13;
            this.bbiAuditTrail.Name = "bbiAuditTrail";
            this.bbiAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAuditTrail_ItemClick);
            // 
            // ReceivingReconciliation
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReceivingReconciliation";
            this.Size = new System.Drawing.Size(1046, 612);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ReceivingReconciliation_RestoreUISettings);
            this.Load += new System.EventHandler(this.ReceivingSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitCheckEdit.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nonGpcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpCheckEdit.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reconciledCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notReconciledCheckEdit.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inBalanceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.withinToleranceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outOfBalanceCheckEdit.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notExportedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recvGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riReconciled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riExported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDealAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riChargeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclRecvGrid.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclProfitGrid.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.documentsTab.ResumeLayout(false);
            this.exportTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpHeaderGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpHeaderGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpDetailGridView)).EndInit();
            this.profitabilityTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recvGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
	}
}
