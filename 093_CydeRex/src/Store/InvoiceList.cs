/*
 * Lists receiving documents (inbound invoices and outbound returns) in a module with two tabs. The
 * Active tab fills receiversGrid from ReceivingService.GetReceiveHeaders each time the module is
 * entered or refreshed. The History tab runs a separate query only when its Refresh button is
 * pressed, filtered by an optional supplier and an optional validated date range. New documents
 * are created through AppDb after a supplier is picked in GenericLookup, then opened as their own
 * plugin through UIController.CreatePlugin with ReceivingDocumentArgs. History links open
 * documents with status 1 or 2 for editing and show documents with status 3 or 4 as a
 * ReceivingReport in a print preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using System.Windows.Forms;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;
using WELVANIX.UI.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using CydeRex.Store.Args;
using CydeRex.Shared.Args;
using CydeRex.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace CydeRex.Store
{
    [CaptionAttribute("Invoices")]
    [SecurityRoleAttribute("Receiving")]
    [StartArgsTypeAttribute(typeof(InvoiceListArgs))]
    [SmallImageAttribute("cubes_red")]
    [LargeImageAttribute("cubes_red_32x32")]
    public class InvoiceList : PluginModule
    {
        #region Private Variables

        /// <summary>
        /// Bound to receiversGrid in InitializeComponent; it sets the empty-grid text and print
        /// margins for the active grid.
        /// </summary>
        private WELVANIX.UI.Controls.XtraGridHelper receiversGridHelper;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.GridControl receiversGrid;
        private DevExpress.XtraBars.BarCheckItem reconciledCheckItem;
        private DevExpress.XtraBars.BarCheckItem outOfToleranceCheckItem;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView receiversGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        /// <summary>
        /// Bound to the DocStatus field. DeleteSelectedRows reads it per row and refuses values 3
        /// and 4, which the description combo shows as "Reconciled" and "At Hq".
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocStatusDescription;
        /// <summary>
        /// Holds the integer ReceiveId that the delete and open-link handlers read back with an
        /// (int) cast. It is also the column both views sort on, descending.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveItemCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnItemCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReceiveDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPoNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierUnits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalCase;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnTotalUnits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReturnTotalWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSuppReturnTotalUnits;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSuppReturnTotalWght;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colReceiveIdHyperLinkEdit;
        /// <summary>
        /// Starts disabled. The Load handler replaces the value set in InitializeComponent, and
        /// RefreshData reads it only while restrictByDateBarEditItem is checked.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem startDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem endDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarButtonItem newReturn;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDocType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocTypeDescription;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// When unchecked, RefreshData ignores both active-tab date editors and queries from
        /// 1900-01-01 to 2999-01-01.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem restrictByDateBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riDocStatus2;
        private System.Windows.Forms.ImageList statusImageList;
        private System.Windows.Forms.ImageList docTypeImageList;
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage activeTab;
        private DevExpress.XtraTab.XtraTabPage historyTab;
        private DevExpress.XtraBars.StandaloneBarDockControl activeBarDock1;
        private DevExpress.XtraBars.StandaloneBarDockControl activeBarDock2;
        private DevExpress.XtraBars.Bar historyBar;
        private DevExpress.XtraBars.StandaloneBarDockControl historyBarDock;
        private DevExpress.XtraBars.BarButtonItem close2Button;
        private DevExpress.XtraEditors.PanelControl historyTopPanel;
        private DevExpress.XtraBars.BarButtonItem refreshHistoryButton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit historyEndDateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit historyStartDateEdit;
        private DevExpress.XtraGrid.GridControl historyGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView historyGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        /// <summary>
        /// Value is a SupplierId, display is SupplierNameAndId. A null value means no supplier
        /// filter in the history query.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit supplierLookupEdit;
        /// <summary>
        /// Despite its name, checking this box turns the date range on. Unchecked means the history
        /// query ignores dates.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit historyAnyDateCheckEdit;
        private WELVANIX.UI.Controls.XtraGridHelper historyGridHelper;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        /// <summary>
        /// Points at historyGrid in landscape with 50-unit margins, registered in printingSystem1's
        /// Links.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        /// <summary>
        /// Holds IsNotBlank rules for both history date editors. refreshHistoryButton_ItemClick
        /// calls Validate before it casts their values.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colChargeAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraBars.BarButtonItem bbiAuditTrail;

        #endregion Private Variables
        #region Constructors

        public InvoiceList(InvoiceListArgs args)
        {
            // Args is assigned before InitializeComponent, so it is already set when the controls
            // are built.
            Args = args;
			InitializeComponent();
        }

        #endregion Constructors
        #region Properties
        #endregion Properties
        #region Overrides
        /// <summary>
        /// The args are not inspected, so true is returned for every request passed in.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args)
        {
            // Never let them have more than 1
			return true;
        }
        #endregion Overrides
        #region Event Handlers

        private void ReceivingDocumentList_Load(object sender,
            EventArgs e)
        {
            // Steps back (int)DayOfWeek days, which lands on the latest Sunday because Sunday is
            // 0. For example, a Wednesday (3) goes back 3 days, and a Sunday stays on today.
            startDateBarEditItem.EditValue = DateTime.Today.AddDays((int) DateTime.Today.DayOfWeek * -1);
            // The end of the default range is 30 days ahead of today, not the end of the week.
            endDateBarEditItem.EditValue = DateTime.Today.AddDays(30);

            // The supplier list for the History tab is loaded once per Load. It is not reloaded by
            // either refresh.
            SupplierService service = new SupplierService();
            DataTable supplierTable = service.FindDsdSuppliers();
            
            // sort on the numeric Id (again, no constant db expression here)
            supplierTable.DefaultView.Sort = "NumericSupplierId ASC";
            // Binding the DataTable makes the lookup use its DefaultView, so the sort set just
            // above is applied.
            supplierLookupEdit.Properties.DataSource = supplierTable;
        }

        private void closeButton_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the Active tab grid from scratch. Both the module's Enter event and the Refresh
        /// button (F5) call it, and so does DeleteSelectedRows after it has deleted rows.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
                // Control.Update paints any pending invalid regions now, before the blocking query
                // starts.
                Update();

                // These wide bounds act as "no restriction" when the checkbox is off, or when one
                // editor is empty.
                DateTime startDate = new DateTime(1900, 1, 1);
                DateTime endDate = new DateTime(2999, 1, 1);

                // Only restrict by date range if the user wants to
                if (restrictByDateBarEditItem.Checked)
                {
                    // The "is DateTime" test covers a cleared editor (AllowNullInput is True). A
                    // null value keeps the wide default for that side only.
                    if (startDateBarEditItem.EditValue is DateTime)
                        startDate = (DateTime) startDateBarEditItem.EditValue;
                    if (endDateBarEditItem.EditValue is DateTime)
                        endDate = (DateTime) endDateBarEditItem.EditValue;
                }

                ReceivingService service = new ReceivingService(Name);
                DataTable table = service.GetReceiveHeaders(startDate, endDate, true,
                    true);

                // Replacing DataSource discards the previous table, so any earlier row handles no
                // longer apply.
                receiversGrid.DataSource = table;
                // The new data would otherwise open with a selection, and a stray Delete key could
                // then act on it.
                receiversGridView.ClearSelection();
            }
        }

        private void refreshButton_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Creates an inbound document. Only DialogResult.Cancel aborts, so any other result goes
        /// on to read the selected row from lookup._dr.
        /// </summary>
        private void newButton_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SupplierService svc = new SupplierService();

            DataTable supplierTable = svc.FindReceivableSuppliers();

            GenericLookup lookup = new GenericLookup("New Document (Inbound)", "Select a supplier.",
                supplierTable, ParentForm);

            DialogResult result = lookup.Show();

            if (result == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                // The AppDb is opened on a new connection and disposed once the header exists and
                // the document plugin has been requested.
                using (AppDb db = new AppDb(NewConnection(), Name, null, false, true))
                {
                    string supplierId = lookup._dr["SupplierId"].ToString();

                    // The new header is created for this store's number. Its own ReceiveId and
                    // ReceiveStoreId are what get passed to the document plugin.
                    ReceiveHeader rh = db.ReceiveHeader.CreateInbound(supplierId,
                        Settings.Shared.StoreNumber, null);

                    UIController.CreatePlugin(new ReceivingDocumentArgs(rh.ReceiveId,
                        rh.ReceiveStoreId), false);
                }
            }
        }

        private void deleteButton_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Public, and reached from the Delete toolbar button and from the Delete key on
        /// receiversGridView. It confirms once for the whole selection, then deletes row by row and
        /// refreshes at the end.
        /// </summary>
        public void DeleteSelectedRows()
        {
            // GetSelectedRows can include group-row handles, because multi-select and grouping are
            // both possible in this view.
            int[] selRows = receiversGridView.GetSelectedRows();

            if(selRows.Length == 0)
                return;

            int rowCount = 0;

            // Only data rows are counted for the prompt. For example, 2 group rows plus 3 data
            // rows gives "Delete 3 receivers?".
            for (int i = 0; i < selRows.Length; i++)
            {
                if (receiversGridView.IsDataRow( selRows[i] ) )
                    rowCount++;
            }

            DialogResult result = Messenger.AskOkCancel(
                string.Format("Delete {0} receivers?", rowCount), ParentForm);

            if (result != DialogResult.OK)
                return;

            using (new CursorChanger())
            {
                using (AppDb db = new AppDb(NewConnection(), Name, null, false, true))
                {
                    // The handles captured in selRows stay valid across the loop, because the grid
                    // is not reloaded until RefreshData runs after it.
                    for (int i = 0; i < selRows.Length; i++)
                    {
                        if (!receiversGridView.IsDataRow(selRows[i]))
                            continue;

                        int receiveId = (int)receiversGridView.GetRowCellValue(selRows[i], colReceiveId);
                        int docStatus = (int) receiversGridView.GetRowCellValue( selRows[i], colDocStatus );
                   
                        // Can't delete closed or at hq
                        if( docStatus == 3 || 
                            docStatus == 4)
                        {
                            // A refused row only raises a warning. The loop goes on, so the other
                            // selected rows are still deleted.
                            Messenger.Warn( string.Format
                                ("Cannot delete receiver {0:n0}.", receiveId), ParentForm);
                            continue;
                        }
                        
                        // The store number comes from Settings rather than from the row. Each row
                        // is deleted in its own call on the shared AppDb.
                        db.ReceiveHeader.Delete(
                            receiveId, (int)CydeRex.Settings.Shared.StoreNumber, null);
                    }
                }
            }

            RefreshData();
        }

        private void colReceiveIdHyperLinkEdit_OpenLink(object sender,
            OpenLinkEventArgs e)
        {
            // A negative focused handle means a group row, the auto-filter row or no row at all,
            // and those have no ReceiveId to open.
            if (receiversGridView.FocusedRowHandle < 0)
                return;

            int receiveId = (int)receiversGridView.GetFocusedRowCellValue(colReceiveId);

            // Active-tab documents are opened with this store's number, while the History tab uses
            // each row's own ReceiveStoreId.
            UIController.CreatePlugin(new ReceivingDocumentArgs(
                receiveId, Settings.Shared.StoreNumber), false);
        }

        private void OpenFocusedRow()
        {
            if (receiversGridView.FocusedRowHandle < 0)
                return;
            
            int receiveId = (int) receiversGridView.GetFocusedRowCellValue(colReceiveId);

            UIController.CreatePlugin(new ReceivingDocumentArgs(
                receiveId, Settings.Shared.StoreNumber), false);
        }

        /// <summary>
        /// The same flow as newButton_ItemClick, except that CreateOutbound makes the header. It is
        /// bound to Ctrl+U.
        /// </summary>
        private void newReturn_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SupplierService svc = new SupplierService();

            DataTable supplierTable = svc.FindReceivableSuppliers();

            GenericLookup lookup = new GenericLookup("New Document (Outbound)", "Select a supplier.",
                supplierTable, ParentForm);

            DialogResult result = lookup.Show();

            if (result == DialogResult.Cancel)
                return;

            using (new CursorChanger())
            {
                using (AppDb db = new AppDb(NewConnection(), Name, null, false, true))
                {
                    string supplierId = lookup._dr["SupplierId"].ToString();

                    ReceiveHeader rh = db.ReceiveHeader.CreateOutbound(supplierId,
                        Settings.Shared.StoreNumber, null);

                    UIController.CreatePlugin(new ReceivingDocumentArgs(rh.ReceiveId,
                        rh.ReceiveStoreId), false);
                }
            }
        }

        private void receiversGridView_KeyDown(object sender,
            KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                DeleteSelectedRows();
        }

        private void restrictByDateBarEditItem_CheckedChanged(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Keeps both date editors enabled only while the restriction is checked. They start
            // disabled, matching the unchecked state.
            startDateBarEditItem.Enabled =
                endDateBarEditItem.Enabled = restrictByDateBarEditItem.Checked;
        }

        private void InvoiceList_RestoreUISettings(object sender,
            EventArgs e)
        {

        }

        private void refreshHistoryButton_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The progress reporter is disposed on every exit, including the early return when
            // validation fails.
            using (IProgressReporter pr = CreateProgressReporter("Refreshing...", ""))
            {
                DateTime startDate = new DateTime(1900, 1, 1);
                DateTime endDate = new DateTime(2999, 1, 1);

                // Only restrict by date range if the user wants to
                if (historyAnyDateCheckEdit.Checked)
                {

                    // make sure the editors are valid before searching by date
                    if (!dxValidationProvider1.Validate())
                        return;

                    startDate = (DateTime)historyStartDateEdit.EditValue;
                    endDate = (DateTime)historyEndDateEdit.EditValue;

                }

                string supplierId = null;

                // Clearing the lookup through its Close button sets EditValue to null, which
                // leaves supplierId null, so no supplier filter is applied.
                if (supplierLookupEdit.EditValue != null)
                    supplierId = supplierLookupEdit.EditValue.ToString();

                ReceivingService service = new ReceivingService(Name);
                // Unlike RefreshData, this uses the seven-argument overload and passes the
                // optional supplier through.
                DataTable table = service.GetReceiveHeaders(startDate, endDate, false,
                    false, true, true, supplierId);

                historyGrid.DataSource = table;
                historyGridView.ClearSelection();
            }
        }

        private void historyAnyDateCheckEdit_CheckedChanged(object sender,
            EventArgs e)
        {
            // The editors disallow null input, but they start with null values. That is why the
            // rules in dxValidationProvider1 are needed before a date search.
            historyStartDateEdit.Enabled =
                historyEndDateEdit.Enabled = historyAnyDateCheckEdit.Checked;
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender,
            OpenLinkEventArgs e)
        {
            // handles open and closed rows
            if (!historyGridView.IsDataRow(historyGridView.FocusedRowHandle))
                return;

            // GetFocusedDataRow returns the underlying DataRow, so the columns can be read by
            // field name whether or not they are shown in the grid.
            DataRow focusedRow = historyGridView.GetFocusedDataRow();

            int docStatus = (int)focusedRow["DocStatus"];
            int receiveId = (int)focusedRow["ReceiveId"];
            // Unboxing needs the exact type, so the ReceiveStoreId column must hold Int16 values
            // and ReceiveId and DocStatus must hold Int32 values.
            short storeId = (short)focusedRow["ReceiveStoreId"];

            // Statuses 1 and 2 open the editable document, and 3 and 4 print it. Any other value
            // falls through, and nothing happens.
            switch (docStatus)
            {
                case 1:
                case 2:
                    // currently receiving means its open and accepting changes
                    // open the document for editing
                    UIController.CreatePlugin(new ReceivingDocumentArgs(
                        receiveId, storeId), false);

                    break;

                case 3:
                case 4:
                    // closed is stored somewhere else - we can just print the report
                    PrintDocument(receiveId, storeId);

                    break;
            }
        }

        /// <summary>
        /// Builds a ReceivingReport from the service's dataset and shows it in a modal print
        /// preview. The report pages must exist before the preview is bound.
        /// </summary>
        private void PrintDocument(int receiveId,
            short storeId)
        {
            using (new CursorChanger())
            {
                ReceivingService service = new ReceivingService(Name);

                DataSet ds = service.GetReceivingReportDataset(receiveId, storeId);

                ReceivingReport report = new ReceivingReport();
                report.DataSource = ds;
                // CreateDocument generates the pages into the report's PrintingSystem. The preview
                // form below is given that same PrintingSystem.
                report.CreateDocument();

                var form = new PrintPreviewRibbonFormEx();
                form.PrintingSystem = report.PrintingSystem;
                form.ShowDialog();
            }
        }

        private void supplierLookupEdit_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the Close button, added second in InitializeComponent after the Combo
            // button at index 0.
            if (e.Button.Index == 1)
                supplierLookupEdit.EditValue = null;
        }

        private void historyGridHelper_CustomHeaderFooter(object sender,
            CustomHeaderFooterEventArgs e)
        {
            // Null date values format as empty strings, so an unset range prints as " - ". The
            // text reflects the editors when printing, not the query that last ran.
            e.HeaderCRightText =
                string.Format("{0}, {1:MM/dd/yyyy} - {2:MM/dd/yyyy}",
                supplierLookupEdit.Text, historyStartDateEdit.EditValue, historyEndDateEdit.EditValue);
        }

        private void InvoiceList_Enter(object sender,
            EventArgs e)
        {
            // Enter fires whenever focus moves into the module, so the Active tab is requeried
            // each time, for example when returning from a document plugin.
            RefreshData();
        }

        private void close2Button_ItemClick(object sender,
            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void bbiAuditTrail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
 		    // handles open and closed rows
            if (!historyGridView.IsDataRow(historyGridView.FocusedRowHandle))
                return;

            DataRow focusedRow = historyGridView.GetFocusedDataRow();

            int receiveId = (int)focusedRow["ReceiveId"];
            short storeId = (short)focusedRow["ReceiveStoreId"];

            // The "g0" format writes the integers with no group separators. For example, 12345
            // becomes "12345", as the audit trail expects identifiers passed as strings.
            AuditTrailArgs args = new AuditTrailArgs(AuditType.Receiving, string.Format("{0:g0}", receiveId), string.Format("{0:g0}", storeId));

            UIController.CreatePlugin(args, false);
       }

        #endregion Event Handlers
        #region Methods
        #endregion Methods
        #region Misc Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the bar manager, grid helpers, image lists,
            // printing system and validation provider registered with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. On the Active tab, two standalone bars (actions, and date
        /// range) sit above receiversGrid. On the History tab, a bar and a filter panel sit above
        /// historyGrid. Both banded views allow multi-select, show an auto-filter row and footer
        /// count and sum summaries, sort by ReceiveId descending, and keep the "Vendor Totals" band
        /// hidden. It also wires every event handler in this class and attaches the not-blank rules
        /// to the history date editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceList));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.newReturn = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.activeBarDock1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.restrictByDateBarEditItem = new DevExpress.XtraBars.BarCheckItem();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.activeBarDock2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.historyBar = new DevExpress.XtraBars.Bar();
            this.close2Button = new DevExpress.XtraBars.BarButtonItem();
            this.refreshHistoryButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAuditTrail = new DevExpress.XtraBars.BarButtonItem();
            this.historyBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.reconciledCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.outOfToleranceCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.receiversGrid = new DevExpress.XtraGrid.GridControl();
            this.receiversGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReceiveIdHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDocStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riDocStatus2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.statusImageList = new System.Windows.Forms.ImageList(this.components);
            this.colDocStatusDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDocType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riDocType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.docTypeImageList = new System.Windows.Forms.ImageList(this.components);
            this.colReceiveDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPoNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSupplierId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colChargeAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnTotalUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnTotalWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReceiveItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnItemCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSupplierCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierCase = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSuppReturnTotalUnits = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSuppReturnTotalWght = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocTypeDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.receiversGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.activeTab = new DevExpress.XtraTab.XtraTabPage();
            this.historyTab = new DevExpress.XtraTab.XtraTabPage();
            this.historyGrid = new DevExpress.XtraGrid.GridControl();
            this.historyGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn28 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn29 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn23 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn24 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn25 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn26 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn27 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.historyTopPanel = new DevExpress.XtraEditors.PanelControl();
            this.historyAnyDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.supplierLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.historyEndDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.historyStartDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.historyGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colReceiveIdHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocStatus2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.activeTab.SuspendLayout();
            this.historyTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyTopPanel)).BeginInit();
            this.historyTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyAnyDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.bar1,
            this.historyBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.activeBarDock1);
            this.barManager1.DockControls.Add(this.activeBarDock2);
            this.barManager1.DockControls.Add(this.historyBarDock);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.reconciledCheckItem,
            this.newButton,
            this.refreshButton,
            this.deleteButton,
            this.outOfToleranceCheckItem,
            this.startDateBarEditItem,
            this.endDateBarEditItem,
            this.newReturn,
            this.restrictByDateBarEditItem,
            this.close2Button,
            this.refreshHistoryButton,
            this.bbiAuditTrail});
            this.barManager1.MaxItemId = 23;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Receiver List Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newReturn, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.StandaloneBarDockControl = this.activeBarDock1;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 8;
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.ImageOptions.ImageIndex = 4;
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New Invoice";
            this.newButton.Id = 7;
            this.newButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.form_yellow;
            this.newButton.ImageOptions.ImageIndex = 10;
            this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // newReturn
            // 
            this.newReturn.Caption = "New Return";
            this.newReturn.Id = 14;
            this.newReturn.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.form_red;
            this.newReturn.ImageOptions.ImageIndex = 11;
            this.newReturn.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.newReturn.Name = "newReturn";
            this.newReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newReturn_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 9;
            this.deleteButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.ImageOptions.ImageIndex = 2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // activeBarDock1
            // 
            this.activeBarDock1.AutoSize = true;
            this.activeBarDock1.CausesValidation = false;
            this.activeBarDock1.Dock = System.Windows.Forms.DockStyle.Top;
            this.activeBarDock1.Location = new System.Drawing.Point(0, 0);
            this.activeBarDock1.Manager = this.barManager1;
            this.activeBarDock1.Name = "activeBarDock1";
            this.activeBarDock1.Size = new System.Drawing.Size(1030, 31);
            this.activeBarDock1.Text = "standaloneBarDockControl1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.restrictByDateBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.startDateBarEditItem, "", false, true, true, 87, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.endDateBarEditItem, "", false, true, true, 89, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.RotateWhenVertical = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.activeBarDock2;
            this.bar1.Text = "Custom 2";
            // 
            // restrictByDateBarEditItem
            // 
            this.restrictByDateBarEditItem.Caption = "Restrict by Invoice Date Range";
            this.restrictByDateBarEditItem.Id = 18;
            this.restrictByDateBarEditItem.Name = "restrictByDateBarEditItem";
            this.restrictByDateBarEditItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.restrictByDateBarEditItem_CheckedChanged);
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date";
            this.startDateBarEditItem.Edit = this.repositoryItemDateEdit1;
            this.startDateBarEditItem.EditValue = new System.DateTime(2006, 7, 5, 12, 49, 27, 93);
            this.startDateBarEditItem.Enabled = false;
            this.startDateBarEditItem.Id = 12;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date";
            this.endDateBarEditItem.Edit = this.repositoryItemDateEdit2;
            this.endDateBarEditItem.EditValue = new System.DateTime(2006, 7, 5, 12, 49, 37, 287);
            this.endDateBarEditItem.Enabled = false;
            this.endDateBarEditItem.Id = 13;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // activeBarDock2
            // 
            this.activeBarDock2.CausesValidation = false;
            this.activeBarDock2.Dock = System.Windows.Forms.DockStyle.Top;
            this.activeBarDock2.Location = new System.Drawing.Point(0, 31);
            this.activeBarDock2.Manager = this.barManager1;
            this.activeBarDock2.Name = "activeBarDock2";
            this.activeBarDock2.Size = new System.Drawing.Size(1030, 23);
            this.activeBarDock2.Text = "standaloneBarDockControl2";
            // 
            // historyBar
            // 
            this.historyBar.BarName = "Custom 4";
            this.historyBar.DockCol = 0;
            this.historyBar.DockRow = 0;
            this.historyBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.historyBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.close2Button, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshHistoryButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiAuditTrail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.historyBar.OptionsBar.AllowQuickCustomization = false;
            this.historyBar.OptionsBar.DisableClose = true;
            this.historyBar.OptionsBar.DisableCustomization = true;
            this.historyBar.OptionsBar.DrawDragBorder = false;
            this.historyBar.OptionsBar.UseWholeRow = true;
            this.historyBar.StandaloneBarDockControl = this.historyBarDock;
            this.historyBar.Text = "Custom 4";
            // 
            // close2Button
            // 
            this.close2Button.Caption = "Close";
            this.close2Button.Id = 19;
            this.close2Button.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.close2Button.Name = "close2Button";
            this.close2Button.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.close2Button_ItemClick);
            // 
            // refreshHistoryButton
            // 
            this.refreshHistoryButton.Caption = "Refresh";
            this.refreshHistoryButton.Id = 20;
            this.refreshHistoryButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshHistoryButton.Name = "refreshHistoryButton";
            this.refreshHistoryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshHistoryButton_ItemClick);
            // 
            // bbiAuditTrail
            // 
            this.bbiAuditTrail.Caption = "Audit Trail";
            this.bbiAuditTrail.Id = 22;
            this.bbiAuditTrail.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.audit_history;
            this.bbiAuditTrail.Name = "bbiAuditTrail";
            this.bbiAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAuditTrail_ItemClick);
            // 
            // historyBarDock
            // 
            this.historyBarDock.AutoSize = true;
            this.historyBarDock.CausesValidation = false;
            this.historyBarDock.Dock = System.Windows.Forms.DockStyle.Top;
            this.historyBarDock.Location = new System.Drawing.Point(0, 0);
            this.historyBarDock.Manager = this.barManager1;
            this.historyBarDock.Name = "historyBarDock";
            this.historyBarDock.Size = new System.Drawing.Size(1030, 31);
            this.historyBarDock.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 504);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1032, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 504);
            // 
            // reconciledCheckItem
            // 
            this.reconciledCheckItem.Caption = "Reconciled";
            this.reconciledCheckItem.Id = 4;
            this.reconciledCheckItem.ImageOptions.ImageIndex = 8;
            this.reconciledCheckItem.Name = "reconciledCheckItem";
            // 
            // outOfToleranceCheckItem
            // 
            this.outOfToleranceCheckItem.Caption = "Out of Tolerance";
            this.outOfToleranceCheckItem.Id = 11;
            this.outOfToleranceCheckItem.ImageOptions.ImageIndex = 7;
            this.outOfToleranceCheckItem.Name = "outOfToleranceCheckItem";
            // 
            // receiversGrid
            // 
            this.receiversGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receiversGrid.Location = new System.Drawing.Point(0, 54);
            this.receiversGrid.MainView = this.receiversGridView;
            this.receiversGrid.Name = "receiversGrid";
            this.receiversGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colReceiveIdHyperLinkEdit,
            this.repositoryItemImageComboBox1,
            this.riDocType,
            this.repositoryItemTrackBar1,
            this.repositoryItemLookUpEdit1,
            this.riDocStatus2});
            this.receiversGrid.Size = new System.Drawing.Size(1030, 429);
            this.receiversGrid.TabIndex = 4;
            this.receiversGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.receiversGridView});
            // 
            // receiversGridView
            // 
            this.receiversGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.receiversGridView.Appearance.BandPanel.Options.UseFont = true;
            this.receiversGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.receiversGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.receiversGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand4,
            this.gridBand3,
            this.gridBand5});
            this.receiversGridView.ColumnPanelRowHeight = 30;
            this.receiversGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDocStatus,
            this.colDocStatusDescription,
            this.colDocType,
            this.colDocTypeDescription,
            this.colReceiveId,
            this.colReceiveItemCount,
            this.colReturnItemCount,
            this.colReceiveDate,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colSupplierId,
            this.colSupplierName,
            this.colInvoiceNumber,
            this.colPoNumber,
            this.colSupplierCost,
            this.colTotalCost,
            this.colSupplierCase,
            this.colSupplierUnits,
            this.colSupplierWeight,
            this.colTotalCase,
            this.colTotalUnit,
            this.colTotalWeight,
            this.colReturnTotalUnits,
            this.colReturnTotalWeight,
            this.colSuppReturnTotalUnits,
            this.colSuppReturnTotalWght,
            this.colInvoiceDate,
            this.colDealAmount,
            this.colChargeAmount});
            this.receiversGridView.GridControl = this.receiversGrid;
            this.receiversGridView.Name = "receiversGridView";
            this.receiversGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.receiversGridView.OptionsLayout.LayoutVersion = "1";
            this.receiversGridView.OptionsSelection.MultiSelect = true;
            this.receiversGridView.OptionsView.ColumnAutoWidth = false;
            this.receiversGridView.OptionsView.ShowAutoFilterRow = true;
            this.receiversGridView.OptionsView.ShowFooter = true;
            this.receiversGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiveId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.receiversGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.receiversGridView_KeyDown);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Invoice";
            this.gridBand1.Columns.Add(this.colReceiveId);
            this.gridBand1.Columns.Add(this.colDocStatus);
            this.gridBand1.Columns.Add(this.colDocStatusDescription);
            this.gridBand1.Columns.Add(this.colDocType);
            this.gridBand1.Columns.Add(this.colReceiveDate);
            this.gridBand1.Columns.Add(this.colInvoiceDate);
            this.gridBand1.Columns.Add(this.colInvoiceNumber);
            this.gridBand1.Columns.Add(this.colPoNumber);
            this.gridBand1.Columns.Add(this.colDepartmentId);
            this.gridBand1.Columns.Add(this.colDepartmentName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 435;
            // 
            // colReceiveId
            // 
            this.colReceiveId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.colReceiveId.AppearanceCell.Options.UseFont = true;
            this.colReceiveId.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveId.Caption = "Receive Id";
            this.colReceiveId.ColumnEdit = this.colReceiveIdHyperLinkEdit;
            this.colReceiveId.FieldName = "ReceiveId";
            this.colReceiveId.Name = "colReceiveId";
            this.colReceiveId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiveId", "{0:n0}")});
            this.colReceiveId.Visible = true;
            this.colReceiveId.Width = 63;
            // 
            // colReceiveIdHyperLinkEdit
            // 
            this.colReceiveIdHyperLinkEdit.AutoHeight = false;
            this.colReceiveIdHyperLinkEdit.DisplayFormat.FormatString = "n0";
            this.colReceiveIdHyperLinkEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceiveIdHyperLinkEdit.Name = "colReceiveIdHyperLinkEdit";
            this.colReceiveIdHyperLinkEdit.SingleClick = true;
            this.colReceiveIdHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.colReceiveIdHyperLinkEdit_OpenLink);
            // 
            // colDocStatus
            // 
            this.colDocStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocStatus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocStatus.Caption = "Doc Status";
            this.colDocStatus.ColumnEdit = this.riDocStatus2;
            this.colDocStatus.FieldName = "DocStatus";
            this.colDocStatus.Name = "colDocStatus";
            this.colDocStatus.OptionsColumn.AllowEdit = false;
            this.colDocStatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocStatus.Visible = true;
            this.colDocStatus.Width = 73;
            // 
            // riDocStatus2
            // 
            this.riDocStatus2.AutoHeight = false;
            this.riDocStatus2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDocStatus2.CycleOnDblClick = false;
            this.riDocStatus2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 3)});
            this.riDocStatus2.Name = "riDocStatus2";
            this.riDocStatus2.SmallImages = this.statusImageList;
            // 
            // statusImageList
            // 
            this.statusImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImageList.ImageStream")));
            this.statusImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.statusImageList.Images.SetKeyName(0, "");
            this.statusImageList.Images.SetKeyName(1, "");
            this.statusImageList.Images.SetKeyName(2, "");
            this.statusImageList.Images.SetKeyName(3, "");
            this.statusImageList.Images.SetKeyName(4, "check.png");
            this.statusImageList.Images.SetKeyName(5, "office-building.png");
            // 
            // colDocStatusDescription
            // 
            this.colDocStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocStatusDescription.Caption = "Doc Status Descr";
            this.colDocStatusDescription.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colDocStatusDescription.FieldName = "DocStatusDescription";
            this.colDocStatusDescription.Name = "colDocStatusDescription";
            this.colDocStatusDescription.OptionsColumn.AllowEdit = false;
            this.colDocStatusDescription.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reconciled", 3, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At Hq", 4, 12)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colDocType
            // 
            this.colDocType.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocType.Caption = "Doc Type";
            this.colDocType.ColumnEdit = this.riDocType;
            this.colDocType.FieldName = "DocType";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocType.Visible = true;
            this.colDocType.Width = 68;
            // 
            // riDocType
            // 
            this.riDocType.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            this.riDocType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.riDocType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("In", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Out", 2, 1)});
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
            // colReceiveDate
            // 
            this.colReceiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveDate.Caption = "Doc Create Date";
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowEdit = false;
            this.colReceiveDate.Width = 95;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInvoiceDate.Caption = "Invoice Date";
            this.colInvoiceDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colInvoiceDate.Visible = true;
            this.colInvoiceDate.Width = 91;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colInvoiceNumber.Caption = "Inv #";
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.Width = 69;
            // 
            // colPoNumber
            // 
            this.colPoNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colPoNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPoNumber.Caption = "PoNum";
            this.colPoNumber.FieldName = "PoNumber";
            this.colPoNumber.Name = "colPoNumber";
            this.colPoNumber.OptionsColumn.AllowEdit = false;
            this.colPoNumber.Width = 56;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "DepartmentId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.Width = 71;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentName.Caption = "Dept";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.Width = 71;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Supplier";
            this.gridBand2.Columns.Add(this.colSupplierId);
            this.gridBand2.Columns.Add(this.colSupplierName);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 156;
            // 
            // colSupplierId
            // 
            this.colSupplierId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierId.Caption = "Id";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.OptionsColumn.AllowEdit = false;
            this.colSupplierId.Visible = true;
            this.colSupplierId.Width = 46;
            // 
            // colSupplierName
            // 
            this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName.Caption = "Name";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.Visible = true;
            this.colSupplierName.Width = 110;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Store Totals";
            this.gridBand4.Columns.Add(this.colTotalCost);
            this.gridBand4.Columns.Add(this.colDealAmount);
            this.gridBand4.Columns.Add(this.colChargeAmount);
            this.gridBand4.Columns.Add(this.colTotalCase);
            this.gridBand4.Columns.Add(this.colTotalUnit);
            this.gridBand4.Columns.Add(this.colTotalWeight);
            this.gridBand4.Columns.Add(this.colReturnTotalUnits);
            this.gridBand4.Columns.Add(this.colReturnTotalWeight);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowSize = false;
            this.gridBand4.OptionsBand.FixedWidth = true;
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 458;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalCost.Caption = "Ext Cost";
            this.colTotalCost.FieldName = "ExtendedCost";
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedCost", "{0:n2}")});
            this.colTotalCost.Visible = true;
            this.colTotalCost.Width = 61;
            // 
            // colDealAmount
            // 
            this.colDealAmount.Caption = "Deal";
            this.colDealAmount.DisplayFormat.FormatString = "n2";
            this.colDealAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDealAmount.FieldName = "DealAmount";
            this.colDealAmount.Name = "colDealAmount";
            this.colDealAmount.OptionsColumn.AllowEdit = false;
            this.colDealAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealAmount", "{0:n2}")});
            this.colDealAmount.Visible = true;
            this.colDealAmount.Width = 61;
            // 
            // colChargeAmount
            // 
            this.colChargeAmount.Caption = "Charge";
            this.colChargeAmount.DisplayFormat.FormatString = "n2";
            this.colChargeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colChargeAmount.FieldName = "ChargeAmount";
            this.colChargeAmount.Name = "colChargeAmount";
            this.colChargeAmount.OptionsColumn.AllowEdit = false;
            this.colChargeAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChargeAmount", "{0:n2}")});
            this.colChargeAmount.Visible = true;
            this.colChargeAmount.Width = 68;
            // 
            // colTotalCase
            // 
            this.colTotalCase.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalCase.Caption = "Cases";
            this.colTotalCase.FieldName = "TotalCase";
            this.colTotalCase.Name = "colTotalCase";
            this.colTotalCase.OptionsColumn.AllowEdit = false;
            this.colTotalCase.Visible = true;
            this.colTotalCase.Width = 56;
            // 
            // colTotalUnit
            // 
            this.colTotalUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalUnit.Caption = "Units";
            this.colTotalUnit.FieldName = "TotalUnit";
            this.colTotalUnit.Name = "colTotalUnit";
            this.colTotalUnit.OptionsColumn.AllowEdit = false;
            this.colTotalUnit.Visible = true;
            this.colTotalUnit.Width = 47;
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalWeight.Caption = "Lbs";
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.AllowEdit = false;
            this.colTotalWeight.Visible = true;
            this.colTotalWeight.Width = 52;
            // 
            // colReturnTotalUnits
            // 
            this.colReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReturnTotalUnits.Caption = "(R) Units";
            this.colReturnTotalUnits.FieldName = "ReturnTotalUnits";
            this.colReturnTotalUnits.Name = "colReturnTotalUnits";
            this.colReturnTotalUnits.OptionsColumn.AllowEdit = false;
            this.colReturnTotalUnits.Visible = true;
            this.colReturnTotalUnits.Width = 60;
            // 
            // colReturnTotalWeight
            // 
            this.colReturnTotalWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colReturnTotalWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReturnTotalWeight.Caption = "(R) Lbs";
            this.colReturnTotalWeight.FieldName = "ReturnTotalWeight";
            this.colReturnTotalWeight.Name = "colReturnTotalWeight";
            this.colReturnTotalWeight.OptionsColumn.AllowEdit = false;
            this.colReturnTotalWeight.Visible = true;
            this.colReturnTotalWeight.Width = 53;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Item Counts";
            this.gridBand3.Columns.Add(this.colReceiveItemCount);
            this.gridBand3.Columns.Add(this.colReturnItemCount);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 94;
            // 
            // colReceiveItemCount
            // 
            this.colReceiveItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveItemCount.Caption = "Recv";
            this.colReceiveItemCount.FieldName = "ReceiveItemCount";
            this.colReceiveItemCount.Name = "colReceiveItemCount";
            this.colReceiveItemCount.OptionsColumn.AllowEdit = false;
            this.colReceiveItemCount.Visible = true;
            this.colReceiveItemCount.Width = 44;
            // 
            // colReturnItemCount
            // 
            this.colReturnItemCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colReturnItemCount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReturnItemCount.Caption = "Rtrn";
            this.colReturnItemCount.FieldName = "ReturnItemCount";
            this.colReturnItemCount.Name = "colReturnItemCount";
            this.colReturnItemCount.OptionsColumn.AllowEdit = false;
            this.colReturnItemCount.Visible = true;
            this.colReturnItemCount.Width = 50;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Vendor Totals";
            this.gridBand5.Columns.Add(this.colSupplierCost);
            this.gridBand5.Columns.Add(this.colSupplierCase);
            this.gridBand5.Columns.Add(this.colSupplierUnits);
            this.gridBand5.Columns.Add(this.colSupplierWeight);
            this.gridBand5.Columns.Add(this.colSuppReturnTotalUnits);
            this.gridBand5.Columns.Add(this.colSuppReturnTotalWght);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 225;
            // 
            // colSupplierCost
            // 
            this.colSupplierCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierCost.Caption = "Cost";
            this.colSupplierCost.FieldName = "SupplierCost";
            this.colSupplierCost.Name = "colSupplierCost";
            this.colSupplierCost.OptionsColumn.AllowEdit = false;
            this.colSupplierCost.Width = 26;
            // 
            // colSupplierCase
            // 
            this.colSupplierCase.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierCase.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierCase.Caption = "Cases";
            this.colSupplierCase.FieldName = "SupplierCase";
            this.colSupplierCase.Name = "colSupplierCase";
            this.colSupplierCase.OptionsColumn.AllowEdit = false;
            this.colSupplierCase.Width = 32;
            // 
            // colSupplierUnits
            // 
            this.colSupplierUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierUnits.Caption = "Units";
            this.colSupplierUnits.FieldName = "SupplierUnits";
            this.colSupplierUnits.Name = "colSupplierUnits";
            this.colSupplierUnits.OptionsColumn.AllowEdit = false;
            this.colSupplierUnits.Width = 28;
            // 
            // colSupplierWeight
            // 
            this.colSupplierWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierWeight.Caption = "Lbs";
            this.colSupplierWeight.FieldName = "SupplierWeight";
            this.colSupplierWeight.Name = "colSupplierWeight";
            this.colSupplierWeight.OptionsColumn.AllowEdit = false;
            this.colSupplierWeight.Width = 20;
            // 
            // colSuppReturnTotalUnits
            // 
            this.colSuppReturnTotalUnits.AppearanceHeader.Options.UseTextOptions = true;
            this.colSuppReturnTotalUnits.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSuppReturnTotalUnits.Caption = "(R) Units";
            this.colSuppReturnTotalUnits.FieldName = "SuppReturnTotalUnits";
            this.colSuppReturnTotalUnits.Name = "colSuppReturnTotalUnits";
            this.colSuppReturnTotalUnits.OptionsColumn.AllowEdit = false;
            this.colSuppReturnTotalUnits.Width = 43;
            // 
            // colSuppReturnTotalWght
            // 
            this.colSuppReturnTotalWght.AppearanceHeader.Options.UseTextOptions = true;
            this.colSuppReturnTotalWght.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSuppReturnTotalWght.Caption = "(R) Lbs";
            this.colSuppReturnTotalWght.FieldName = "SuppReturnTotalWght";
            this.colSuppReturnTotalWght.Name = "colSuppReturnTotalWght";
            this.colSuppReturnTotalWght.OptionsColumn.AllowEdit = false;
            this.colSuppReturnTotalWght.Width = 76;
            // 
            // colDocTypeDescription
            // 
            this.colDocTypeDescription.Caption = "Doc Type Descr";
            this.colDocTypeDescription.FieldName = "DocTypeDescription";
            this.colDocTypeDescription.Name = "colDocTypeDescription";
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // receiversGridHelper
            // 
            this.receiversGridHelper.CurrentLayoutName = null;
            this.receiversGridHelper.EmptyGridText = "No data to display";
            this.receiversGridHelper.FindPanelVisible = false;
            this.receiversGridHelper.GridControl = this.receiversGrid;
            this.receiversGridHelper.NamedLayouts = null;
            this.receiversGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.receiversGridHelper.UserConfig = null;
            // 
            // tabs
            // 
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.activeTab;
            this.tabs.Size = new System.Drawing.Size(1032, 504);
            this.tabs.TabIndex = 5;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.activeTab,
            this.historyTab});
            // 
            // activeTab
            // 
            this.activeTab.Controls.Add(this.receiversGrid);
            this.activeTab.Controls.Add(this.activeBarDock2);
            this.activeTab.Controls.Add(this.activeBarDock1);
            this.activeTab.Name = "activeTab";
            this.activeTab.Size = new System.Drawing.Size(1030, 483);
            this.activeTab.Text = "Active Invoices";
            // 
            // historyTab
            // 
            this.historyTab.Controls.Add(this.historyGrid);
            this.historyTab.Controls.Add(this.historyTopPanel);
            this.historyTab.Controls.Add(this.historyBarDock);
            this.historyTab.Name = "historyTab";
            this.historyTab.Size = new System.Drawing.Size(1030, 483);
            this.historyTab.Text = "History";
            // 
            // historyGrid
            // 
            this.historyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.historyGrid.Location = new System.Drawing.Point(0, 62);
            this.historyGrid.MainView = this.historyGridView;
            this.historyGrid.Name = "historyGrid";
            this.historyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4,
            this.repositoryItemTrackBar2,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemImageComboBox2});
            this.historyGrid.Size = new System.Drawing.Size(1030, 421);
            this.historyGrid.TabIndex = 1;
            this.historyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historyGridView});
            // 
            // historyGridView
            // 
            this.historyGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.historyGridView.Appearance.BandPanel.Options.UseFont = true;
            this.historyGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.historyGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.historyGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 7F);
            this.historyGridView.Appearance.Row.Options.UseFont = true;
            this.historyGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand7,
            this.gridBand10,
            this.gridBand8,
            this.gridBand9});
            this.historyGridView.ColumnPanelRowHeight = 30;
            this.historyGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn27,
            this.bandedGridColumn4,
            this.bandedGridColumn13,
            this.bandedGridColumn14,
            this.bandedGridColumn5,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn15,
            this.bandedGridColumn21,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18,
            this.bandedGridColumn22,
            this.bandedGridColumn23,
            this.bandedGridColumn24,
            this.bandedGridColumn25,
            this.bandedGridColumn26,
            this.bandedGridColumn19,
            this.bandedGridColumn20,
            this.bandedGridColumn6,
            this.bandedGridColumn28,
            this.bandedGridColumn29});
            this.historyGridView.GridControl = this.historyGrid;
            this.historyGridView.Name = "historyGridView";
            this.historyGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.historyGridView.OptionsLayout.LayoutVersion = "1";
            this.historyGridView.OptionsSelection.MultiSelect = true;
            this.historyGridView.OptionsView.ColumnAutoWidth = false;
            this.historyGridView.OptionsView.ShowAutoFilterRow = true;
            this.historyGridView.OptionsView.ShowFooter = true;
            this.historyGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn4, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Invoice";
            this.gridBand6.Columns.Add(this.bandedGridColumn4);
            this.gridBand6.Columns.Add(this.bandedGridColumn1);
            this.gridBand6.Columns.Add(this.bandedGridColumn2);
            this.gridBand6.Columns.Add(this.bandedGridColumn3);
            this.gridBand6.Columns.Add(this.bandedGridColumn5);
            this.gridBand6.Columns.Add(this.bandedGridColumn6);
            this.gridBand6.Columns.Add(this.bandedGridColumn7);
            this.gridBand6.Columns.Add(this.bandedGridColumn8);
            this.gridBand6.Columns.Add(this.bandedGridColumn9);
            this.gridBand6.Columns.Add(this.bandedGridColumn10);
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 411;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.bandedGridColumn4.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn4.Caption = "Receive Id";
            this.bandedGridColumn4.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.bandedGridColumn4.FieldName = "ReceiveId";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ReceiveId", "{0:n0}")});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 64;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemHyperLinkEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn1.Caption = "Doc Status";
            this.bandedGridColumn1.ColumnEdit = this.repositoryItemImageComboBox2;
            this.bandedGridColumn1.FieldName = "DocStatus";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 57;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.CycleOnDblClick = false;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Rec.", 3, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At HQ", 4, 5)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.statusImageList;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn2.Caption = "Doc Status Descr";
            this.bandedGridColumn2.ColumnEdit = this.repositoryItemImageComboBox3;
            this.bandedGridColumn2.FieldName = "DocStatusDescription";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Open", 1, 6),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Closed", 2, 9),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Reconciled", 3, 8),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("At Hq", 4, 12)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn3.Caption = "Doc Type";
            this.bandedGridColumn3.ColumnEdit = this.repositoryItemImageComboBox4;
            this.bandedGridColumn3.FieldName = "DocType";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn3.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 53;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            editorButtonImageOptions2.EnableTransparency = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("In", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Out", 2, 1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.SmallImages = this.docTypeImageList;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn5.Caption = "Doc Create Date";
            this.bandedGridColumn5.FieldName = "ReceiveDate";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn5.Width = 95;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn6.Caption = "Invoice Date";
            this.bandedGridColumn6.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.bandedGridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn6.FieldName = "InvoiceDate";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 90;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn7.Caption = "Inv #";
            this.bandedGridColumn7.FieldName = "InvoiceNumber";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 78;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn8.Caption = "PoNum";
            this.bandedGridColumn8.FieldName = "PoNumber";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn8.Width = 56;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn9.Caption = "DepartmentId";
            this.bandedGridColumn9.FieldName = "DepartmentId";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.Width = 71;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn10.Caption = "Dept";
            this.bandedGridColumn10.FieldName = "DepartmentName";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 69;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Supplier";
            this.gridBand7.Columns.Add(this.bandedGridColumn11);
            this.gridBand7.Columns.Add(this.bandedGridColumn12);
            this.gridBand7.MinWidth = 20;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 197;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn11.Caption = "Id";
            this.bandedGridColumn11.FieldName = "SupplierId";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 61;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn12.Caption = "Name";
            this.bandedGridColumn12.FieldName = "SupplierName";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 136;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "Store Totals";
            this.gridBand10.Columns.Add(this.bandedGridColumn21);
            this.gridBand10.Columns.Add(this.bandedGridColumn28);
            this.gridBand10.Columns.Add(this.bandedGridColumn29);
            this.gridBand10.Columns.Add(this.bandedGridColumn22);
            this.gridBand10.Columns.Add(this.bandedGridColumn23);
            this.gridBand10.Columns.Add(this.bandedGridColumn24);
            this.gridBand10.Columns.Add(this.bandedGridColumn25);
            this.gridBand10.Columns.Add(this.bandedGridColumn26);
            this.gridBand10.MinWidth = 20;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.OptionsBand.AllowSize = false;
            this.gridBand10.OptionsBand.FixedWidth = true;
            this.gridBand10.VisibleIndex = 2;
            this.gridBand10.Width = 507;
            // 
            // bandedGridColumn21
            // 
            this.bandedGridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn21.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn21.Caption = "Ext Cost";
            this.bandedGridColumn21.FieldName = "ExtendedCost";
            this.bandedGridColumn21.Name = "bandedGridColumn21";
            this.bandedGridColumn21.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedCost", "{0:n2}")});
            this.bandedGridColumn21.Visible = true;
            this.bandedGridColumn21.Width = 81;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.Caption = "Deal";
            this.bandedGridColumn28.DisplayFormat.FormatString = "{0:n2}";
            this.bandedGridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn28.FieldName = "DealAmount";
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn28.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DealAmount", "{0:n2}")});
            this.bandedGridColumn28.Visible = true;
            // 
            // bandedGridColumn29
            // 
            this.bandedGridColumn29.Caption = "Charge";
            this.bandedGridColumn29.DisplayFormat.FormatString = "{0:n2}";
            this.bandedGridColumn29.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn29.FieldName = "ChargeAmount";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            this.bandedGridColumn29.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn29.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChargeAmount", "{0:n2}")});
            this.bandedGridColumn29.Visible = true;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn22.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn22.Caption = "Cases";
            this.bandedGridColumn22.FieldName = "TotalCase";
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn22.Visible = true;
            this.bandedGridColumn22.Width = 52;
            // 
            // bandedGridColumn23
            // 
            this.bandedGridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn23.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn23.Caption = "Units";
            this.bandedGridColumn23.FieldName = "TotalUnit";
            this.bandedGridColumn23.Name = "bandedGridColumn23";
            this.bandedGridColumn23.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn23.Visible = true;
            this.bandedGridColumn23.Width = 62;
            // 
            // bandedGridColumn24
            // 
            this.bandedGridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn24.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn24.Caption = "Lbs";
            this.bandedGridColumn24.FieldName = "TotalWeight";
            this.bandedGridColumn24.Name = "bandedGridColumn24";
            this.bandedGridColumn24.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn24.Visible = true;
            this.bandedGridColumn24.Width = 49;
            // 
            // bandedGridColumn25
            // 
            this.bandedGridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn25.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn25.Caption = "(R) Units";
            this.bandedGridColumn25.FieldName = "ReturnTotalUnits";
            this.bandedGridColumn25.Name = "bandedGridColumn25";
            this.bandedGridColumn25.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn25.Visible = true;
            this.bandedGridColumn25.Width = 59;
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn26.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn26.Caption = "(R) Lbs";
            this.bandedGridColumn26.FieldName = "ReturnTotalWeight";
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.Width = 54;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Item Counts";
            this.gridBand8.Columns.Add(this.bandedGridColumn13);
            this.gridBand8.Columns.Add(this.bandedGridColumn14);
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 3;
            this.gridBand8.Width = 99;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn13.Caption = "Recv";
            this.bandedGridColumn13.FieldName = "ReceiveItemCount";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn13.Visible = true;
            this.bandedGridColumn13.Width = 49;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn14.Caption = "Rtrn";
            this.bandedGridColumn14.FieldName = "ReturnItemCount";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 50;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "Vendor Totals";
            this.gridBand9.Columns.Add(this.bandedGridColumn15);
            this.gridBand9.Columns.Add(this.bandedGridColumn16);
            this.gridBand9.Columns.Add(this.bandedGridColumn17);
            this.gridBand9.Columns.Add(this.bandedGridColumn18);
            this.gridBand9.Columns.Add(this.bandedGridColumn19);
            this.gridBand9.Columns.Add(this.bandedGridColumn20);
            this.gridBand9.MinWidth = 20;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Visible = false;
            this.gridBand9.VisibleIndex = -1;
            this.gridBand9.Width = 225;
            // 
            // bandedGridColumn15
            // 
            this.bandedGridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn15.Caption = "Cost";
            this.bandedGridColumn15.FieldName = "SupplierCost";
            this.bandedGridColumn15.Name = "bandedGridColumn15";
            this.bandedGridColumn15.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn15.Width = 26;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn16.Caption = "Cases";
            this.bandedGridColumn16.FieldName = "SupplierCase";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.Width = 32;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn17.Caption = "Units";
            this.bandedGridColumn17.FieldName = "SupplierUnits";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn17.Width = 28;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn18.Caption = "Lbs";
            this.bandedGridColumn18.FieldName = "SupplierWeight";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn18.Width = 20;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn19.Caption = "(R) Units";
            this.bandedGridColumn19.FieldName = "SuppReturnTotalUnits";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn19.Width = 43;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn20.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bandedGridColumn20.Caption = "(R) Lbs";
            this.bandedGridColumn20.FieldName = "SuppReturnTotalWght";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            this.bandedGridColumn20.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn20.Width = 76;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.Caption = "Doc Type Descr";
            this.bandedGridColumn27.FieldName = "DocTypeDescription";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            // 
            // repositoryItemTrackBar2
            // 
            this.repositoryItemTrackBar2.Name = "repositoryItemTrackBar2";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // historyTopPanel
            // 
            this.historyTopPanel.Controls.Add(this.historyAnyDateCheckEdit);
            this.historyTopPanel.Controls.Add(this.supplierLookupEdit);
            this.historyTopPanel.Controls.Add(this.historyEndDateEdit);
            this.historyTopPanel.Controls.Add(this.labelControl3);
            this.historyTopPanel.Controls.Add(this.historyStartDateEdit);
            this.historyTopPanel.Controls.Add(this.labelControl2);
            this.historyTopPanel.Controls.Add(this.labelControl1);
            this.historyTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.historyTopPanel.Location = new System.Drawing.Point(0, 31);
            this.historyTopPanel.Name = "historyTopPanel";
            this.historyTopPanel.Size = new System.Drawing.Size(1030, 31);
            this.historyTopPanel.TabIndex = 0;
            // 
            // historyAnyDateCheckEdit
            // 
            this.historyAnyDateCheckEdit.Location = new System.Drawing.Point(329, 6);
            this.historyAnyDateCheckEdit.MenuManager = this.barManager1;
            this.historyAnyDateCheckEdit.Name = "historyAnyDateCheckEdit";
            this.historyAnyDateCheckEdit.Properties.Caption = "Restrict by Invoice Date Range";
            this.historyAnyDateCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.historyAnyDateCheckEdit.Size = new System.Drawing.Size(177, 19);
            this.historyAnyDateCheckEdit.TabIndex = 2;
            this.historyAnyDateCheckEdit.CheckedChanged += new System.EventHandler(this.historyAnyDateCheckEdit_CheckedChanged);
            // 
            // supplierLookupEdit
            // 
            this.supplierLookupEdit.Location = new System.Drawing.Point(49, 6);
            this.supplierLookupEdit.Name = "supplierLookupEdit";
            this.supplierLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.supplierLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.supplierLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Supplier Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierId", "SupplierId", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.supplierLookupEdit.Properties.DisplayMember = "SupplierNameAndId";
            this.supplierLookupEdit.Properties.NullText = "(any supplier)";
            this.supplierLookupEdit.Properties.ValueMember = "SupplierId";
            this.supplierLookupEdit.Size = new System.Drawing.Size(274, 20);
            this.supplierLookupEdit.TabIndex = 1;
            this.supplierLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierLookupEdit_ButtonClick);
            // 
            // historyEndDateEdit
            // 
            this.historyEndDateEdit.EditValue = null;
            this.historyEndDateEdit.Enabled = false;
            this.historyEndDateEdit.Location = new System.Drawing.Point(739, 5);
            this.historyEndDateEdit.MenuManager = this.barManager1;
            this.historyEndDateEdit.Name = "historyEndDateEdit";
            this.historyEndDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.historyEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.historyEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.historyEndDateEdit.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.historyEndDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.historyEndDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.historyEndDateEdit.Properties.NullText = "(any date)";
            this.historyEndDateEdit.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.historyEndDateEdit.Size = new System.Drawing.Size(113, 20);
            this.historyEndDateEdit.TabIndex = 6;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "End date cannot be blank to search by date range";
            this.dxValidationProvider1.SetValidationRule(this.historyEndDateEdit, conditionValidationRule1);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(689, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "End Date";
            // 
            // historyStartDateEdit
            // 
            this.historyStartDateEdit.EditValue = null;
            this.historyStartDateEdit.Enabled = false;
            this.historyStartDateEdit.Location = new System.Drawing.Point(570, 5);
            this.historyStartDateEdit.MenuManager = this.barManager1;
            this.historyStartDateEdit.Name = "historyStartDateEdit";
            this.historyStartDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.historyStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.historyStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.historyStartDateEdit.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.historyStartDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.historyStartDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.historyStartDateEdit.Properties.NullText = "(any date)";
            this.historyStartDateEdit.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.historyStartDateEdit.Size = new System.Drawing.Size(113, 20);
            this.historyStartDateEdit.TabIndex = 4;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Start date cannot be blank to search by date range";
            this.dxValidationProvider1.SetValidationRule(this.historyStartDateEdit, conditionValidationRule2);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(513, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Start Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Supplier";
            // 
            // historyGridHelper
            // 
            this.historyGridHelper.CurrentLayoutName = null;
            this.historyGridHelper.EmptyGridText = "No data to display";
            this.historyGridHelper.FindPanelVisible = false;
            this.historyGridHelper.GridControl = this.historyGrid;
            this.historyGridHelper.NamedLayouts = null;
            this.historyGridHelper.PrintHeaderALeft = "Reconciled Invoices";
            this.historyGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.historyGridHelper.UserConfig = null;
            this.historyGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.historyGridHelper_CustomHeaderFooter);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.historyGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // InvoiceList
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceList";
            this.Size = new System.Drawing.Size(1032, 504);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.InvoiceList_RestoreUISettings);
            this.Load += new System.EventHandler(this.ReceivingDocumentList_Load);
            this.Enter += new System.EventHandler(this.InvoiceList_Enter);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.tabs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colReceiveIdHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocStatus2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiversGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.activeTab.ResumeLayout(false);
            this.activeTab.PerformLayout();
            this.historyTab.ResumeLayout(false);
            this.historyTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyTopPanel)).EndInit();
            this.historyTopPanel.ResumeLayout(false);
            this.historyTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyAnyDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Misc Code
    }
}
