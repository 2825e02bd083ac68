/*
 * Shows live sales totals in four grids (store, group, department and subdepartment), all loaded
 * by one stored-procedure call that returns four result tables. RefreshData binds every grid, then
 * RefreshSubdepartmentGrid narrows the subdepartment grid to the focused department; the same
 * filter runs again whenever department focus changes. The first load happens when the host raises
 * RestoreUISettings. After that, data reloads on the F5 refresh button or through a check-style
 * auto-refresh button that drives refreshTimer. _lastRefresh and _ds are the state shared between
 * the refresh, timer and filter paths.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex;
using CydeRex.Store.Args;

namespace CydeRex.Store
{
	/// <summary>
	/// StartArgsType names the same type the constructor takes, TodaysSalesStartArgs.
	/// </summary>
	[SmallImageAttribute("star_yellow"), LargeImage("star_yellow_32x32"), 
	 Caption("Today's Sales"), SecurityRole("Sales Reports"),
	 StartArgsType(typeof(TodaysSalesStartArgs))]
	public class TodaysSales : PluginModule
	{
		/// <summary>
		/// Set only at the end of RefreshData; refreshTimer_Tick measures elapsed time from it, and
		/// before any refresh it holds DateTime.MinValue, so the first tick's check always passes.
		/// </summary>
		private DateTime _lastRefresh;
		DevExpress.XtraGrid.Columns.GridColumn deptNameGridCol;
		private WELVANIX.UI.Controls.XtraGridHelper storeGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper groupGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper subdeptGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper deptGridHelper;

		#region constructor
		public TodaysSales(TodaysSalesStartArgs args) 
		{
			this.Args = args;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		#endregion

		/// <summary>
		/// Holds the four tables from s3_get_realtime_sales in the order store, group, department,
		/// subdepartment; RefreshSubdepartmentGrid filters table 3 in place.
		/// </summary>
		private DataSet _ds;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar bar1;
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Panel rightPanel;
		private DevExpress.XtraGrid.GridControl storeGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView storeGridView;
		private DevExpress.XtraGrid.Columns.GridColumn storeSalesGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn storeCustCount;
		private DevExpress.XtraGrid.Columns.GridColumn storeItemCount;
		private System.Windows.Forms.Panel storePanel;
		private System.Windows.Forms.Panel deptPanel;
		private DevExpress.XtraGrid.GridControl deptGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView deptGridView;
		private DevExpress.XtraGrid.Columns.GridColumn deptSalesGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn deptCustCountGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn deptItemCountGridCol;
		private DevExpress.XtraGrid.GridControl subdeptGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView subdeptGridView;
		private DevExpress.XtraGrid.Columns.GridColumn subdeptSalesGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn subdeptCustCountGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn subdeptItemCountGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn deptDeptGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn subdeptSubdeptGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn subdeptNameGridCol;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private System.Windows.Forms.ImageList smallImageList;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private System.Windows.Forms.Panel groupPanel;
		private DevExpress.XtraGrid.GridControl groupGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
		private DevExpress.XtraGrid.Columns.GridColumn groupSalesGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn groupCustCountGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn groupItemCountGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn groupNameGridCol;
		private DevExpress.XtraBars.BarStaticItem sessionDateStaticItem;
		private DevExpress.XtraBars.BarButtonItem autoRefreshButton;
		private System.Windows.Forms.Timer refreshTimer;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.SplitterControl splitterControl2;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.SplitterControl splitterControl3;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Stopping the timer keeps a tick from reloading data into a closing screen.
		/// </summary>
		private void TodaysSales_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.refreshTimer.Enabled = false;
		}

		private void TodaysSales_RestoreUISettings(object sender, System.EventArgs e)
		{
			// This is where the first data load happens; the constructor loads nothing.
			this.RefreshData();
		}

		/// <summary>
		/// Rebinds all four grids from a fresh dataset, keeps the department focus position,
		/// reapplies the subdepartment filter and updates the status caption.
		/// </summary>
		private void RefreshData()
		{
			using (new CursorChanger())
			{
				// don't keep firing deptGridView_FocusedRowChanged() while refreshing data
				deptGridView.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.deptGridView_FocusedRowChanged);

				// Code below indexes Tables[0] through Tables[3], so the procedure must return at
				// least four tables or the indexing throws.
				_ds = base.ExecuteDataset(CommandType.StoredProcedure, "s3_get_realtime_sales", null);
				storeGrid.DataSource = _ds.Tables[0];
				groupGrid.DataSource = _ds.Tables[1];

				// keep the same department row selected even after data gets refreshed
				int i = deptGridView.FocusedRowHandle;
				deptGrid.DataSource = _ds.Tables[2];
				deptGridView.FocusedRowHandle = i;

				subdeptGrid.DataSource = _ds.Tables[3];

				// Called directly because the focus handler is detached here, so restoring
				// FocusedRowHandle does not trigger the filter on its own.
				RefreshSubdepartmentGrid();

				// The caption's format string lives in the item's Tag: {0} takes session_date from
				// the first store row and {1} takes the current time.
				if (_ds.Tables[0].Rows.Count > 0)
					sessionDateStaticItem.Caption = String.Format(sessionDateStaticItem.Tag.ToString(),
						_ds.Tables[0].Rows[0]["session_date"], DateTime.Now);
				else
					sessionDateStaticItem.Caption = "(no data)";

				deptGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.deptGridView_FocusedRowChanged);
				_lastRefresh = DateTime.Now;
				System.Diagnostics.Debug.WriteLine("{0}: refreshed at {1:o}", nameof(TodaysSales), _lastRefresh);
			}
		}

		private void RefreshSubdepartmentGrid()
		{
			if (_ds == null) return;
			// Int32.MinValue is the grid's invalid row handle, meaning no department row is
			// focused (for example when the table is empty), so the existing filter is left as it
			// is.
			if (deptGridView.FocusedRowHandle == System.Int32.MinValue) return;
			// record_key must hold an int for this cast; a focused department with key 12 gives
			// the filter "parent_record_key=12", so only that department's subdepartments show.
			int currentDepartmentRecordKey = (int)deptGridView.GetRowCellValue(
				deptGridView.FocusedRowHandle, this.deptDeptGridCol);
			// The grid is bound to the DataTable, which binds through its DefaultView, so this
			// filter decides the visible rows.
			_ds.Tables[3].DefaultView.RowFilter = "parent_record_key=" + currentDepartmentRecordKey;
			subdeptGrid.ForceInitialize();
		}

		private void autoRefreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The button is check-style, so its Down state alone turns the timer on or off.
			this.refreshTimer.Enabled = this.autoRefreshButton.Down;
		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		#region Dispose
		/// <summary>
		/// The components container owns the timer, bar manager, image list and grid helpers
		/// created with it, so disposing it disposes them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		#endregion

		private void deptGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshSubdepartmentGrid();
		}

		private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Disabling and then re-enabling the timer restarts its interval, so the next tick is
			// counted from this manual refresh.
			this.refreshTimer.Enabled = false;
			this.RefreshData();
			if (this.autoRefreshButton.Down)
				this.refreshTimer.Enabled = true;
		}

		private void refreshTimer_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped during the tick so no further tick fires while a reload runs;
			// it restarts only if auto-refresh is still on.
			this.refreshTimer.Enabled = false;
			TimeSpan timeSinceLastRefresh = DateTime.Now.Subtract(_lastRefresh);
			System.Diagnostics.Debug.WriteLine(String.Format("{0:g} since last refresh", timeSinceLastRefresh));
			// With the 10-second interval, a refresh at 10:00:00 makes the ticks up to 10:01:00
			// skip, since 1.0 is not greater than 1, and the tick near 10:01:10 reloads.
			if (timeSinceLastRefresh.TotalMinutes > 1)
			{
				try
				{
					// Errors are swallowed so a failed reload leaves the previous data shown and
					// the timer keeps running.
					this.RefreshData();
				}
				catch(Exception) { }
			}
			if (this.autoRefreshButton.Down)
				this.refreshTimer.Enabled = true;
		}

		private void sessionDateStaticItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		#region Designer Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TodaysSales));
			this.leftPanel = new System.Windows.Forms.Panel();
			this.deptPanel = new System.Windows.Forms.Panel();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.deptGrid = new DevExpress.XtraGrid.GridControl();
			this.deptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.deptDeptGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.deptNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.deptSalesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.deptCustCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.deptItemCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
			this.groupPanel = new System.Windows.Forms.Panel();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.groupGrid = new DevExpress.XtraGrid.GridControl();
			this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.groupNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupSalesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupCustCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupItemCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.storePanel = new System.Windows.Forms.Panel();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.storeGrid = new DevExpress.XtraGrid.GridControl();
			this.storeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.storeSalesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.storeCustCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.storeItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rightPanel = new System.Windows.Forms.Panel();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.subdeptGrid = new DevExpress.XtraGrid.GridControl();
			this.subdeptGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.subdeptSubdeptGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subdeptNameGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subdeptSalesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subdeptCustCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.subdeptItemCountGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.autoRefreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.sessionDateStaticItem = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.smallImageList = new System.Windows.Forms.ImageList(this.components);
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.splitterControl3 = new DevExpress.XtraEditors.SplitterControl();
			this.storeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.groupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.subdeptGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.deptGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.leftPanel.SuspendLayout();
			this.deptPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deptGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridView)).BeginInit();
			this.groupPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
			this.storePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.storeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridView)).BeginInit();
			this.rightPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subdeptGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.deptPanel);
			this.leftPanel.Controls.Add(this.splitterControl2);
			this.leftPanel.Controls.Add(this.groupPanel);
			this.leftPanel.Controls.Add(this.splitterControl1);
			this.leftPanel.Controls.Add(this.storePanel);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftPanel.Location = new System.Drawing.Point(0, 24);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Padding = new System.Windows.Forms.Padding(4);
			this.leftPanel.Size = new System.Drawing.Size(392, 512);
			this.leftPanel.TabIndex = 0;
			// 
			// deptPanel
			// 
			this.deptPanel.Controls.Add(this.groupControl3);
			this.deptPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deptPanel.Location = new System.Drawing.Point(4, 248);
			this.deptPanel.Name = "deptPanel";
			this.deptPanel.Size = new System.Drawing.Size(384, 260);
			this.deptPanel.TabIndex = 2;
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.deptGrid);
			this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl3.Location = new System.Drawing.Point(0, 0);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(384, 260);
			this.groupControl3.TabIndex = 1;
			this.groupControl3.Text = "Department Totals";
			// 
			// deptGrid
			// 
			this.deptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deptGrid.Location = new System.Drawing.Point(2, 23);
			this.deptGrid.MainView = this.deptGridView;
			this.deptGrid.Name = "deptGrid";
			this.deptGrid.Size = new System.Drawing.Size(380, 235);
			this.deptGrid.TabIndex = 0;
			this.deptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.deptGridView});
			// 
			// deptGridView
			// 
			this.deptGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.deptGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.deptGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.deptGridView.Appearance.Row.Options.UseTextOptions = true;
			this.deptGridView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.deptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.deptDeptGridCol,
            this.deptNameGridCol,
            this.deptSalesGridCol,
            this.deptCustCountGridCol,
            this.deptItemCountGridCol});
			this.deptGridView.GridControl = this.deptGrid;
			this.deptGridView.Name = "deptGridView";
			this.deptGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.deptGridView.OptionsBehavior.Editable = false;
			this.deptGridView.OptionsCustomization.AllowFilter = false;
			this.deptGridView.OptionsCustomization.AllowGroup = false;
			this.deptGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.deptGridView.OptionsView.ShowGroupPanel = false;
			this.deptGridView.OptionsView.ShowIndicator = false;
			this.deptGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.deptGridView_FocusedRowChanged);
			// 
			// deptDeptGridCol
			// 
			this.deptDeptGridCol.Caption = "Dept.";
			this.deptDeptGridCol.FieldName = "record_key";
			this.deptDeptGridCol.Name = "deptDeptGridCol";
			this.deptDeptGridCol.Visible = true;
			this.deptDeptGridCol.VisibleIndex = 0;
			this.deptDeptGridCol.Width = 43;
			// 
			// deptNameGridCol
			// 
			this.deptNameGridCol.Caption = "Dept. Name";
			this.deptNameGridCol.FieldName = "record_description";
			this.deptNameGridCol.Name = "deptNameGridCol";
			this.deptNameGridCol.Visible = true;
			this.deptNameGridCol.VisibleIndex = 1;
			this.deptNameGridCol.Width = 87;
			// 
			// deptSalesGridCol
			// 
			this.deptSalesGridCol.Caption = "Sales";
			this.deptSalesGridCol.DisplayFormat.FormatString = "n2";
			this.deptSalesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.deptSalesGridCol.FieldName = "sales_dollar_amount";
			this.deptSalesGridCol.Name = "deptSalesGridCol";
			this.deptSalesGridCol.Visible = true;
			this.deptSalesGridCol.VisibleIndex = 2;
			this.deptSalesGridCol.Width = 64;
			// 
			// deptCustCountGridCol
			// 
			this.deptCustCountGridCol.Caption = "Customers";
			this.deptCustCountGridCol.DisplayFormat.FormatString = "n0";
			this.deptCustCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.deptCustCountGridCol.FieldName = "customer_count";
			this.deptCustCountGridCol.Name = "deptCustCountGridCol";
			this.deptCustCountGridCol.Visible = true;
			this.deptCustCountGridCol.VisibleIndex = 3;
			this.deptCustCountGridCol.Width = 64;
			// 
			// deptItemCountGridCol
			// 
			this.deptItemCountGridCol.Caption = "Items";
			this.deptItemCountGridCol.DisplayFormat.FormatString = "n0";
			this.deptItemCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.deptItemCountGridCol.FieldName = "item_count";
			this.deptItemCountGridCol.Name = "deptItemCountGridCol";
			this.deptItemCountGridCol.Visible = true;
			this.deptItemCountGridCol.VisibleIndex = 4;
			this.deptItemCountGridCol.Width = 68;
			// 
			// splitterControl2
			// 
			this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterControl2.Location = new System.Drawing.Point(4, 238);
			this.splitterControl2.Name = "splitterControl2";
			this.splitterControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
			this.splitterControl2.Size = new System.Drawing.Size(384, 10);
			this.splitterControl2.TabIndex = 5;
			this.splitterControl2.TabStop = false;
			// 
			// groupPanel
			// 
			this.groupPanel.Controls.Add(this.groupControl2);
			this.groupPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupPanel.Location = new System.Drawing.Point(4, 114);
			this.groupPanel.Name = "groupPanel";
			this.groupPanel.Size = new System.Drawing.Size(384, 124);
			this.groupPanel.TabIndex = 3;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.groupGrid);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(0, 0);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(384, 124);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "Group Totals";
			// 
			// groupGrid
			// 
			this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupGrid.Location = new System.Drawing.Point(2, 23);
			this.groupGrid.MainView = this.groupGridView;
			this.groupGrid.Name = "groupGrid";
			this.groupGrid.Size = new System.Drawing.Size(380, 99);
			this.groupGrid.TabIndex = 0;
			this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
			// 
			// groupGridView
			// 
			this.groupGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.groupGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.groupGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.groupGridView.Appearance.Row.Options.UseTextOptions = true;
			this.groupGridView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.groupNameGridCol,
            this.groupSalesGridCol,
            this.groupCustCountGridCol,
            this.groupItemCountGridCol});
			this.groupGridView.GridControl = this.groupGrid;
			this.groupGridView.Name = "groupGridView";
			this.groupGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.groupGridView.OptionsBehavior.Editable = false;
			this.groupGridView.OptionsCustomization.AllowFilter = false;
			this.groupGridView.OptionsCustomization.AllowGroup = false;
			this.groupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.groupGridView.OptionsView.ShowGroupPanel = false;
			this.groupGridView.OptionsView.ShowIndicator = false;
			// 
			// groupNameGridCol
			// 
			this.groupNameGridCol.Caption = "Group";
			this.groupNameGridCol.FieldName = "record_key";
			this.groupNameGridCol.Name = "groupNameGridCol";
			this.groupNameGridCol.Visible = true;
			this.groupNameGridCol.VisibleIndex = 0;
			this.groupNameGridCol.Width = 86;
			// 
			// groupSalesGridCol
			// 
			this.groupSalesGridCol.Caption = "Sales";
			this.groupSalesGridCol.DisplayFormat.FormatString = "n2";
			this.groupSalesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.groupSalesGridCol.FieldName = "sales_dollar_amount";
			this.groupSalesGridCol.Name = "groupSalesGridCol";
			this.groupSalesGridCol.Visible = true;
			this.groupSalesGridCol.VisibleIndex = 1;
			this.groupSalesGridCol.Width = 97;
			// 
			// groupCustCountGridCol
			// 
			this.groupCustCountGridCol.Caption = "Customers";
			this.groupCustCountGridCol.DisplayFormat.FormatString = "n0";
			this.groupCustCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.groupCustCountGridCol.FieldName = "customer_count";
			this.groupCustCountGridCol.Name = "groupCustCountGridCol";
			this.groupCustCountGridCol.Visible = true;
			this.groupCustCountGridCol.VisibleIndex = 2;
			this.groupCustCountGridCol.Width = 97;
			// 
			// groupItemCountGridCol
			// 
			this.groupItemCountGridCol.Caption = "Items";
			this.groupItemCountGridCol.DisplayFormat.FormatString = "n0";
			this.groupItemCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.groupItemCountGridCol.FieldName = "item_count";
			this.groupItemCountGridCol.Name = "groupItemCountGridCol";
			this.groupItemCountGridCol.Visible = true;
			this.groupItemCountGridCol.VisibleIndex = 3;
			this.groupItemCountGridCol.Width = 102;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterControl1.Location = new System.Drawing.Point(4, 104);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
			this.splitterControl1.Size = new System.Drawing.Size(384, 10);
			this.splitterControl1.TabIndex = 4;
			this.splitterControl1.TabStop = false;
			// 
			// storePanel
			// 
			this.storePanel.Controls.Add(this.groupControl1);
			this.storePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.storePanel.Location = new System.Drawing.Point(4, 4);
			this.storePanel.Name = "storePanel";
			this.storePanel.Size = new System.Drawing.Size(384, 100);
			this.storePanel.TabIndex = 1;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.storeGrid);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(384, 100);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "Store Totals";
			// 
			// storeGrid
			// 
			this.storeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.storeGrid.Location = new System.Drawing.Point(2, 23);
			this.storeGrid.MainView = this.storeGridView;
			this.storeGrid.Name = "storeGrid";
			this.storeGrid.Size = new System.Drawing.Size(380, 75);
			this.storeGrid.TabIndex = 0;
			this.storeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.storeGridView});
			// 
			// storeGridView
			// 
			this.storeGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.storeGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.storeGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.storeGridView.Appearance.Row.Options.UseTextOptions = true;
			this.storeGridView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.storeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.storeSalesGridCol,
            this.storeCustCount,
            this.storeItemCount});
			this.storeGridView.GridControl = this.storeGrid;
			this.storeGridView.Name = "storeGridView";
			this.storeGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.storeGridView.OptionsBehavior.Editable = false;
			this.storeGridView.OptionsCustomization.AllowFilter = false;
			this.storeGridView.OptionsCustomization.AllowGroup = false;
			this.storeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.storeGridView.OptionsView.ShowGroupPanel = false;
			this.storeGridView.OptionsView.ShowIndicator = false;
			// 
			// storeSalesGridCol
			// 
			this.storeSalesGridCol.Caption = "Sales";
			this.storeSalesGridCol.DisplayFormat.FormatString = "n2";
			this.storeSalesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.storeSalesGridCol.FieldName = "sales_dollar_amount";
			this.storeSalesGridCol.Name = "storeSalesGridCol";
			this.storeSalesGridCol.Visible = true;
			this.storeSalesGridCol.VisibleIndex = 0;
			// 
			// storeCustCount
			// 
			this.storeCustCount.Caption = "Customers";
			this.storeCustCount.DisplayFormat.FormatString = "n0";
			this.storeCustCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.storeCustCount.FieldName = "customer_count";
			this.storeCustCount.Name = "storeCustCount";
			this.storeCustCount.Visible = true;
			this.storeCustCount.VisibleIndex = 1;
			// 
			// storeItemCount
			// 
			this.storeItemCount.Caption = "Items";
			this.storeItemCount.DisplayFormat.FormatString = "n0";
			this.storeItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.storeItemCount.FieldName = "item_count";
			this.storeItemCount.Name = "storeItemCount";
			this.storeItemCount.Visible = true;
			this.storeItemCount.VisibleIndex = 2;
			// 
			// rightPanel
			// 
			this.rightPanel.Controls.Add(this.groupControl4);
			this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rightPanel.Location = new System.Drawing.Point(392, 24);
			this.rightPanel.Name = "rightPanel";
			this.rightPanel.Padding = new System.Windows.Forms.Padding(4);
			this.rightPanel.Size = new System.Drawing.Size(432, 512);
			this.rightPanel.TabIndex = 1;
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.subdeptGrid);
			this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl4.Location = new System.Drawing.Point(4, 4);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(424, 504);
			this.groupControl4.TabIndex = 1;
			this.groupControl4.Text = "Subdepartment Totals";
			// 
			// subdeptGrid
			// 
			this.subdeptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subdeptGrid.Location = new System.Drawing.Point(2, 23);
			this.subdeptGrid.MainView = this.subdeptGridView;
			this.subdeptGrid.Name = "subdeptGrid";
			this.subdeptGrid.Size = new System.Drawing.Size(420, 479);
			this.subdeptGrid.TabIndex = 0;
			this.subdeptGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.subdeptGridView});
			// 
			// subdeptGridView
			// 
			this.subdeptGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.subdeptGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.subdeptGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.subdeptGridView.Appearance.Row.Options.UseTextOptions = true;
			this.subdeptGridView.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.subdeptGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.subdeptSubdeptGridCol,
            this.subdeptNameGridCol,
            this.subdeptSalesGridCol,
            this.subdeptCustCountGridCol,
            this.subdeptItemCountGridCol});
			this.subdeptGridView.GridControl = this.subdeptGrid;
			this.subdeptGridView.Name = "subdeptGridView";
			this.subdeptGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.subdeptGridView.OptionsBehavior.Editable = false;
			this.subdeptGridView.OptionsCustomization.AllowFilter = false;
			this.subdeptGridView.OptionsCustomization.AllowGroup = false;
			this.subdeptGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.subdeptGridView.OptionsView.ShowGroupPanel = false;
			this.subdeptGridView.OptionsView.ShowIndicator = false;
			// 
			// subdeptSubdeptGridCol
			// 
			this.subdeptSubdeptGridCol.Caption = "Sub Dept.";
			this.subdeptSubdeptGridCol.DisplayFormat.FormatString = "n0";
			this.subdeptSubdeptGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.subdeptSubdeptGridCol.FieldName = "record_key";
			this.subdeptSubdeptGridCol.Name = "subdeptSubdeptGridCol";
			this.subdeptSubdeptGridCol.Visible = true;
			this.subdeptSubdeptGridCol.VisibleIndex = 0;
			this.subdeptSubdeptGridCol.Width = 68;
			// 
			// subdeptNameGridCol
			// 
			this.subdeptNameGridCol.Caption = "Sub Dept. Name";
			this.subdeptNameGridCol.FieldName = "record_description";
			this.subdeptNameGridCol.Name = "subdeptNameGridCol";
			this.subdeptNameGridCol.Visible = true;
			this.subdeptNameGridCol.VisibleIndex = 1;
			this.subdeptNameGridCol.Width = 108;
			// 
			// subdeptSalesGridCol
			// 
			this.subdeptSalesGridCol.Caption = "Sales";
			this.subdeptSalesGridCol.DisplayFormat.FormatString = "n2";
			this.subdeptSalesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.subdeptSalesGridCol.FieldName = "sales_dollar_amount";
			this.subdeptSalesGridCol.Name = "subdeptSalesGridCol";
			this.subdeptSalesGridCol.Visible = true;
			this.subdeptSalesGridCol.VisibleIndex = 2;
			this.subdeptSalesGridCol.Width = 83;
			// 
			// subdeptCustCountGridCol
			// 
			this.subdeptCustCountGridCol.Caption = "Customers";
			this.subdeptCustCountGridCol.DisplayFormat.FormatString = "n0";
			this.subdeptCustCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.subdeptCustCountGridCol.FieldName = "customer_count";
			this.subdeptCustCountGridCol.Name = "subdeptCustCountGridCol";
			this.subdeptCustCountGridCol.Visible = true;
			this.subdeptCustCountGridCol.VisibleIndex = 3;
			this.subdeptCustCountGridCol.Width = 83;
			// 
			// subdeptItemCountGridCol
			// 
			this.subdeptItemCountGridCol.Caption = "Items";
			this.subdeptItemCountGridCol.DisplayFormat.FormatString = "n0";
			this.subdeptItemCountGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.subdeptItemCountGridCol.FieldName = "item_count";
			this.subdeptItemCountGridCol.Name = "subdeptItemCountGridCol";
			this.subdeptItemCountGridCol.Visible = true;
			this.subdeptItemCountGridCol.VisibleIndex = 4;
			this.subdeptItemCountGridCol.Width = 88;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.smallImageList;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.sessionDateStaticItem,
            this.autoRefreshButton});
			this.barManager1.MaxItemId = 4;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 1";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.autoRefreshButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.sessionDateStaticItem, true)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.DrawSizeGrip = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Custom 1";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Id = 0;
			this.closeButton.ImageOptions.ImageIndex = 0;
			this.closeButton.Name = "closeButton";
			this.closeButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = "Refresh Now";
			this.refreshButton.Id = 1;
			this.refreshButton.ImageOptions.ImageIndex = 1;
			this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
			// 
			// autoRefreshButton
			// 
			this.autoRefreshButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.autoRefreshButton.Caption = "1-Minute Refresh";
			this.autoRefreshButton.Hint = "Automatically refresh sales data every minute.";
			this.autoRefreshButton.Id = 3;
			this.autoRefreshButton.ImageOptions.ImageIndex = 2;
			this.autoRefreshButton.Name = "autoRefreshButton";
			this.autoRefreshButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.autoRefreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoRefreshButton_ItemClick);
			// 
			// sessionDateStaticItem
			// 
			this.sessionDateStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			this.sessionDateStaticItem.Id = 2;
			this.sessionDateStaticItem.Name = "sessionDateStaticItem";
			this.sessionDateStaticItem.Size = new System.Drawing.Size(400, 0);
			this.sessionDateStaticItem.Tag = "Sales as of  {0:ddd MM/dd/yyyy hh:mm:ss tt} (retrieved at {1:hh:mm:ss tt})";
			this.sessionDateStaticItem.TextAlignment = System.Drawing.StringAlignment.Center;
			this.sessionDateStaticItem.Width = 400;
			this.sessionDateStaticItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sessionDateStaticItem_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(824, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 536);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(824, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(824, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 512);
			// 
			// smallImageList
			// 
			this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
			this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
			this.smallImageList.Images.SetKeyName(0, "");
			this.smallImageList.Images.SetKeyName(1, "");
			this.smallImageList.Images.SetKeyName(2, "");
			// 
			// refreshTimer
			// 
			this.refreshTimer.Interval = 10000;
			this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
			// 
			// splitterControl3
			// 
			this.splitterControl3.Location = new System.Drawing.Point(392, 24);
			this.splitterControl3.Name = "splitterControl3";
			this.splitterControl3.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
			this.splitterControl3.Size = new System.Drawing.Size(10, 512);
			this.splitterControl3.TabIndex = 5;
			this.splitterControl3.TabStop = false;
			// 
			// storeGridHelper
			// 
			this.storeGridHelper.CurrentLayoutName = null;
			this.storeGridHelper.EmptyGridText = "No data to display";
			this.storeGridHelper.FindPanelVisible = false;
			this.storeGridHelper.GridControl = this.storeGrid;
			this.storeGridHelper.NamedLayouts = null;
			this.storeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.storeGridHelper.UserConfig = null;
			// 
			// groupGridHelper
			// 
			this.groupGridHelper.CurrentLayoutName = null;
			this.groupGridHelper.EmptyGridText = "No data to display";
			this.groupGridHelper.FindPanelVisible = false;
			this.groupGridHelper.GridControl = this.groupGrid;
			this.groupGridHelper.NamedLayouts = null;
			this.groupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.groupGridHelper.UserConfig = null;
			// 
			// subdeptGridHelper
			// 
			this.subdeptGridHelper.CurrentLayoutName = null;
			this.subdeptGridHelper.EmptyGridText = "No data to display";
			this.subdeptGridHelper.FindPanelVisible = false;
			this.subdeptGridHelper.GridControl = this.subdeptGrid;
			this.subdeptGridHelper.NamedLayouts = null;
			this.subdeptGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.subdeptGridHelper.UserConfig = null;
			// 
			// deptGridHelper
			// 
			this.deptGridHelper.CurrentLayoutName = null;
			this.deptGridHelper.EmptyGridText = "No data to display";
			this.deptGridHelper.FindPanelVisible = false;
			this.deptGridHelper.GridControl = this.deptGrid;
			this.deptGridHelper.NamedLayouts = null;
			this.deptGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.deptGridHelper.UserConfig = null;
			// 
			// TodaysSales
			// 
			this.Controls.Add(this.splitterControl3);
			this.Controls.Add(this.rightPanel);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "TodaysSales";
			this.Size = new System.Drawing.Size(824, 536);
			this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.TodaysSales_Closing);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.TodaysSales_RestoreUISettings);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.leftPanel, 0);
			this.Controls.SetChildIndex(this.rightPanel, 0);
			this.Controls.SetChildIndex(this.splitterControl3, 0);
			this.leftPanel.ResumeLayout(false);
			this.deptPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deptGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridView)).EndInit();
			this.groupPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
			this.storePanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.storeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridView)).EndInit();
			this.rightPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.subdeptGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deptGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
