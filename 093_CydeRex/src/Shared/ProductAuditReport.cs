/*
 * Lists product audit records for a chosen date range in a grid, with an optional per-row product
 * summary. Load sets both dates to today and calls RefreshData, which drops the old rows, queries
 * the audit table joined to product and brand, binds the result and updates the count label. The
 * _gridRows field holds the loaded rows; Closing, RefreshData and the count label all read or
 * clear it. When preview is on, CalcPreviewText looks up each row's UPC the first time it is drawn
 * and caches the text on the row. A chain HQ and a store use different lookup queries. Edit Items
 * collects distinct UPCs from the selected rows, or from every shown row, and passes them on.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Humanizer;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using WELVANIX.UI.Controls;
using System.Drawing;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dapper;
using System.Linq;

#endregion

namespace CydeRex.Shared
{
	[SmallImage("hat_red")]
    [LargeImage("hat_red_32x32")]
    [CaptionAttribute("Product Audit Report")]
	[SecurityRoleAttribute("Item Reports")]
	[StartArgsType(typeof(ProductAuditReportStartArgs))]
	public class ProductAuditReport : PluginModule
	{
        /// <summary>
        /// Stores the start arguments on the base Args property, then builds the designer controls.
        /// </summary>
        public ProductAuditReport(ProductAuditReportStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// When no rows are loaded there is nothing to unbind, so the release step is skipped.
        /// </summary>
        private void ProductAuditReport_Closing(object sender, CancelEventArgs e)
        {
            if (_gridRows == null)
                return; 

            ReleaseMemory();
        }

		/// <summary>
		/// Both dates default to today, so the first query covers the whole current day, because
		/// RefreshData stretches the end date to 23:59:59. The count label stays hidden until
		/// UpdateSearchFilterCounts shows it.
		/// </summary>
		private void ProductAuditReport_Load(object sender, EventArgs e)
		{
		    startDateDateEdit.EditValue = DateTime.Today;
            endDateDateEdit.EditValue = DateTime.Today;
		    lblCounts.Visible = false;
            startDateDateEdit.Focus();
            RefreshData();
		}

	    /// <summary>
	    /// Builds the preview line lazily. A null PreviewText means the row has not been looked up
	    /// yet. An empty string means it was looked up, or has no UPC, so later redraws don't query
	    /// again.
	    /// </summary>
	    private void auditGridview_CalcPreviewText(object sender, CalcPreviewTextEventArgs e)
	    {
            GridRow gr = auditGridview.GetRow(e.RowHandle) as GridRow;

            if (gr == null)
                return;

            // A row with no UPC gets an empty preview, so the null check below skips the database
            // lookup.
            if (string.IsNullOrEmpty(gr.AuditUpc))
                gr.PreviewText = "";

            if (gr.PreviewText == null)
            {
                // An HQ shows only product, brand and department. A store also shows its primary
                // supplier and the PosValid flag for its own store number.
                if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                {
                    string hqSql = @"select b.BrandName, p.BrandItemDescription, p.ProductSize, p.ProductUOM, p.DepartmentId, d.DepartmentName from Product p inner join Brand b on b.BrandId = p.BrandId inner join Department d on d.DepartmentId = p.DepartmentId where upc = @upc";

                    using (SqlConnection cnn = Utils.NewConnection())
                    {
                        // SingleOrDefault returns null when no product matches the UPC, and throws
                        // if more than one row comes back.
                        HqPreviewRow previewRow = cnn.Query<HqPreviewRow>(hqSql, new { upc = gr.AuditUpc }).SingleOrDefault();

                        if (previewRow != null)
                        {
                            // The #0.### format trims trailing zeros. A size of 12.5000 prints as
                            // 12.5, giving for example "Acme Cola, 12.5 OZ,
                            // Department:5-Beverages".
                            gr.PreviewText = string.Format("{0} {1}, {2:#0.###} {3}, Department:{4}-{5}", 
                                previewRow.BrandName, previewRow.BrandItemDescription, previewRow.ProductSize, previewRow.ProductUOM, previewRow.DepartmentId, previewRow.DepartmentName);

                        }
                        else
                            gr.PreviewText = "";
                    }
                }
                else
                {
                    string storeSql =@"select 
	b.BrandName, 
	p.BrandItemDescription, 
	p.ProductSize, 
	p.ProductUOM, 
	p.DepartmentId, 
	d.DepartmentName, 
	s.SupplierId, 
	s.SupplierName,
	isnull(ps.PosValid,0) as PosValid
from 
	Product p 
inner join Brand b on 
	b.BrandId = p.BrandId 
inner join Department d on 
	d.DepartmentId = p.DepartmentId 
inner join MultiStoreSupplier mss on 
	mss.Upc = p.upc 
	and mss.IsPrimarySupplier = 1 
inner join Supplier s on 
	s.SupplierId = mss.SupplierId 
inner join ProductStore ps on
	ps.Upc = p.upc
	and ps.StoreId = @p2
where 
	p.upc = @p1";

                    using (SqlConnection cnn = Utils.NewConnection())
                    {
                        // Every join in the store query is an inner join. A product with no
                        // primary supplier, or no ProductStore row for this store, returns no row
                        // and so gets an empty preview.
                        StorePreviewRow previewRow = cnn.Query<StorePreviewRow>(storeSql, 
                            new
                            {
                                p1 =  gr.AuditUpc,
                                p2 =  CydeRex.Settings.Shared.StoreNumber
                            }).SingleOrDefault();

                        if (previewRow != null)
                        {
                            gr.PreviewText = string.Format("{0} {1}, {2:#0.###} {3}, Department:{4}-{5}, Prim. Supplier:{6}-{7}, PosValid:{8}",
                                previewRow.BrandName, 
                                previewRow.BrandItemDescription, 
                                previewRow.ProductSize, 
                                previewRow.ProductUOM, 
                                previewRow.DepartmentId, 
                                previewRow.DepartmentName,
                                previewRow.SupplierId,
                                previewRow.SupplierName,
                                previewRow.PosValid ? "Yes" : "No");

                        }
                        else
                            gr.PreviewText = "";
                    }
                }
            }

            e.PreviewText = string.Format("{0}", gr.PreviewText);
	    }

        /// <summary>
        /// Shows a StoreId of 0 as a blank cell; every other value uses the column's g0 format. The
        /// list source index is first mapped to a view row handle so the bound GridRow can be read.
        /// </summary>
        private void auditGridview_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcStoreId)
            {
                GridRow gr = auditGridview.GetRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex)) as GridRow;

                if (gr == null)
                    return;

                if (gr.StoreId == 0)
                    e.DisplayText = "";
            }

        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            auditGridHelper.PrintGrid();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void riUpc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Clicks on an empty UPC cell are ignored. Setting Handled after opening the UPC stops
            // the editor's default link action.
            if (e.EditValue == null || e.EditValue == DBNull.Value)
                return; 

            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            e.Handled = true;
        }

        private void showItemDetailsButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Turning preview on makes the grid raise CalcPreviewText for each row it draws, which
            // starts the lazy lookups.
            auditGridview.OptionsView.ShowPreview = showItemDetailsButton.Down; 
        }

        private void auditGridview_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Keeps the filtered and total counts in step with the auto-filter row.
            UpdateSearchFilterCounts(); 
        }

        private void bbiEditItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<string> upcList = GetSelectedUpcs();
            SharedUtils.HandleOpenUpcList(upcList);
        }

        /// <summary>
        /// With at most one row selected and focus on a data row or the auto-filter row, the single
        /// selection stands for everything shown. It reads the UPC of each row handle from 0 to
        /// RowCount, and RowCount reflects the active filter. Otherwise it walks the selected rows
        /// and expands a selected group row into its direct children. The Contains checks drop
        /// repeats and keep first-seen order.
        /// </summary>
        List<string> GetSelectedUpcs()
        {
            List<string> upcList = new List<string>();
            string upc = null;

            if (auditGridview.SelectedRowsCount <= 1 && 
                (auditGridview.IsDataRow(auditGridview.FocusedRowHandle) || auditGridview.FocusedRowHandle == GridControl.AutoFilterRowHandle))
            {
                for (int i = 0; i < auditGridview.RowCount; i++)
                {
                    upc = (string)auditGridview.GetRowCellValue(i, gcUpc);

                    if (!upcList.Contains(upc))
                        upcList.Add(upc);
                }
            }
            else
            {
                int[] selectedRows = auditGridview.GetSelectedRows();

                foreach (int i in selectedRows)
                {
                    if (auditGridview.IsGroupRow(i))
                    {
                        int childCount = auditGridview.GetChildRowCount(i);

                        for (int j = 0; j < childCount; j++)
                        {
                            int childRow = auditGridview.GetChildRowHandle(i, j);
                            GridRow gr = auditGridview.GetRow(childRow) as GridRow;

                            if (!upcList.Contains(gr.AuditUpc))
                                upcList.Add(gr.AuditUpc);
                        }
                    }
                    else
                    {
                        GridRow gr = auditGridview.GetRow(i) as GridRow;

                        if (!upcList.Contains(gr.AuditUpc))
                            upcList.Add(gr.AuditUpc);
                    }
                }
            }

            return upcList; 

        }

        void RefreshData()
        {
            // The cursor change lasts until the query, binding and count update finish.
            using (new CursorChanger())
            {
                // Unbinds and drops the old rows before the new query runs, so both result sets
                // are not held at once.
                ReleaseMemory();

                // Left outer joins keep audit rows whose UPC no longer matches a product or brand.
                // The Upc column is aliased to AuditUpc so Dapper maps it to GridRow.AuditUpc.
                string sql = @"SELECT 
	pa.audit_time
	,pa.audit_type
	,pa.user_name
	,pa.Source
	,pa.Category
	,pa.FieldName
	,pa.NewValue
	,pa.OldValue
	,pa.ExtraInfo
    ,pa.Upc AS AuditUpc
    ,pa.StoreId
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUOM
FROM
	ProductAudit pa
left outer join Product p on
	p.upc = pa.upc
left outer join Brand b on
	b.BrandId = p.BrandId
WHERE
    audit_time BETWEEN @startDate AND @endDate";

                 using (SqlConnection cnn = Utils.NewConnection())
                 {
                     // The end date becomes midnight plus one day minus one second, which is
                     // 23:59:59 of the chosen day, so BETWEEN takes in that whole day. A
                     // commandTimeout of 0 lets the query run with no time limit. Dapper buffers
                     // Query results by default, so the Count() calls later don't run the query
                     // again.
                     _gridRows = cnn.Query<GridRow>(sql, new {startDate = startDateDateEdit.DateTime.Date, endDate = endDateDateEdit.DateTime.Date.AddDays(1).AddSeconds(-1)}, commandTimeout: 0);
                     auditGrid.DataSource = _gridRows; 
                 }

                UpdateSearchFilterCounts();
            }
        }
        
        void ReleaseMemory()
        {
            // Unbinds the grid first so it stops pointing at the rows being dropped, then forces a
            // garbage collection.
            auditGrid.DataSource = null;
            _gridRows = null;
            GC.Collect();
        }

        void UpdateSearchFilterCounts()
        {
            // Hides the label when nothing is loaded, whether before the first refresh or after a
            // release.
            if (_gridRows == null)
            {
                lblCounts.Visible = false;
                return; 
            }
            
            // With a filter, RowCount counts only the rows that pass it, set against the full
            // total. For example, 120 shown of 4500 reads "Filter:120 Found:4,500" on purple; with
            // no filter it reads "Found:4,500" on blue.
            if (auditGridview.ActiveFilter.Count > 0)
            {
                lblCounts.Text = string.Format("Filter:{0:n0} Found:{1:n0}", auditGridview.RowCount, _gridRows.Count());
                lblCounts.BackColor = Color.Purple;
            }
            else
            {
                lblCounts.Text = string.Format("Found:{0:n0}", _gridRows.Count());
                lblCounts.BackColor = Color.Blue;
            }

            lblCounts.Visible = true;
        }

        /// <summary>
        /// One audit record. Dapper fills the properties by matching column names from the
        /// RefreshData query. PreviewText is not in that query, so it starts null and caches
        /// CalcPreviewText's result.
        /// </summary>
        class GridRow
        {
            public DateTime audit_time { get; set; }
            public string audit_type { get; set; }
            public string user_name { get; set; }
            public string Source { get; set; }
            public string Category { get; set; }
            public string FieldName { get; set; }
            public string NewValue { get; set; }
            public string OldValue { get; set; }
            public string ExtraInfo { get; set; }
            public string AuditUpc { get; set; }
            public short StoreId { get; set; }
            public string PreviewText { get; set; }
            public string BrandName { get; set; }
            public string BrandItemDescription { get; set; }
            public decimal ProductSize { get; set; }
            public string ProductUOM { get; set; }
        }

        /// <summary>
        /// Result of the HQ preview query: product, brand and department details with no
        /// store-specific data.
        /// </summary>
        class HqPreviewRow
        {
            public string BrandName { get; set; }
            public string BrandItemDescription { get; set; }
            public decimal ProductSize { get; set; }
            public string ProductUOM { get; set; }
            public short DepartmentId { get; set; }
            public string DepartmentName { get; set; }
        }

        /// <summary>
        /// Result of the store preview query: the HQ fields plus the primary supplier and the
        /// PosValid flag from ProductStore. PosValid is read as false when the column is null.
        /// </summary>
        class StorePreviewRow
        {
            public string BrandName { get; set; }
            public string BrandItemDescription { get; set; }
            public decimal ProductSize { get; set; }
            public string ProductUOM { get; set; }
            public short DepartmentId { get; set; }
            public string DepartmentName { get; set; }
            public string SupplierId { get; set; }
            public string SupplierName { get; set; }
            public bool PosValid { get; set; }
        }

        /// <summary>
        /// Null whenever no result set is bound. RefreshData replaces it, ReleaseMemory clears it,
        /// and Closing and UpdateSearchFilterCounts test it before use.
        /// </summary>
        IEnumerable<GridRow> _gridRows = null;

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. MultiSelect and the auto-filter row are the settings
        /// that GetSelectedUpcs depends on. StoreId is the first visible column. The brand,
        /// description, size and UOM columns start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditItems = new DevExpress.XtraBars.BarButtonItem();
            this.showItemDetailsButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.auditGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.auditGrid = new DevExpress.XtraGrid.GridControl();
            this.auditGridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAuditType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcExtraInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controlsPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblCounts = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlsPanel)).BeginInit();
            this.controlsPanel.SuspendLayout();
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
            this.printButton, 
            this.showItemDetailsButton, 
            this.bbiEditItems});
            this.barManager1.MaxItemId = 5;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.showItemDetailsButton, true)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 1;
            this.printButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // bbiEditItems
            // 
            this.bbiEditItems.Caption = "Edit Items";
            this.bbiEditItems.Id = 4;
            this.bbiEditItems.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            this.bbiEditItems.Name = "bbiEditItems";
            this.bbiEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditItems_ItemClick);
            // 
            // showItemDetailsButton
            // 
            this.showItemDetailsButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.showItemDetailsButton.Caption = "Show Item Details";
            this.showItemDetailsButton.Id = 2;
            this.showItemDetailsButton.Name = "showItemDetailsButton";
            this.showItemDetailsButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showItemDetailsButton_DownChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 527);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 496);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 496);
            // 
            // refreshButton
            // 
            this.refreshButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Location = new System.Drawing.Point(193, 6);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(96, 38);
            this.refreshButton.TabIndex = 4;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Start Date";
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(5, 23);
            this.startDateDateEdit.MenuManager = this.barManager1;
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Size = new System.Drawing.Size(88, 20);
            this.startDateDateEdit.TabIndex = 1;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(99, 23);
            this.endDateDateEdit.MenuManager = this.barManager1;
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Size = new System.Drawing.Size(88, 20);
            this.endDateDateEdit.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(99, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "End Date";
            // 
            // auditGridHelper
            // 
            this.auditGridHelper.CurrentLayoutName = null;
            this.auditGridHelper.EmptyGridText = "No data to display";
            this.auditGridHelper.FindPanelVisible = false;
            this.auditGridHelper.GridControl = this.auditGrid;
            this.auditGridHelper.NamedLayouts = null;
            this.auditGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.auditGridHelper.UserConfig = null;
            // 
            // auditGrid
            // 
            this.auditGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditGrid.Location = new System.Drawing.Point(0, 80);
            this.auditGrid.MainView = this.auditGridview;
            this.auditGrid.MenuManager = this.barManager1;
            this.auditGrid.Name = "auditGrid";
            this.auditGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc});
            this.auditGrid.Size = new System.Drawing.Size(1000, 447);
            this.auditGrid.TabIndex = 0;
            this.auditGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.auditGridview});
            // 
            // auditGridview
            // 
            this.auditGridview.ColumnPanelRowHeight = 36;
            this.auditGridview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAuditTime,
            this.gcAuditType,
            this.gcUserName,
            this.gcSource,
            this.gcCategory,
            this.gcUpc,
            this.gcFieldName,
            this.gcNewValue,
            this.gcOldValue,
            this.gcExtraInfo,
            this.gcBrand,
            this.gcDescription,
            this.gcProductSize,
            this.gcProductUOM,
            this.gcStoreId});
            this.auditGridview.GridControl = this.auditGrid;
            this.auditGridview.Name = "auditGridview";
            this.auditGridview.OptionsPrint.PrintPreview = true;
            this.auditGridview.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.auditGridview.OptionsSelection.MultiSelect = true;
            this.auditGridview.OptionsView.ColumnAutoWidth = false;
            this.auditGridview.OptionsView.ShowAutoFilterRow = true;
            this.auditGridview.OptionsView.ShowGroupPanel = false;
            this.auditGridview.CalcPreviewText += new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(this.auditGridview_CalcPreviewText);
            this.auditGridview.ColumnFilterChanged += new System.EventHandler(this.auditGridview_ColumnFilterChanged);
            this.auditGridview.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.auditGridview_CustomColumnDisplayText);
            // 
            // gcAuditTime
            // 
            this.gcAuditTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAuditTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAuditTime.Caption = "Date and Time";
            this.gcAuditTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.gcAuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAuditTime.FieldName = "audit_time";
            this.gcAuditTime.Name = "gcAuditTime";
            this.gcAuditTime.OptionsColumn.AllowEdit = false;
            this.gcAuditTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "audit_time", "{0:n0} rows displayed")});
            this.gcAuditTime.Visible = true;
            this.gcAuditTime.VisibleIndex = 1;
            this.gcAuditTime.Width = 131;
            // 
            // gcAuditType
            // 
            this.gcAuditType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAuditType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcAuditType.Caption = "Audit Type";
            this.gcAuditType.FieldName = "audit_type";
            this.gcAuditType.Name = "gcAuditType";
            this.gcAuditType.OptionsColumn.AllowEdit = false;
            this.gcAuditType.Visible = true;
            this.gcAuditType.VisibleIndex = 3;
            this.gcAuditType.Width = 62;
            // 
            // gcUserName
            // 
            this.gcUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUserName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUserName.Caption = "User";
            this.gcUserName.FieldName = "user_name";
            this.gcUserName.Name = "gcUserName";
            this.gcUserName.OptionsColumn.AllowEdit = false;
            this.gcUserName.Visible = true;
            this.gcUserName.VisibleIndex = 9;
            // 
            // gcSource
            // 
            this.gcSource.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSource.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSource.Caption = "Source";
            this.gcSource.FieldName = "Source";
            this.gcSource.Name = "gcSource";
            this.gcSource.OptionsColumn.AllowEdit = false;
            this.gcSource.Visible = true;
            this.gcSource.VisibleIndex = 10;
            this.gcSource.Width = 100;
            // 
            // gcCategory
            // 
            this.gcCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCategory.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCategory.Caption = "Category";
            this.gcCategory.FieldName = "Category";
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.OptionsColumn.AllowEdit = false;
            this.gcCategory.Visible = true;
            this.gcCategory.VisibleIndex = 4;
            this.gcCategory.Width = 69;
            // 
            // gcUpc
            // 
            this.gcUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUpc.Caption = "Upc";
            this.gcUpc.ColumnEdit = this.riUpc;
            this.gcUpc.FieldName = "AuditUpc";
            this.gcUpc.Name = "gcUpc";
            this.gcUpc.Visible = true;
            this.gcUpc.VisibleIndex = 2;
            this.gcUpc.Width = 100;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // gcFieldName
            // 
            this.gcFieldName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFieldName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcFieldName.Caption = "Field Name";
            this.gcFieldName.FieldName = "FieldName";
            this.gcFieldName.Name = "gcFieldName";
            this.gcFieldName.OptionsColumn.AllowEdit = false;
            this.gcFieldName.Visible = true;
            this.gcFieldName.VisibleIndex = 5;
            this.gcFieldName.Width = 132;
            // 
            // gcNewValue
            // 
            this.gcNewValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNewValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNewValue.Caption = "New Value";
            this.gcNewValue.FieldName = "NewValue";
            this.gcNewValue.Name = "gcNewValue";
            this.gcNewValue.OptionsColumn.AllowEdit = false;
            this.gcNewValue.Visible = true;
            this.gcNewValue.VisibleIndex = 6;
            this.gcNewValue.Width = 80;
            // 
            // gcOldValue
            // 
            this.gcOldValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOldValue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcOldValue.Caption = "Old Value";
            this.gcOldValue.FieldName = "OldValue";
            this.gcOldValue.Name = "gcOldValue";
            this.gcOldValue.OptionsColumn.AllowEdit = false;
            this.gcOldValue.Visible = true;
            this.gcOldValue.VisibleIndex = 7;
            this.gcOldValue.Width = 74;
            // 
            // gcExtraInfo
            // 
            this.gcExtraInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcExtraInfo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcExtraInfo.Caption = "Details";
            this.gcExtraInfo.FieldName = "ExtraInfo";
            this.gcExtraInfo.Name = "gcExtraInfo";
            this.gcExtraInfo.OptionsColumn.AllowEdit = false;
            this.gcExtraInfo.Visible = true;
            this.gcExtraInfo.VisibleIndex = 8;
            this.gcExtraInfo.Width = 173;
            // 
            // gcBrand
            // 
            this.gcBrand.Caption = "Brand";
            this.gcBrand.FieldName = "BrandName";
            this.gcBrand.Name = "gcBrand";
            this.gcBrand.OptionsColumn.AllowEdit = false;
            this.gcBrand.Width = 100;
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Item Description";
            this.gcDescription.FieldName = "BrandItemDescription";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.Width = 169;
            // 
            // gcProductSize
            // 
            this.gcProductSize.Caption = "Size";
            this.gcProductSize.DisplayFormat.FormatString = "#0.###";
            this.gcProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcProductSize.FieldName = "ProductSize";
            this.gcProductSize.Name = "gcProductSize";
            this.gcProductSize.OptionsColumn.AllowEdit = false;
            this.gcProductSize.Width = 48;
            // 
            // gcProductUOM
            // 
            this.gcProductUOM.Caption = "UM";
            this.gcProductUOM.FieldName = "ProductUOM";
            this.gcProductUOM.Name = "gcProductUOM";
            this.gcProductUOM.OptionsColumn.AllowEdit = false;
            this.gcProductUOM.Width = 41;
            // 
            // gcStoreId
            // 
            this.gcStoreId.Caption = "StoreId";
            this.gcStoreId.DisplayFormat.FormatString = "g0";
            this.gcStoreId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcStoreId.FieldName = "StoreId";
            this.gcStoreId.Name = "gcStoreId";
            this.gcStoreId.Visible = true;
            this.gcStoreId.VisibleIndex = 0;
            // 
            // controlsPanel
            // 
            this.controlsPanel.Controls.Add(this.lblCounts);
            this.controlsPanel.Controls.Add(this.startDateDateEdit);
            this.controlsPanel.Controls.Add(this.labelControl1);
            this.controlsPanel.Controls.Add(this.refreshButton);
            this.controlsPanel.Controls.Add(this.endDateDateEdit);
            this.controlsPanel.Controls.Add(this.labelControl2);
            this.controlsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlsPanel.Location = new System.Drawing.Point(0, 31);
            this.controlsPanel.Name = "controlsPanel";
            this.controlsPanel.Size = new System.Drawing.Size(1000, 49);
            this.controlsPanel.TabIndex = 12;
            // 
            // lblCounts
            // 
            this.lblCounts.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblCounts.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCounts.Appearance.Options.UseBackColor = true;
            this.lblCounts.Appearance.Options.UseForeColor = true;
            this.lblCounts.Appearance.Options.UseTextOptions = true;
            this.lblCounts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCounts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCounts.Location = new System.Drawing.Point(295, 24);
            this.lblCounts.Name = "lblCounts";
            this.lblCounts.Size = new System.Drawing.Size(189, 17);
            this.lblCounts.TabIndex = 5;
            this.lblCounts.Text = "Filtered: 99,999 Found: 99,999";
            // 
            // ProductAuditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.auditGrid);
            this.Controls.Add(this.controlsPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProductAuditReport";
            this.Size = new System.Drawing.Size(1000, 527);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.ProductAuditReport_Closing);
            this.Load += new System.EventHandler(this.ProductAuditReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.controlsPanel, 0);
            this.Controls.SetChildIndex(this.auditGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlsPanel)).EndInit();
            this.controlsPanel.ResumeLayout(false);
            this.controlsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion


        /// <summary>
        /// Controls created and wired in InitializeComponent; the handlers above reach the grid,
        /// date editors and count label through these fields.
        /// </summary>
        private BarManager barManager1;
		private Bar toolbar;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem closeButton;
		private DateEdit endDateDateEdit;
	    private LabelControl labelControl2;
        private SimpleButton refreshButton;
        private DateEdit startDateDateEdit;
        private LabelControl labelControl1;
        private PanelControl controlsPanel;
        private GridControl auditGrid;
        private GridView auditGridview;
        private XtraGridHelper auditGridHelper;
        private GridColumn gcAuditTime;
        private GridColumn gcAuditType;
        private GridColumn gcUserName;
        private GridColumn gcSource;
        private GridColumn gcCategory;
        private GridColumn gcUpc;
        private GridColumn gcFieldName;
        private GridColumn gcNewValue;
        private GridColumn gcOldValue;
        private GridColumn gcExtraInfo;
        private BarButtonItem printButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private GridColumn gcBrand;
        private GridColumn gcDescription;
        private GridColumn gcProductSize;
        private GridColumn gcProductUOM;
        private BarButtonItem showItemDetailsButton;
        private GridColumn gcStoreId;
        private BarButtonItem bbiEditItems;
        private LabelControl lblCounts;
	}
}
