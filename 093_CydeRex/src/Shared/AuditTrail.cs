/*
 * Shows the audit history for one record or group of records in a read-only grid, pulled from the
 * Audit table by the audit type and keys carried in AuditTrailArgs. When RestoreUISettings is
 * raised, Configure first relabels, sizes and hides the five generic key columns for that audit
 * type, and then RefreshData runs a per-type query and binds the rows. Args is the state every
 * step reads: it drives the caption, the saved-layout key, the query filter and, through the
 * captions, the display formatting. The grid handlers format UPC and order-code cells and extend
 * focused-row highlighting across merged cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Utils = WELVANIX.Common.StringUtils;

using CydeRex.Shared.Args;
using WELVANIX.UI;
using WELVANIX.Framework;
using WELVANIX.Common;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using Dapper;

namespace CydeRex.Shared
{
    /// <summary>
    /// StartArgsType ties this module to AuditTrailArgs, the same type the constructor takes.
    /// </summary>
    [SmallImage("audit_history")]
    [Caption("Audit")]
    [ProhibitAutoStart]
    [StartArgsType(typeof(AuditTrailArgs))]
    public class AuditTrail : PluginModule
    {
        /// <summary>
        /// Holds the arguments as the typed AuditTrailArgs, so code here reads AuditType and the
        /// keys without a cast, while base.Args holds the same object.
        /// </summary>
        private AuditTrailArgs _args = null;

        /// <summary>
        /// Args must be set before RestoreUISettings fires, because Configure and every refresh
        /// method dereference it; the constructor assigns it right after the controls are built.
        /// </summary>
        public AuditTrail(AuditTrailArgs args)
        {
            InitializeComponent();
            this.Args = args;
        }

        //================================================================
        #region Framework-related stuff
        //================================================================

        public AuditTrailArgs Args
        {
            get { return _args; }
            // One assignment writes both fields, so the base class and this class always refer to
            // the same arguments.
            set { base.Args = _args = value; }
        }

        public override bool IsAlreadyHandling(StartArgs args)
        {
            // Returns true when the incoming args equal this module's Args by the args' own
            // Equals; whether two separately built args with the same keys match depends on how
            // that Equals is defined.
            return (args.Equals(this.Args));
        }

        //================================================================
        #endregion Framework-related stuff
        //================================================================

        //================================================================
        #region Eventhandling
        //================================================================

        private void AuditTrail_Load(object sender, EventArgs e)
        {
        }

        private void AuditTrail_RestoreUISettings(object sender, EventArgs e)
        {
            // Configure runs before RefreshData, so captions, widths and the layout key are in
            // place when rows bind; the display-text handler also depends on the captions
            // Configure sets.
            Configure();
            RefreshData();
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Matching is on the lowercased caption, not the field name, so which column gets
            // formatted follows Configure. For batch types Key2 is captioned "Upc" and goes
            // through FormatUpc, for Invoice Key3 does, and for Order Key2 is captioned "OrderCd"
            // and goes through FormatSku. Null values keep the grid's default text.
            if (e.Column.Caption.ToLower() == "upc" && e.Value != null)
                e.DisplayText = Utils.FormatUpc(e.Value.ToString());
            else if (e.Column.Caption.ToLower() == "ordercd" && e.Value != null)
                e.DisplayText = Utils.FormatSku(e.Value.ToString());
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo info = (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)view.GetViewInfo();

            // Cells in the focused row take the focused appearance directly, with no merge lookup.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                e.Appearance.Assign(info.PaintAppearance.FocusedRow);
                return;
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cellInfo = info.GetGridCellInfo(e.RowHandle, e.Column);
            // When the view info holds no cell for this row and column, the default style stands.
            if (cellInfo == null)
                return;

            if (!cellInfo.IsMerged)
                return;

            // A merged cell spans several rows, and if any row it covers is focused the cell is
            // painted as focused. Example: rows 3 to 5 share one merged value and row 5 has focus;
            // while styling row 3 the loop reaches row 5 and applies the focused appearance.
            foreach (DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo c in cellInfo.MergedCell.MergedCells)
            {
                if (c.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.Assign(info.PaintAppearance.FocusedRow);
                    break;
                }
            }
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        //================================================================
        #endregion Eventhandling
        //================================================================

        //================================================================
        #region Private methods
        //================================================================

        private class GridRow
        {
            //********************************
            // fields show db values
            //********************************

            public DateTime UtcTmsp { get; set; }
            public string AuditAction { get; set; }
            public string ColName { get; set; }
            public string NewVal { get; set; }
            public string OldVal { get; set; }
            public string AppName { get; set; }
            public string AppContext { get; set; }
            public string AppUser { get; set; }
            public string HostName { get; set; }
            public string RowDescr { get; set; }
            /// <summary>
            /// Key1 to Key5 are generic key slots whose meaning depends on the audit type;
            /// Configure renames the matching columns, for instance Key1 is a batch id for batch
            /// audits and a group for settings.
            /// </summary>
            public string Key1 { get; set; }
            public string Key2 { get; set; }
            public string Key3 { get; set; }
            public string Key4 { get; set; }
            public string Key5 { get; set; }
            /// <summary>
            /// Feeds gcStoreId, which Configure hides on every run.
            /// </summary>
            public int StoreId { get; set; }

            //********************************
            // fields convert db vals to display vals
            //********************************

            public DateTime LocalTmsp { get { return UtcTmsp.ToLocalTime(); } }
        }

        private void Configure()
        {
            // Hidden here regardless of the designer's Visible setting.
            gcStoreId.Visible = false;

            // user layout settings are tied to this value
            gridHelper.CustomLayoutExtraInfo = Args.AuditType.ToString();

            string temp;
            bool visVal;

            // Assigning Visible = AllowShowHide = false both hides an unused key slot and removes
            // it from column customization, so users cannot show it; columns set only Visible =
            // false stay available to show.
            switch (Args.AuditType)
            {
                case AuditType.AllowanceBatch:
                    Caption = "Audit: Allowance Batch " + Args.Key1;
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "BatchId";
                    // Key1 is hidden because the query filters on Key1, so every row carries the
                    // same batch id that already appears in the caption.
                    gcKey1.Visible = false;
                    gcKey2.Caption = gcKey2.CustomizationCaption = temp = "Upc";
                    gcKey2.Width = 120;
                    gcKey3.Visible = gcKey3.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    break;

                case AuditType.CostBatch:
                    Caption = "Audit: Cost Batch " + Args.Key1;
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "BatchId";
                    gcKey1.Visible = false;
                    gcKey2.Caption = gcKey2.CustomizationCaption = temp = "Upc";
                    gcKey2.Width = 120;
                    gcKey3.Visible = gcKey3.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    break;

                case AuditType.Invoice:
                    Caption = "Audit: Invoice " + Args.Key1 + "/" + Args.Key2;
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "ReceiveId";
                    // For invoices both Key1 and Key2 are query filters, so both are hidden and
                    // the Upc moves to Key3.
                    gcKey1.Visible = false;
                    gcKey2.Caption = gcKey2.CustomizationCaption = temp = "Receive StoreId";
                    gcKey2.Visible = false;
                    gcKey3.Caption = gcKey3.CustomizationCaption = temp = "Upc";
                    gcKey3.Width = 120;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    break;

                case AuditType.Order:
                    Caption = "Audit: Order " + Args.Key1;
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "OrdId";
                    // Key1 is the order filter and is hidden likewise; Key2 keeps its designer
                    // width.
                    gcKey1.Visible = false;
                    gcKey2.Caption = gcKey2.CustomizationCaption = temp = "OrderCd";
                    gcKey3.Visible = gcKey3.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    break;

                case AuditType.PriceBatch:
                    Caption = "Audit: Price Batch " + Args.Key1;
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "BatchId";
                    gcKey1.Visible = false;
                    gcKey2.Caption = gcKey2.CustomizationCaption = temp = "Upc";
                    gcKey2.Width = 120;
                    gcKey3.Visible = gcKey3.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    break;

                case AuditType.Settings:
                    Caption = "Audit: Settings";
                    // The settings query filters only on audit type, so Key1 varies per row and
                    // stays visible as Group, and the field column is widened to 200.
                    gcKey1.Caption = gcKey1.CustomizationCaption = temp = "Group";
                    gcKey1.Width = 120;
                    gcKey2.Visible = gcKey2.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey3.Visible = gcKey3.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey4.Visible = gcKey4.OptionsColumn.AllowShowHide = visVal = false;
                    gcKey5.Visible = gcKey5.OptionsColumn.AllowShowHide = visVal = false;
                    gcColName.Width = 200;
                    break;
            }

            // Set after the switch, so the print header matches the caption just chosen.
            gridHelper.PrintHeaderBCenter = Caption;
        }

        private void RefreshData()
        {
            // The CursorChanger is disposed when the block ends, including when a query throws.
            using (new CursorChanger())
            {
                // One method per audit type; a type with no case binds nothing and the grid keeps
                // its previous rows.
                switch (Args.AuditType)
                {
                    case AuditType.AllowanceBatch:
                        RefreshForAllowanceBatch();
                        break;
                    case AuditType.CostBatch:
                        RefreshForCostBatch();
                        break;
                    case AuditType.Invoice:
                        RefreshForInvoice();
                        break;
                    case AuditType.Order:
                        RefreshForOrder();
                        break;
                    case AuditType.PriceBatch:
                        RefreshForPriceBatch();
                        break;
                    case AuditType.Settings:
                        RefreshForSettings();
                        break;
                }
            }
        }

        private void RefreshForAllowanceBatch()
        {
            Caption = "Audit: Allowance Batch " + Args.Key1;

            using (var appDb = new AppDb(NewConnection(), Name))
            {
                // The @ placeholders are filled from the anonymous object's properties with
                // matching names, so renaming a property breaks the binding.
                var sql = "select * from Audit where AuditType=@auditType and Key1=@key1";

                // Dapper's Query buffers rows by default, so the list is complete before the using
                // block disposes the connection and the grid can still read it afterwards.
                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    auditType = Args.AuditType.ToString(),
                    key1 = string.Format("{0:g0}", Args.Key1)
                });

                grid.DataSource = items;
            }
        }

        private void RefreshForCostBatch()
        {
            using(var appDb = new AppDb(NewConnection(), Name, readOnly:true))
            {
                var sql = "select * from Audit where AuditType=@auditType and Key1=@key1";

                // Key1 goes through string.Format with "{0:g0}" and is sent as text, so a numeric
                // key such as 1234 is sent as "1234" to compare with the Key1 column, which
                // GridRow reads as a string.
                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    auditType = Args.AuditType.ToString(),
                    key1 = string.Format("{0:g0}", Args.Key1)
                });

                grid.DataSource = items;
            }
        }

        private void RefreshForInvoice()
        {
            using(var appDb = new AppDb(NewConnection(), Name, readOnly:true))
            {
                var sql = "select * from Audit where AuditType=@auditType and Key1=@key1 and Key2=@key2";

                // Invoice passes Key1 and Key2 as they are, with no format step, and a row must
                // match both.
                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    auditType = Args.AuditType.ToString(),
                    key1 = Args.Key1,
                    key2 = Args.Key2
                });

                grid.DataSource = items;
            }
        }

        private void RefreshForOrder()
        {
            using(var appDb = new AppDb(NewConnection(), Name, readOnly:true))
            {
                // Same Key1 filter and formatting as the batch types, here applied to the order
                // key.
                var sql = "select * from Audit where AuditType=@auditType and Key1=@key1";

                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    auditType = Args.AuditType.ToString(),
                    key1 = string.Format("{0:g0}", Args.Key1)
                });

                grid.DataSource = items;
            }
        }

        private void RefreshForPriceBatch()
        {
            using(var appDb = new AppDb(NewConnection(), Name, readOnly:true))
            {
                var sql = "select * from Audit where AuditType=@auditType and Key1=@key1";

                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    auditType = Args.AuditType.ToString(),
                    key1 = string.Format("{0:g0}", Args.Key1)
                });

                grid.DataSource = items;
            }
        }

        private void RefreshForSettings()
        {
            using (var appDb = new AppDb(NewConnection(), Name, readOnly: true))
            {
                // Only the audit type filters here, so every settings audit row is returned.
                var sql = "select * from Audit where AuditType=@p1";

                var items = appDb.Cn.Query<GridRow>(sql, new
                {
                    p1 = Args.AuditType.ToString()
                });

                grid.DataSource = items;
            }
        }

        //================================================================
        #endregion Private methods
        //================================================================

        //================================================================
        #region Component Designer generated code
        //================================================================

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Configure gives it the audit type as extra layout info, so each audit type keeps its own
        /// saved column layout.
        /// </summary>
        private WELVANIX.UI.Controls.XtraGridHelper gridHelper;
        private DevExpress.XtraGrid.Columns.GridColumn gcLocalTmsp;
        private DevExpress.XtraGrid.Columns.GridColumn gcAuditAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcColName;
        private DevExpress.XtraGrid.Columns.GridColumn gcNewVal;
        private DevExpress.XtraGrid.Columns.GridColumn gcOldVal;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppContext;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcHostName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRowDescr;
        /// <summary>
        /// gcKey1 to gcKey5 start captioned Key1 to Key5 in the designer and are renamed, resized
        /// or hidden per audit type in Configure.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcKey1;
        private DevExpress.XtraGrid.Columns.GridColumn gcKey2;
        private DevExpress.XtraGrid.Columns.GridColumn gcKey3;
        private DevExpress.XtraGrid.Columns.GridColumn gcKey4;
        private DevExpress.XtraGrid.Columns.GridColumn gcKey5;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoreId;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from a finalizer, and
        /// then lets the base class dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid. The Time column binds the computed LocalTmsp, so each
        /// UtcTmsp is shown through ToLocalTime, which treats an unspecified Kind as UTC, and the
        /// descending sort on that column puts the newest change first. F5 triggers Refresh. The
        /// application and host columns are never set visible here, so they start hidden. The view
        /// is not editable and shows an auto-filter row and a footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditTrail));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLocalTmsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAuditAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHostName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRowDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKey1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKey2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKey3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKey4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKey5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHelper)).BeginInit();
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
            this.refreshButton});
            this.barManager1.MaxItemId = 4;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 1;
            this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
            this.refreshButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1031, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1031, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 478);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1031, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 478);
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 27);
            this.grid.MainView = this.gridView;
            this.grid.MenuManager = this.barManager1;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(1031, 478);
            this.grid.TabIndex = 5;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLocalTmsp,
            this.gcAuditAction,
            this.gcColName,
            this.gcNewVal,
            this.gcOldVal,
            this.gcAppName,
            this.gcAppContext,
            this.gcAppUser,
            this.gcHostName,
            this.gcRowDescr,
            this.gcKey1,
            this.gcKey2,
            this.gcKey3,
            this.gcKey4,
            this.gcKey5,
            this.gcStoreId});
            this.gridView.GridControl = this.grid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 200;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLocalTmsp, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gcLocalTmsp
            // 
            this.gcLocalTmsp.Caption = "Time";
            this.gcLocalTmsp.DisplayFormat.FormatString = "ddd M/d/y hh:mm:ss tt";
            this.gcLocalTmsp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcLocalTmsp.FieldName = "LocalTmsp";
            this.gcLocalTmsp.Name = "gcLocalTmsp";
            this.gcLocalTmsp.Visible = true;
            this.gcLocalTmsp.VisibleIndex = 0;
            this.gcLocalTmsp.Width = 147;
            // 
            // gcAuditAction
            // 
            this.gcAuditAction.Caption = "Action";
            this.gcAuditAction.FieldName = "AuditAction";
            this.gcAuditAction.Name = "gcAuditAction";
            this.gcAuditAction.Visible = true;
            this.gcAuditAction.VisibleIndex = 1;
            this.gcAuditAction.Width = 100;
            // 
            // gcColName
            // 
            this.gcColName.Caption = "Field";
            this.gcColName.FieldName = "ColName";
            this.gcColName.Name = "gcColName";
            this.gcColName.Visible = true;
            this.gcColName.VisibleIndex = 7;
            this.gcColName.Width = 100;
            // 
            // gcNewVal
            // 
            this.gcNewVal.Caption = "New Value";
            this.gcNewVal.FieldName = "NewVal";
            this.gcNewVal.Name = "gcNewVal";
            this.gcNewVal.Visible = true;
            this.gcNewVal.VisibleIndex = 8;
            this.gcNewVal.Width = 126;
            // 
            // gcOldVal
            // 
            this.gcOldVal.Caption = "Old Value";
            this.gcOldVal.FieldName = "OldVal";
            this.gcOldVal.Name = "gcOldVal";
            this.gcOldVal.Visible = true;
            this.gcOldVal.VisibleIndex = 9;
            this.gcOldVal.Width = 126;
            // 
            // gcAppName
            // 
            this.gcAppName.Caption = "Application";
            this.gcAppName.FieldName = "AppName";
            this.gcAppName.Name = "gcAppName";
            this.gcAppName.Width = 102;
            // 
            // gcAppContext
            // 
            this.gcAppContext.Caption = "Context";
            this.gcAppContext.FieldName = "AppContext";
            this.gcAppContext.Name = "gcAppContext";
            this.gcAppContext.Visible = true;
            this.gcAppContext.VisibleIndex = 11;
            this.gcAppContext.Width = 100;
            // 
            // gcAppUser
            // 
            this.gcAppUser.Caption = "User";
            this.gcAppUser.FieldName = "AppUser";
            this.gcAppUser.Name = "gcAppUser";
            this.gcAppUser.Visible = true;
            this.gcAppUser.VisibleIndex = 12;
            this.gcAppUser.Width = 70;
            // 
            // gcHostName
            // 
            this.gcHostName.Caption = "Host";
            this.gcHostName.FieldName = "HostName";
            this.gcHostName.Name = "gcHostName";
            this.gcHostName.Width = 65;
            // 
            // gcRowDescr
            // 
            this.gcRowDescr.Caption = "Additional Info";
            this.gcRowDescr.FieldName = "RowDescr";
            this.gcRowDescr.Name = "gcRowDescr";
            this.gcRowDescr.Visible = true;
            this.gcRowDescr.VisibleIndex = 10;
            this.gcRowDescr.Width = 254;
            // 
            // gcKey1
            // 
            this.gcKey1.Caption = "Key1";
            this.gcKey1.FieldName = "Key1";
            this.gcKey1.Name = "gcKey1";
            this.gcKey1.Visible = true;
            this.gcKey1.VisibleIndex = 2;
            // 
            // gcKey2
            // 
            this.gcKey2.Caption = "Key2";
            this.gcKey2.FieldName = "Key2";
            this.gcKey2.Name = "gcKey2";
            this.gcKey2.Visible = true;
            this.gcKey2.VisibleIndex = 3;
            // 
            // gcKey3
            // 
            this.gcKey3.Caption = "Key3";
            this.gcKey3.FieldName = "Key3";
            this.gcKey3.Name = "gcKey3";
            this.gcKey3.Visible = true;
            this.gcKey3.VisibleIndex = 4;
            // 
            // gcKey4
            // 
            this.gcKey4.Caption = "Key4";
            this.gcKey4.FieldName = "Key4";
            this.gcKey4.Name = "gcKey4";
            this.gcKey4.Visible = true;
            this.gcKey4.VisibleIndex = 5;
            // 
            // gcKey5
            // 
            this.gcKey5.Caption = "Key5";
            this.gcKey5.FieldName = "Key5";
            this.gcKey5.Name = "gcKey5";
            this.gcKey5.Visible = true;
            this.gcKey5.VisibleIndex = 6;
            // 
            // gcStoreId
            // 
            this.gcStoreId.AppearanceCell.Options.UseTextOptions = true;
            this.gcStoreId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStoreId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcStoreId.Caption = "Audit StoreId";
            this.gcStoreId.FieldName = "StoreId";
            this.gcStoreId.Name = "gcStoreId";
            this.gcStoreId.Visible = true;
            this.gcStoreId.VisibleIndex = 13;
            this.gcStoreId.Width = 60;
            // 
            // gridHelper
            // 
            this.gridHelper.CurrentLayoutName = null;
            this.gridHelper.EmptyGridText = "No data to display";
            this.gridHelper.FindPanelVisible = false;
            this.gridHelper.GridControl = this.grid;
            this.gridHelper.NamedLayouts = null;
            this.gridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.gridHelper.UserConfig = null;
            // 
            // AuditTrail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AuditTrail";
            this.Size = new System.Drawing.Size(1031, 505);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.AuditTrail_RestoreUISettings);
            this.Load += new System.EventHandler(this.AuditTrail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //================================================================
        #endregion Component Designer generated code
        //================================================================
    }
}
