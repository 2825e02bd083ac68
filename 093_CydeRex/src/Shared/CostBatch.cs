/*
 * Edits one supplier cost batch: a banded grid of UPC lines carrying new costs and pack sizes,
 * header fields for the batch, and side grids of competitor prices and other cost changes. The
 * constructor picks the chain-HQ or store layout from the licensing store type. Load fills the
 * quick-entry price method list and calls RefreshData. Enter and RestoreUISettings then use the
 * start args to focus a requested UPC, or to start a new line. Toolbar handlers add items, push
 * UPCs to price batches or Set Retails, open the audit trail, apply the batch, and import from the
 * clipboard. All of them read the batch id from the shared Args.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeRex.UI;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Args;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Data;
using WELVANIX.Framework;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared
{
    [Caption("Cost Batch", "Supplier"), SecurityRole("Suppliers")]
    [SmallImage("book_yellow_16"), ProhibitAutoStart, StartArgsType(typeof(CostBatchStartArgs))]
    public partial class CostBatch : WELVANIX.UI.PluginModule
    {
        private WELVANIX.UI.Controls.XtraGridHelper cbdGridHelper;
        private Dictionary<int, string> _ignoredGroups = new Dictionary<int, string>();
        private int _qeBatchId = 0;
        private short _storeForPricing = 0;
        private DataTable _batchPriceMethods = null;
        /// <summary>
        /// addItemBySearchButton_ItemClick stores the connection it opens here and disposes that
        /// same instance in its finally block.
        /// </summary>
        private AppDb _appDb = null;
        /// <summary>
        /// Supplier product list for the add-by-search lookup. It is loaded on the first click of
        /// addItemBySearchButton and reused as-is by every later click.
        /// </summary>
        private DataTable _table;


        private WELVANIX.UI.DataTableColumnColorMapper _pricingMapper;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraGrid.GridControl cbdGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpcHyperLink;
        private DevExpress.XtraBars.BarButtonItem addItemBySearchButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riUpcTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riCostAmountTextEdit;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPackTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riCostTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riSkuTextEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView cbdGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUPC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSKU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCaseUPC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPackSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHasProcessed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandItemDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductUOM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductTypeDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductStatusDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colproductcost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpackagesize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrentSKU;
        private DevExpress.XtraEditors.ButtonEdit supplierIdButtonEdit;
        private DevExpress.XtraEditors.TextEdit supplierNameTextEdit;
        private DevExpress.XtraEditors.DateEdit startDateDateEdit;
        private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit batchIdTextEdit;
        private ItemInfoPanel itemInfoPanel1;
        private DevExpress.XtraBars.BarButtonItem newLineButton;
        private DevExpress.XtraBars.BarButtonItem deleteLinesButton;
        private DevExpress.XtraBars.BarButtonItem bbiApplyNow;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMsrp;
        private DevExpress.XtraGrid.GridControl competPriceGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView competPriceGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCompMultiple;
        private DevExpress.XtraGrid.Columns.GridColumn colCompPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colPctDiff;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private WELVANIX.UI.Controls.XtraGridHelper competPriceGridHelper;
        /// <summary>
        /// While this popup is visible, ProcessCmdKey takes over the Return key for quick entry.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl quickEntryPopupContainer;
        private DevExpress.XtraEditors.GroupControl quickEntryGroupControl;
        private DevExpress.XtraEditors.LabelControl qePriceBatchInfo;
        private DevExpress.XtraEditors.LabelControl qeInfoLabel;
        private DevExpress.XtraEditors.SimpleButton saveQuickEntryButton;
        private DevExpress.XtraEditors.SimpleButton clearQuickEntryButton;
        private DevExpress.XtraEditors.SimpleButton closeQuickEntryPopupControlButton;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarButtonItem quickEntryButton;
        private DevExpress.XtraEditors.SimpleButton openPriceBatchButton;
        private WELVANIX.UI.Controls.XtraGridHelper competPriceHqGridHelper;
        private HqItemInfoPanel hqItemInfoPanel1;
        private DevExpress.XtraVerticalGrid.VGridControl pricingVertGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riBoolColumnCheckEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
        private DevExpress.XtraBars.BarButtonItem editItemsButton;
        private DevExpress.XtraGrid.GridControl competPriceHqGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView competPriceHqGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.GridControl costChangeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView costChangeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riCbhBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchDescr;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchSku;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchPack;
        private DevExpress.XtraGrid.Columns.GridColumn colCostBatchCost;
        private WELVANIX.UI.Controls.XtraGridHelper costChangeGridHelper;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarCheckItem groupsCheckItem;
        private DevExpress.XtraBars.BarButtonItem addToPriceBatchButton;
        private DevExpress.XtraEditors.CheckEdit qeStickyCheckEdit;
        private System.Windows.Forms.Timer focusedRowChangedTimer;
        private DevExpress.XtraBars.BarButtonItem auditButton;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.TextEdit txtCreateUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riCurrentSKU;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SplitterControl splitterControl4;
        private DevExpress.XtraEditors.PanelControl pnlStoreControls;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl pnlHqControls;
        private DevExpress.XtraEditors.SplitContainerControl sccHqRight;
        private DevExpress.XtraEditors.SplitterControl splitterControl3;
        private DevExpress.XtraEditors.PanelControl pnlHqControlsLeft;
        /// <summary>
        /// CostBatch_Enter enables this timer when the requested UPC is not in the batch and the
        /// start action is New.
        /// </summary>
        private System.Windows.Forms.Timer tmrNewRow;
        private DevExpress.XtraBars.BarButtonItem biPasteClipboard;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegCpi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpDownSame;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riUpDn;
        private System.Windows.Forms.ImageList smallImageList;
        private DevExpress.XtraBars.BarButtonItem biSetRetails;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riBoolean;

        // PluginModule override for UIController.PluginModule invariant implementation
        private CostBatchStartArgs _args = null;

        #region WELVANIX UIController interface implementations

        // Constructor for StartArgs handling.
        // Every WELVANIX plugin must use this constructor to accept and handle StartArgs (if StartArgs are used).
        // The constructor must assign the parameter to the inherited Args property.
        public CostBatch(CostBatchStartArgs args)
        {
            // Controls must exist before the store-type layout changes below touch them.
            InitializeComponent();

            // Goes through the redeclared setter, which stores the value in both _args and
            // base.Args.
            this.Args = args;

            // Only ChainHq takes the HQ layout. Every other store type, FullService included, goes
            // to the else branch and keeps the store panel.
            if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq)
            {
                // Reparents the cost change grid into the right-hand split panel of the HQ layout,
                // because the store panel that would otherwise hold it is hidden.
                costChangeGrid.Parent = sccHqRight.Panel2;
                pnlStoreControls.Visible = false;
                colRegCpi.Visible = false;
                // Turning off AllowShowHide and customization-form listing keeps users from
                // bringing these store-only columns back at HQ.
                colRegCpi.OptionsColumn.AllowShowHide = false;
                colRegCpi.OptionsColumn.ShowInCustomizationForm = false;

                colPosValid.Visible = false;
                colPosValid.OptionsColumn.AllowShowHide = false;
                colPosValid.OptionsColumn.ShowInCustomizationForm = false;
            }
            else
            {
                pnlHqControls.Visible = false;
            }
        }

        // Property exists to redeclare to specific StartArgs type
        public new CostBatchStartArgs Args { get { return _args; } set { base.Args = _args = value; } }

        // Implementation of default single instance handling.
        // Expects Args to have been set by the launcher.
        public override bool IsAlreadyHandling(StartArgs args)
        {
            // A match means the launcher reuses this open instance. Args is replaced with the
            // incoming object so that the next Enter reads its Upc and Action values.
            if (args.Equals(this.Args)) // args implement Equality per pattern
            {
                // Assume that keeping focus in current record is better than switching to the args record
                Args = args as CostBatchStartArgs;
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Return only gets special handling while the quick entry popup is open. Every other key,
        /// and Return when the popup is closed, goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (quickEntryPopupContainer.Visible && keyData == Keys.Return)
            {
                if (qeUpcTextEdit.ContainsFocus)
                {
                    // In the UPC box, Return is turned into Tab so focus moves to the next
                    // quick-entry field instead of saving. Returning true stops further handling
                    // of the key.
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else
                {
                    // From any other quick-entry control, Return acts as the save button.
                    saveQuickEntryButton.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Event handlers
        private void CostBatch_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Yes saves and closes, No closes without saving, and Cancel sets e.Cancel to keep the
            // module open.
            if (IsDirty)
            {
                var d = MessageBox.Show(ParentForm, "Save changes before closing?",
                    null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Cancel) { e.Cancel = true; return; }
                if (d == DialogResult.Yes) Save();
            }

            // Detaches table_RowChanged from the grid's DataTable so the table stops calling into
            // this closing module. Nothing is detached when the DataSource is not a DataTable.
            if (cbdGrid.DataSource != null)
            {
                var table = cbdGrid.DataSource as System.Data.DataTable;
                if (table != null) table.RowChanged -= new DataRowChangeEventHandler(table_RowChanged);
            }

        }

        private void CostBatch_Enter(object sender, EventArgs e)
        {

            // Runs only when the start args name a UPC. Null, empty and whitespace-only values
            // skip all of this.
            if (!(string.IsNullOrWhiteSpace(Args.Upc)))
            {
                // Searches colUPC starting at row 0. A non-negative handle is a real data row, so
                // it is selected and focused.
                int rowHandle = cbdGridView.LocateByValue(0, colUPC, Args.Upc);
                if (  rowHandle >= 0)
                {
                    // ForceInitialize makes sure the grid is set up before selection and focus are
                    // applied to it.
                    cbdGrid.ForceInitialize();
                    cbdGridView.ClearSelection();
                    cbdGridView.SelectRow(rowHandle);
                    cbdGridView.FocusedRowHandle = rowHandle;
                }
                else
                {
                    // With no matching row, a New action defers adding the line to tmrNewRow
                    // rather than doing it inside the Enter event.
                    if (Args.Action == CostBatchAction.New) tmrNewRow.Enabled = true;
                }

                // Resetting the action means entering the module again later does not restart the
                // new-row timer.
                Args.Action = CostBatchAction.Default;

            }



        }


        private void CostBatch_Load(object sender, EventArgs e)
        {
            // The wait cursor stays up for the price method load, the data refresh and the
            // store-type lockdown.
            using (new CursorChanger())
            {
                PriceMethodService svc = new PriceMethodService();
                qeBatchPriceMethodLookupEdit.Properties.DataSource = svc.GetForItem();
                // Preselects the first price method so quick entry always starts with one chosen.
                qeBatchPriceMethodLookupEdit.ItemIndex = 0;

                RefreshData();
                // Clears the dirty flag after RefreshData, so loading the batch does not count as
                // an unsaved change.
                IsDirty = false;

                // FullService stores get a view-only batch: every toolbar action that adds,
                // changes, deletes or applies lines is disabled.
                if (Settings.Licensing.StoreType == StoreType.FullService)
                {
                    saveButton.Enabled = false;
                    bbiApplyNow.Enabled = false;
                    newLineButton.Enabled = false;
                    addItemBySearchButton.Enabled = false;
                    quickEntryButton.Enabled = false;
                    groupsCheckItem.Enabled = false;
                    addToPriceBatchButton.Enabled = false;
                    deleteLinesButton.Enabled = false;
                    biPasteClipboard.Enabled = false;
                    // AllowEdit is turned off on every column except the one captioned UPC, which
                    // is left unchanged. The whole view is then set to read-only as well.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn gc in cbdGridView.Columns)
                    {
                        if (gc.Caption == "UPC")
                        {
                        }
                        else
                            gc.OptionsColumn.AllowEdit = false;
                    }
                    cbdGridView.OptionsBehavior.ReadOnly = true;

                }


            }
        }

        private void CostBatch_RestoreUISettings(object sender, EventArgs e)
        {
            // Builds the caption from the batch id with group separators, a dash, then the
            // description. For example, id 12345 with description Spring gives 12,345-Spring under
            // a culture that uses commas.
            Caption = string.Format("{0:n0}-{1}", Args.BatchId, descriptionTextEdit.Text);

            // A start date already in the past is locked. A current or future date can be changed,
            // but not to any day before today.
            if (startDateDateEdit.DateTime.Date < DateTime.Today) startDateDateEdit.Properties.ReadOnly = true;
            else startDateDateEdit.Properties.MinValue = DateTime.Today;

            cbdGridView.Focus();

            // Unlike CostBatch_Enter, this checks for exactly the empty string, so a null Upc
            // skips this block. An empty batch focuses the new-item row so typing starts a first
            // line; otherwise the first row is focused.
            if (Args.Upc == string.Empty)
            {
                if (cbdGridView.RowCount == 0) cbdGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                else cbdGridView.MoveFirst();
            }
        }

        /// <summary>
        /// Adds supplier items chosen in a lookup dialog to the batch, all with one entered cost.
        /// UPCs already in the grid are listed in a report instead.
        /// </summary>
        private void addItemBySearchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // show vendor item lookup
            if (_table == null)
            {
                ProductService ps = new ProductService();
                _table = ps.GetProductsBySupplierId(string.Format("{0}", supplierIdButtonEdit.EditValue));
            }

            VendorItemLookupForm vendorForm = new VendorItemLookupForm(_table, 
                string.Format("{0}", supplierIdButtonEdit.EditValue), supplierNameTextEdit.Text, false, null);
            DialogResult result = vendorForm.ShowDialog(this.ParentForm);
            if (result == DialogResult.Cancel) return;
            // Returns without changes when the dialog is cancelled or nothing was picked.
            if (vendorForm.SelectedItems == null || vendorForm.SelectedItems.Rows.Count == 0) return;

            DataTable selectedItems = vendorForm.SelectedItems;
            if (selectedItems == null || selectedItems.Rows.Count == 0) return;

            string newCost = "";
            DevExpress.XtraEditors.Mask.MaskProperties mp = new DevExpress.XtraEditors.Mask.MaskProperties();
            mp.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // Numeric mask that allows up to five integer digits and up to four decimals, such as
            // 12345.6789.
            mp.EditMask = @"\d{0,5}(\.\d{0,4})";
            mp.SaveLiteral = false;
            mp.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            result = Messenger.AskOkCancelStringMasked("Cost", "New Cost", mp, ParentForm, ref newCost);
            decimal newCostAsNum;
            // The entered text is parsed before the Cancel check. Both a cancel and text that does
            // not parse leave the batch unchanged.
            bool isNum = decimal.TryParse(newCost, out newCostAsNum);
            if (result == DialogResult.Cancel) return;
            if (!isNum) return;

            DataTable dt = cbdGrid.DataSource as DataTable;
            Cursor.Current = Cursors.WaitCursor;

            // Collects a UPC and a message for each selection that was skipped, and for the
            // summary line.
            DataTable dtReport = new DataTable("ImportReportData");
            dtReport.Columns.Add("Upc", Type.GetType("System.String"));
            dtReport.Columns.Add("Message", Type.GetType("System.String"));
            ProductService ps2 = new ProductService();

            using (new CursorChanger())
            {
                // The connection is kept in both the local and _appDb. The finally block disposes
                // it even if a product lookup throws partway through the loop.
                AppDb dalAppDbToUse = _appDb = new AppDb(NewConnection(), this.Name);

                try
                {

                    // New lines go into an empty copy of the grid table's schema and are merged
                    // into the grid's table in a single step once the loop finishes.
                    DataTable dtGL = dt.Clone();


                    int cnt = 0;

                    foreach (DataRow dr in selectedItems.Rows)
                    {

                        string newUpc = dr["Upc"].ToString();
                        // Selections with a blank UPC are dropped without a report line.
                        if (newUpc == "")
                            continue;


                        int rowHandle = cbdGridView.LocateByValue(0, colUPC, newUpc);
                        // Any handle other than int.MinValue means the grid already holds this
                        // UPC. It is reported and not added again.
                        if (rowHandle != int.MinValue)  //skip if already in batch
                        {
                            dtReport.Rows.Add(newUpc, "Already in batch");
                            continue;

                        }

                        DataRow newRow = dtGL.NewRow();
                        newRow["upc"] = newUpc;
                        newRow["Cost"] = newCostAsNum;
                        // Product details are looked up by UPC together with the supplier id shown
                        // in the header.
                        ProductEntity p = ps2.GetProductByUpcSupplierId(newUpc, string.Format("{0}", supplierIdButtonEdit.EditValue) );

                        newRow["BrandName"] = p.Brand.BrandName;
                        newRow["BrandItemDescription"] = p.BrandItemDescription;
                        newRow["ProductSize"] = p.ProductSize;
                        newRow["ProductUom"] = p.ProductUom;

                        // The current SKU, cost, pack and MSRP all come from the first supplier
                        // product row of the looked-up product.
                        var supp = p.SupplierProduct[0];
                        newRow["CurrentSku"] = supp.SupplierSku;
                        newRow["CurrentCost"] = supp.ProductCost;
                        // Unit cost is the case cost divided by the pack size. For example, a cost
                        // of 24.00 with a pack of 12 gives 2.00.
                        newRow["CurrentUnitCost"] = supp.ProductCost / supp.PackageSize;
                        newRow["CurrentPack"] = supp.PackageSize;

                        // The new pack size starts out equal to the current pack. Only the cost
                        // takes the entered value.
                        newRow["PackSize"] = supp.PackageSize;
                        newRow["CurrentMsrp"] = supp.Msrp;


                        cnt++;
                        dtGL.Rows.Add(newRow);

                    }
                    dt.Merge(dtGL);

                    // The summary row is always added, so the report below opens only when at
                    // least one UPC was skipped. For example, 3 added and 1 already in the batch
                    // gives 2 report rows, and the report opens.
                    dtReport.Rows.Add("Summary:", string.Format("{0:n0} items added to batch", cnt));


                    if (dtReport.Rows.Count > 1)  //mean we found some that weren't added - occurs with duplicates on a report
                    {
                        GenericReportArgs grArgs = new GenericReportArgs(string.Format("Cost Batch {0:n0} Update Report", Args.BatchId), dtReport);
                        UIController.CreatePlugin(grArgs);
                    }


                }
                finally
                {
                    if (dalAppDbToUse != null) dalAppDbToUse.Dispose();
                }


                }
        }

        
        private void addToPriceBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> upcs = new List<string>();
            // The dialog is given the total and selected row counts. Choosing Selected sends only
            // the selected UPCs; any other confirmed choice sends every UPC in the batch.
            using (var dialog = new AskAllOrSelectedForm(cbdGridView.RowCount, cbdGridView.SelectedRowsCount))
            {
                DialogResult dr = dialog.ShowDialog(this);
                if (dr == DialogResult.Cancel) return;

                if (dialog.Result == AskAllOrSelectedForm.AllOrSelectedResult.Selected)
                    upcs = GetSelectedUpcCodesAsList();
                else
                    upcs = GetUpcsInBatch();
            }

            // HandleAddToPriceBatch is skipped when the chosen set is empty.
            if (upcs.Count > 0)
                this.HandleAddToPriceBatch(upcs);
        }

        private void auditButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The batch id, formatted with {0:g0}, is the key the audit trail is opened for.
            AuditTrailArgs args = new AuditTrailArgs(AuditType.CostBatch, string.Format("{0:g0}", Args.BatchId));
            UIController.CreatePlugin(args, false); // Create autonomous plugin passing all Startargs
         
        }


        #endregion

     
        /// <summary>
        /// Applies the batch by id on a short-lived connection that is disposed once Apply returns.
        /// Nothing here saves pending grid edits first or refreshes the grid afterwards.
        /// </summary>
        private void bbiApplyNow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new CursorChanger())
            using (AppDb dalAppDbToUse = new AppDb(NewConnection(), this.Name))
            {
                dalAppDbToUse.CostBatchHeader.Apply(Args.BatchId);

            }

        }

        private void biPasteClipboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Choosing OK saves and Cancel aborts, so the paste never runs over unsaved changes.
            if (IsDirty)
            {
                var d = MessageBox.Show(ParentForm, "Save changes?",
                    null, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Cancel) return;
                if (d == DialogResult.OK) Save();
            }


            var attributesAction = new AddCostBatchFromClipboardAction();
            // The clipboard action receives the same start args, including the batch id.
            ServiceResult result = attributesAction.ExecuteAction(Args);


            // Detail lines are reloaded only after a successful import. A failed result leaves the
            // grid as it was.
            if (result.Successful)
            {
                using (new CursorChanger())
                {
                    RefreshDetail();

                }
            }
        }

        private void biSetRetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> upcs = new List<string>();

            // Walks the visible row indexes and turns each into a row handle, so only rows that
            // pass the current filter are collected.
            for (int ii = 0; ii < cbdGridView.RowCount; ii++)
            {
                int rh = cbdGridView.GetVisibleRowHandle(ii);

                // IsDataRow skips group rows and the new-item row, which hold no UPC of their own.
                if (!cbdGridView.IsDataRow(rh)) continue;

                upcs.Add((string)cbdGridView.GetRowCellValue(rh, colUPC));


            }
          

            // Set Retails opens with the collected UPCs and the batch start date with its time
            // part removed.
            UIController.CreatePlugin(new SetRetailsStartArgs(upcs, startDateDateEdit.DateTime.Date));
        }
        #region qe stuff

        private void clearQuickEntryButton_Click(object sender, EventArgs e)
        {
            // Resetting the quick-entry fields is left entirely to qeClear.
            qeClear();
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void closeQuickEntryPopupControlButton_Click(object sender, EventArgs e)
        {
           // Hiding the popup also ends the Return-key handling in ProcessCmdKey, which checks
           // whether the popup is visible.
           quickEntryPopupContainer.Hide();
        }


        #endregion
    }
}
