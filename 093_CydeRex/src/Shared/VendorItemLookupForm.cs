/*
 * Shows a supplier's item table in a multi-select grid, lets the user collect items into a second
 * table, and hands that table back through SelectedItems. The constructor binds the passed
 * DataTable to the upper grid. The Add to Selected button, the Space key and double-click all go
 * through AddRowToSelected, which builds an empty copy of that table's schema on first use, binds
 * it to the Selected Items tab, and appends rows whose upc is not already there.
 * UpdateSelectedCount follows each add or clear so the tab caption shows the current count. In
 * single-item mode the selection panel and second tab are hidden, the table holds at most one row,
 * and OK takes the focused row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELVANIX.Common;
using WELVANIX.UI;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace CydeRex.Shared
{
    public class VendorItemLookupForm : Form
    {
        /// <summary>
        /// Fixed by the constructor; switches the form between picking many rows and picking
        /// exactly one.
        /// </summary>
        private bool _singleItem = false;
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colUpc;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colUom;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private SimpleButton cancelButton;
        private GridColumn colSku;
        private GridColumn colPack;
        private GridColumn colCaseCost;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage allItemsTab;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private SimpleButton unselectAllButton;
        private SimpleButton selectAllButton;
        private SimpleButton addToList;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private DevExpress.XtraGrid.GridControl selectedItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView selectedItemsGridView;
        private DevExpress.XtraTab.XtraTabPage selectedItemsTab;
        private PanelControl panelControl2;
        private SimpleButton clearListButton;
        private SimpleButton continueButton;
        /// <summary>
        /// Null until the first row is added. Once built it is also the selected grid's data
        /// source, so grid deletions and table clears act on the same rows.
        /// </summary>
        private DataTable _selectedItems;
        private System.ComponentModel.IContainer components;
        private WELVANIX.UI.Controls.XtraGridHelper itemGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper selectedItemGridHelper;
        private SimpleButton deleteSelected;
        private GridColumn colPosValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riPosValid;
        private GridColumn colProductStatusDescription;
        private GridColumn gcProductTypeDescription;

        /// <summary>
        /// The caller reads this after the dialog closes. It is assigned in continueButton_Click
        /// from the selected grid's data source, so it is null if no row was ever added.
        /// </summary>
        public DataTable SelectedItems
        {
            get { return _selectedItems; }
            set { _selectedItems = value; }
        }
        //list of other supplierId we can order from
        private string _otherSupplierIds = null;
        /// <summary>
        /// supplierItems is bound directly to the upper grid, and AddRowToSelected later reads it
        /// back as a DataTable to copy its columns. supplierId and supplierName only label the
        /// first tab, giving a caption such as "All Items: 42:Name".
        /// </summary>
        public VendorItemLookupForm(DataTable supplierItems, string supplierId, string supplierName, bool singleItem = false, List<CydeRex.Data.AppDb.Supplier> otherOrderableSuppliers = null)
        {
            InitializeComponent();
            // These calls must come after InitializeComponent, which creates the helper and
            // attaches it to itemGrid.
            this.itemGridHelper.ConfigureDefaultGroupSummary();
            this.itemGridHelper.ConfigureSimpleNavigator();

            _singleItem = singleItem;

            // For grocery stores the PV column is hidden and also removed from the customization
            // form, so the user cannot turn it back on.
            if (Settings.Licensing.StoreType == StoreType.Grocery)
            {
                this.colPosValid.Visible = false;
                this.colPosValid.OptionsColumn.ShowInCustomizationForm = false;
            }
            
            itemGrid.DataSource = supplierItems;

            this.allItemsTab.Text = string.Format("All Items: {0}:{1}", supplierId, supplierName);

            // Single-item mode needs no multi-select buttons or list tab, because OK or a
            // double-click picks the focused row directly.
            if (_singleItem)
            {
                this.panelControl1.Visible = false;
                this.selectedItemsTab.PageVisible = false;
            }

            try
            {
                if (otherOrderableSuppliers == null || otherOrderableSuppliers.Count == 0)
                {
                    this.chkOtherSupplier.Visible = false;
                }
                else
                {
                    List<string> l = new List<string>();
                    foreach (var s in otherOrderableSuppliers)
                        l.Add(s.SupplierId);

                    _otherSupplierIds = String.Join(",", l);
                    //set supplier ids on the label
                    this.chkOtherSupplier.Text = "Items from other suppliers (" + _otherSupplierIds + ")";
                    //show it!
                    this.chkOtherSupplier.Visible = true;
                }
            }
            catch (Exception)
            {
                this.chkOtherSupplier.Visible = false;
            }
            this.chkOtherSupplier.Visible = false;
        }

        #region Helper routines

        /// <summary>
        /// Takes a row handle from itemGridView and copies that row into _selectedItems. Duplicates
        /// are skipped, and any exception goes to WinFormExceptionHandler instead of reaching the
        /// caller.
        /// </summary>
        private void AddRowToSelected(int handle)
        {
            // Group rows and other non-data handles are rejected before any row is read.
            if (!itemGridView.IsDataRow(handle)) return;
            if (handle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            try
            {
                // Copy followed by clearing the rows gives an empty table with the same columns in
                // the same order, which the ItemArray assignment below depends on.
                if (_selectedItems == null)
                {
                    DataTable holder = itemGrid.DataSource as DataTable;
                    _selectedItems = holder.Copy();
                    _selectedItems.Rows.Clear();
                    this.selectedItemsGrid.DataSource = _selectedItems;
                }

                // In single-item mode each add replaces the previous pick, so the table never
                // holds more than one row.
                if (_singleItem) _selectedItems.Rows.Clear();

                DataRow allItemsRow = itemGridView.GetDataRow(handle);

                // Duplicate check by upc. Single quotes are doubled for the filter syntax, so a
                // value 12'3 becomes upc = '12''3'.
                DataRow[] rows = _selectedItems.Select(string.Format("upc = '{0}'", allItemsRow["upc"].ToString().Replace("'", "''")));
                if (rows.Length != 0) return;

                DataRow newRow = _selectedItems.NewRow();
                // Copies values by position, which works only because both tables share one
                // schema.
                newRow.ItemArray = allItemsRow.ItemArray;
                _selectedItems.Rows.Add(newRow);
            }
            catch (Exception ex)
            {
                WinFormExceptionHandler.HandleException(ex);
            }
        }
        /// <summary>
        /// Builds the caption from the tab's Tag, e.g. "Selected Items (3)", and shows image index
        /// 1 only while the list has rows.
        /// </summary>
        private void UpdateSelectedCount()
        {
            selectedItemsTab.Text = string.Format("{0} ({1})", selectedItemsTab.Tag, selectedItemsGridView.RowCount);
            if (selectedItemsGridView.RowCount > 0)
                selectedItemsTab.ImageIndex = 1;
            else
                selectedItemsTab.ImageIndex = -1;
        }
        #endregion

        #region Form related events

        private void addToList_Click(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                // Adds every selected row in the upper grid, then updates the count once after the
                // loop.
                int[] selectedRows = itemGridView.GetSelectedRows();
                foreach (int i in selectedRows)
                    AddRowToSelected(i);
                UpdateSelectedCount();
            }
        }
        private void clearListButton_Click(object sender, EventArgs e)
        {
            if (_selectedItems != null)
                _selectedItems.Clear();
            UpdateSelectedCount();
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            // In single mode nothing was added beforehand, so the focused row is added here just
            // before the result is read.
            if (_singleItem)
            {
                AddRowToSelected(itemGridView.FocusedRowHandle);
                UpdateSelectedCount();
            }

            // The button's DialogResult is OK, so this assignment is what the caller sees once the
            // dialog returns.
            SelectedItems = selectedItemsGrid.DataSource as DataTable;
        }

        private void deleteSelected_Click(object sender, EventArgs e)
        {
            this.selectedItemsGridView.DeleteSelectedRows();
        }
        private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose handle from DXUtil.GetRowHandle is negative are skipped. Only the upc
            // column is reformatted, and only for display; the stored value stays unchanged.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;

            if (e.Column == colUpc) e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void itemGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Space adds only the focused row, not the whole multi-selection.
            if (e.KeyCode == Keys.Space)
            {
                AddRowToSelected(itemGridView.FocusedRowHandle);
                UpdateSelectedCount();
            }
        }
        private void itemGridView_DoubleClick(object sender, EventArgs e)
        {
            // Ignores double-clicks on group or filter rows. Otherwise it follows the same path as
            // the matching button, so the behaviour stays identical.
            if (!itemGridView.IsDataRow(itemGridView.FocusedRowHandle)) return;

            if (_singleItem)
                continueButton.PerformClick();
            else
                addToList.PerformClick();
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            itemGridView.SelectAll();
        }

        private void selectedItemsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The selected grid has no row-handle check, only this null test. gridColumn1 is its
            // upc column.
            if (e.Value == null) return;

            if (e.Column == gridColumn1) e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void unselectAllButton_Click(object sender, EventArgs e)
        {
            (this.itemGridView as ColumnView).ClearSelection();
        }

        private CheckEdit chkOtherSupplier;
        private void chkOtherSupplier_CheckedChanged(object sender, EventArgs e)
        {

            Messenger.Show(string.Format("{0}", chkOtherSupplier.Checked), this);
        }

        #endregion
        protected override void Dispose(bool disposing)
        {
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
        /// Both grids bind their columns by the same field names (upc, brandname, productcost and
        /// others), so copied rows show in the selected grid without any extra mapping. OK and
        /// Cancel carry DialogResult values, and Cancel is the form's CancelButton, so Escape
        /// triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorItemLookupForm));
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaseCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.allItemsTab = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.unselectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.addToList = new DevExpress.XtraEditors.SimpleButton();
            this.selectedItemsTab = new DevExpress.XtraTab.XtraTabPage();
            this.selectedItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.selectedItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.deleteSelected = new DevExpress.XtraEditors.SimpleButton();
            this.clearListButton = new DevExpress.XtraEditors.SimpleButton();
            this.continueButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.selectedItemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.colPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riPosValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOtherSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.gcProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPosValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.allItemsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.selectedItemsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherSupplier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 30);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPosValid});
            this.itemGrid.Size = new System.Drawing.Size(904, 483);
            this.itemGrid.TabIndex = 0;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            this.itemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGrid_KeyDown);
            // 
            // itemGridView
            // 
            this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpc,
            this.colBrand,
            this.colDescription,
            this.colSize,
            this.colUom,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colSku,
            this.colPack,
            this.colCaseCost,
            this.colPosValid,
            this.colProductStatusDescription,
            this.gcProductTypeDescription});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.itemGridView.OptionsBehavior.Editable = false;
            this.itemGridView.OptionsFind.AlwaysVisible = true;
            this.itemGridView.OptionsFind.FindDelay = 200;
            this.itemGridView.OptionsFind.ShowCloseButton = false;
            this.itemGridView.OptionsFind.ShowFindButton = false;
            this.itemGridView.OptionsNavigation.UseTabKey = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemGridView.OptionsView.ShowGroupPanel = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBrand, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            this.itemGridView.DoubleClick += new System.EventHandler(this.itemGridView_DoubleClick);
            // 
            // colUpc
            // 
            this.colUpc.Caption = "Upc";
            this.colUpc.FieldName = "upc";
            this.colUpc.Name = "colUpc";
            this.colUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "upc", "{0:n0} items")});
            this.colUpc.Visible = true;
            this.colUpc.VisibleIndex = 0;
            this.colUpc.Width = 106;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "Brand";
            this.colBrand.FieldName = "brandname";
            this.colBrand.Name = "colBrand";
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 1;
            this.colBrand.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "branditemdescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 132;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.DisplayFormat.FormatString = "#0.###";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "productsize";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 43;
            // 
            // colUom
            // 
            this.colUom.Caption = "Uom";
            this.colUom.FieldName = "productuom";
            this.colUom.Name = "colUom";
            this.colUom.Visible = true;
            this.colUom.VisibleIndex = 4;
            this.colUom.Width = 44;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.Caption = "Dept";
            this.colDepartmentId.FieldName = "departmentid";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.VisibleIndex = 11;
            this.colDepartmentId.Width = 35;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Dept. Name";
            this.colDepartmentName.FieldName = "departmentname";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 12;
            this.colDepartmentName.Width = 155;
            // 
            // colSku
            // 
            this.colSku.Caption = "Order Code";
            this.colSku.FieldName = "suppliersku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 7;
            // 
            // colPack
            // 
            this.colPack.Caption = "Pack";
            this.colPack.FieldName = "packagesize";
            this.colPack.Name = "colPack";
            this.colPack.Visible = true;
            this.colPack.VisibleIndex = 8;
            this.colPack.Width = 35;
            // 
            // colCaseCost
            // 
            this.colCaseCost.Caption = "Case Cost";
            this.colCaseCost.DisplayFormat.FormatString = "#0.00##";
            this.colCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaseCost.FieldName = "productcost";
            this.colCaseCost.Name = "colCaseCost";
            this.colCaseCost.Visible = true;
            this.colCaseCost.VisibleIndex = 9;
            this.colCaseCost.Width = 63;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(833, 553);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(84, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 6);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.allItemsTab;
            this.xtraTabControl1.Size = new System.Drawing.Size(910, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.allItemsTab,
            this.selectedItemsTab});
            // 
            // allItemsTab
            // 
            this.allItemsTab.Controls.Add(this.itemGrid);
            this.allItemsTab.Controls.Add(this.panelControl1);
            this.allItemsTab.Name = "allItemsTab";
            this.allItemsTab.Size = new System.Drawing.Size(904, 513);
            this.allItemsTab.Text = "All Supplier Items";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.unselectAllButton);
            this.panelControl1.Controls.Add(this.selectAllButton);
            this.panelControl1.Controls.Add(this.addToList);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(904, 30);
            this.panelControl1.TabIndex = 4;
            // 
            // unselectAllButton
            // 
            this.unselectAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("unselectAllButton.ImageOptions.Image")));
            this.unselectAllButton.Location = new System.Drawing.Point(102, 4);
            this.unselectAllButton.Name = "unselectAllButton";
            this.unselectAllButton.Size = new System.Drawing.Size(90, 23);
            this.unselectAllButton.TabIndex = 5;
            this.unselectAllButton.TabStop = false;
            this.unselectAllButton.Text = "Select Non&e";
            this.unselectAllButton.Click += new System.EventHandler(this.unselectAllButton_Click);
            // 
            // selectAllButton
            // 
            this.selectAllButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("selectAllButton.ImageOptions.Image")));
            this.selectAllButton.Location = new System.Drawing.Point(6, 4);
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(90, 23);
            this.selectAllButton.TabIndex = 4;
            this.selectAllButton.TabStop = false;
            this.selectAllButton.Text = "Select &All";
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // addToList
            // 
            this.addToList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addToList.ImageOptions.Image")));
            this.addToList.Location = new System.Drawing.Point(198, 4);
            this.addToList.Name = "addToList";
            this.addToList.Size = new System.Drawing.Size(108, 23);
            this.addToList.TabIndex = 3;
            this.addToList.TabStop = false;
            this.addToList.Text = "A&dd to Selected";
            this.addToList.Click += new System.EventHandler(this.addToList_Click);
            // 
            // selectedItemsTab
            // 
            this.selectedItemsTab.Controls.Add(this.selectedItemsGrid);
            this.selectedItemsTab.Controls.Add(this.panelControl2);
            this.selectedItemsTab.Name = "selectedItemsTab";
            this.selectedItemsTab.Size = new System.Drawing.Size(904, 513);
            this.selectedItemsTab.Tag = "Selected Items";
            this.selectedItemsTab.Text = "Selected Items";
            // 
            // selectedItemsGrid
            // 
            this.selectedItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedItemsGrid.Location = new System.Drawing.Point(0, 30);
            this.selectedItemsGrid.MainView = this.selectedItemsGridView;
            this.selectedItemsGrid.Name = "selectedItemsGrid";
            this.selectedItemsGrid.Size = new System.Drawing.Size(904, 483);
            this.selectedItemsGrid.TabIndex = 4;
            this.selectedItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectedItemsGridView});
            // 
            // selectedItemsGridView
            // 
            this.selectedItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.selectedItemsGridView.GridControl = this.selectedItemsGrid;
            this.selectedItemsGridView.Name = "selectedItemsGridView";
            this.selectedItemsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.selectedItemsGridView.OptionsBehavior.Editable = false;
            this.selectedItemsGridView.OptionsNavigation.UseTabKey = false;
            this.selectedItemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectedItemsGridView.OptionsView.ColumnAutoWidth = false;
            this.selectedItemsGridView.OptionsView.ShowAutoFilterRow = true;
            this.selectedItemsGridView.OptionsView.ShowGroupPanel = false;
            this.selectedItemsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.selectedItemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.selectedItemsGridView_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Upc";
            this.gridColumn1.FieldName = "upc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 106;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Brand";
            this.gridColumn2.FieldName = "brandname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Description";
            this.gridColumn3.FieldName = "branditemdescription";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 132;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Size";
            this.gridColumn4.DisplayFormat.FormatString = "#0.###";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "productsize";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 43;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Uom";
            this.gridColumn5.FieldName = "productuom";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 44;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dept";
            this.gridColumn6.FieldName = "departmentid";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 35;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Dept. Name";
            this.gridColumn7.FieldName = "departmentname";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 155;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Sku";
            this.gridColumn8.FieldName = "suppliersku";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Pack";
            this.gridColumn9.FieldName = "packagesize";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 35;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Case Cost";
            this.gridColumn10.DisplayFormat.FormatString = "#0.00##";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "productcost";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 63;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.deleteSelected);
            this.panelControl2.Controls.Add(this.clearListButton);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(904, 30);
            this.panelControl2.TabIndex = 5;
            // 
            // deleteSelected
            // 
            this.deleteSelected.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.row_delete;
            this.deleteSelected.Location = new System.Drawing.Point(3, 4);
            this.deleteSelected.Name = "deleteSelected";
            this.deleteSelected.Size = new System.Drawing.Size(107, 23);
            this.deleteSelected.TabIndex = 3;
            this.deleteSelected.Text = "&Delete Selected";
            this.deleteSelected.Click += new System.EventHandler(this.deleteSelected_Click);
            // 
            // clearListButton
            // 
            this.clearListButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("clearListButton.ImageOptions.Image")));
            this.clearListButton.Location = new System.Drawing.Point(116, 4);
            this.clearListButton.Name = "clearListButton";
            this.clearListButton.Size = new System.Drawing.Size(90, 23);
            this.clearListButton.TabIndex = 1;
            this.clearListButton.Text = "Clea&r List";
            this.clearListButton.Click += new System.EventHandler(this.clearListButton_Click);
            // 
            // continueButton
            // 
            this.continueButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.continueButton.Location = new System.Drawing.Point(737, 553);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(90, 23);
            this.continueButton.TabIndex = 1;
            this.continueButton.Text = "OK";
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.FindPanelVisible = false;
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            // 
            // selectedItemGridHelper
            // 
            this.selectedItemGridHelper.CurrentLayoutName = null;
            this.selectedItemGridHelper.EmptyGridText = "No data to display";
            this.selectedItemGridHelper.FindPanelVisible = false;
            this.selectedItemGridHelper.GridControl = this.selectedItemsGrid;
            this.selectedItemGridHelper.NamedLayouts = null;
            this.selectedItemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.selectedItemGridHelper.UserConfig = null;
            // 
            // colPosValid
            // 
            this.colPosValid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosValid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPosValid.Caption = "PV";
            this.colPosValid.ColumnEdit = this.riPosValid;
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.Visible = true;
            this.colPosValid.VisibleIndex = 10;
            this.colPosValid.Width = 30;
            // 
            // riPosValid
            // 
            this.riPosValid.AutoHeight = false;
            this.riPosValid.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle3;
            this.riPosValid.Name = "riPosValid";
            this.riPosValid.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colProductStatusDescription
            // 
            this.colProductStatusDescription.Caption = "Status";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.Visible = true;
            this.colProductStatusDescription.VisibleIndex = 6;
            // 
            // chkOtherSupplier
            // 
            this.chkOtherSupplier.Location = new System.Drawing.Point(13, 557);
            this.chkOtherSupplier.Name = "chkOtherSupplier";
            this.chkOtherSupplier.Properties.Caption = "Items from other suppliers";
            this.chkOtherSupplier.Size = new System.Drawing.Size(379, 19);
            this.chkOtherSupplier.TabIndex = 3;
            this.chkOtherSupplier.CheckedChanged += new System.EventHandler(this.chkOtherSupplier_CheckedChanged);
            // 
            // gcProductTypeDescription
            // 
            this.gcProductTypeDescription.Caption = "Type";
            this.gcProductTypeDescription.FieldName = "ProductTypeDescription";
            this.gcProductTypeDescription.Name = "gcProductTypeDescription";
            this.gcProductTypeDescription.Visible = true;
            this.gcProductTypeDescription.VisibleIndex = 5;
            // 
            // VendorItemLookupForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(934, 588);
            this.Controls.Add(this.chkOtherSupplier);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VendorItemLookupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Supplier Item Lookup";
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPosValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.allItemsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.selectedItemsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedItemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOtherSupplier.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
