/*
 * Shows one day's sales in a pivot grid, broken down by hour, store, department and subdepartment,
 * with data-bar shading on the sales cells. When UI settings are restored, the date picker is
 * capped at yesterday and yesterday is loaded; the date editor's arrow buttons and calendar popup
 * load other days through the same RefreshData path. RefreshData queries the "Dw" connection and
 * fills the hour, store, department and subdepartment lookup fields. It then builds one row for
 * every hour, store and subdepartment combination. The display-text handlers read those lookup
 * fields to turn keys into names, so they depend on a load having run, and format rules are
 * rebuilt after each load and whenever a field changes area or position.
 */
namespace CydeRex.Shared
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WELVANIX.Framework;
    using WELVANIX.UI;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPivotGrid;
    using Dapper;
    using CydeRex.Shared.Args;
    using static CydeRex.Settings;
    using CydeRex.UI;

    /// <summary>
    /// The StartArgsType attribute pairs with the constructor that takes HourlySalesArgs.
    /// </summary>
    [SmallImage("history2_16")]
    [LargeImage("history2_32")]
    [Caption("Hourly Sales")]
    [SecurityRole("Sales Reports")]
    [StartArgsType(typeof(HourlySalesArgs))]
    public class HourlySales : PluginModule
    {
        /// <summary>
        /// The day currently in the grid; the arrow buttons step from it, and closing the calendar
        /// popup compares against it to skip a reload.
        /// </summary>
        private DateTime _displayedDate;
        /// <summary>
        /// Set by each load to whether the sales query returned no rows; when true,
        /// ResetFormatRules leaves the grid with no rules.
        /// </summary>
        private bool _isEmpty = false;
        /// <summary>
        /// Lookup lists filled by RefreshData and read by pivotGrid_FieldValueDisplayText; they
        /// stay null until the first load.
        /// </summary>
        private IEnumerable<HourRow> _hours = null;
        private IEnumerable<StoreRow> _stores = null;
        private IEnumerable<DeptRow> _depts = null;
        private IEnumerable<SubdeptRow> _subdepts = null;

        #region Designer Code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BarButtonItem biClose;
        private BarEditItem biDate;
        private RepositoryItemDateEdit riDate;
        private PivotGridControl pivotGrid;
        private PivotGridField fldTimeKey;
        private PivotGridField fldDepartmentKey;
        private PivotGridField fldStoreKey;
        private PivotGridField fldSubdepartmentKey;
        private PivotGridField fldSalesDollarAmount;
        private BarButtonItem biPrint;
        private PivotGridHelper pivotGridHelper1;
        private BarButtonItem biLayouts;
        private BarButtonItem biCollapseAll;
        private BarButtonItem biExpandAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hour and store start in the row area, department and subdepartment in the column area,
        /// and sales in the data area. The date editor disables typing and gets three buttons in
        /// the order Combo, Right, Left, which fixes the indexes riDate_ButtonClick checks.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.fldSalesDollarAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldDepartmentKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldTimeKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fldSubdepartmentKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.biClose = new DevExpress.XtraBars.BarButtonItem();
            this.biPrint = new DevExpress.XtraBars.BarButtonItem();
            this.biDate = new DevExpress.XtraBars.BarEditItem();
            this.riDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.biCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.biExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.biLayouts = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fldStoreKey = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridHelper1 = new WELVANIX.UI.PivotGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // fldSalesDollarAmount
            // 
            this.fldSalesDollarAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fldSalesDollarAmount.AreaIndex = 0;
            this.fldSalesDollarAmount.Caption = "Sales";
            this.fldSalesDollarAmount.CellFormat.FormatString = "n2";
            this.fldSalesDollarAmount.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesDollarAmount.FieldName = "sales_dollar_amount";
            this.fldSalesDollarAmount.GrandTotalCellFormat.FormatString = "n2";
            this.fldSalesDollarAmount.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesDollarAmount.Name = "fldSalesDollarAmount";
            this.fldSalesDollarAmount.Options.AllowFilter = DevExpress.Utils.DefaultBoolean.False;
            this.fldSalesDollarAmount.TotalCellFormat.FormatString = "n2";
            this.fldSalesDollarAmount.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesDollarAmount.ValueFormat.FormatString = "n2";
            this.fldSalesDollarAmount.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fldSalesDollarAmount.Width = 60;
            // 
            // fldDepartmentKey
            // 
            this.fldDepartmentKey.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fldDepartmentKey.AreaIndex = 0;
            this.fldDepartmentKey.Caption = "Dept";
            this.fldDepartmentKey.FieldName = "department_key";
            this.fldDepartmentKey.Name = "fldDepartmentKey";
            this.fldDepartmentKey.Options.FieldFilterPopupMode = DevExpress.XtraPivotGrid.FieldFilterPopupMode.Classic;
            this.fldDepartmentKey.Width = 80;
            // 
            // fldTimeKey
            // 
            this.fldTimeKey.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldTimeKey.AreaIndex = 0;
            this.fldTimeKey.Caption = "Hour";
            this.fldTimeKey.FieldName = "time_key";
            this.fldTimeKey.Name = "fldTimeKey";
            this.fldTimeKey.Options.FieldFilterPopupMode = DevExpress.XtraPivotGrid.FieldFilterPopupMode.Classic;
            this.fldTimeKey.Width = 80;
            // 
            // fldSubdepartmentKey
            // 
            this.fldSubdepartmentKey.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fldSubdepartmentKey.AreaIndex = 1;
            this.fldSubdepartmentKey.Caption = "Subdept";
            this.fldSubdepartmentKey.FieldName = "subdepartment_key";
            this.fldSubdepartmentKey.Name = "fldSubdepartmentKey";
            this.fldSubdepartmentKey.Options.FieldFilterPopupMode = DevExpress.XtraPivotGrid.FieldFilterPopupMode.Classic;
            this.fldSubdepartmentKey.Width = 80;
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.biClose,
            this.biDate,
            this.biPrint,
            this.biLayouts,
            this.biCollapseAll,
            this.biExpandAll});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riDate});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biClose),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.biDate, "", false, true, true, 117, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biCollapseAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biLayouts, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawBorder = false;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Toolabr";
            // 
            // biClose
            // 
            this.biClose.Caption = "Close";
            this.biClose.Id = 0;
            this.biClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.biClose.Name = "biClose";
            this.biClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.biClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biClose_ItemClick);
            // 
            // biPrint
            // 
            this.biPrint.Caption = "Print";
            this.biPrint.Id = 3;
            this.biPrint.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.biPrint.Name = "biPrint";
            this.biPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrint_ItemClick);
            // 
            // biDate
            // 
            this.biDate.Caption = "Date";
            this.biDate.Edit = this.riDate;
            this.biDate.Id = 1;
            this.biDate.Name = "biDate";
            // 
            // riDate
            // 
            this.riDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.riDate.AutoHeight = false;
            this.riDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.riDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDate.EditFormat.FormatString = "MM/dd/yyyy";
            this.riDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.riDate.Mask.EditMask = "MM/dd/yyyy";
            this.riDate.Name = "riDate";
            this.riDate.ShowToday = false;
            this.riDate.ShowWeekNumbers = true;
            this.riDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riDate.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.riDate_Closed);
            this.riDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riDate_ButtonClick);
            // 
            // biCollapseAll
            // 
            this.biCollapseAll.Caption = "Collapse All";
            this.biCollapseAll.Id = 5;
            this.biCollapseAll.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_join2_16;
            this.biCollapseAll.Name = "biCollapseAll";
            this.biCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCollapseAll_ItemClick);
            // 
            // biExpandAll
            // 
            this.biExpandAll.Caption = "Expand All";
            this.biExpandAll.Id = 6;
            this.biExpandAll.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_spread2_16;
            this.biExpandAll.Name = "biExpandAll";
            this.biExpandAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.biExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExpandAll_ItemClick);
            // 
            // biLayouts
            // 
            this.biLayouts.Caption = "Layouts";
            this.biLayouts.Id = 4;
            this.biLayouts.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.gearwheels_16;
            this.biLayouts.Name = "biLayouts";
            this.biLayouts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biLayouts_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1126, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1126, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 662);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1126, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 662);
            // 
            // pivotGrid
            // 
            this.pivotGrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.pivotGrid.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fldTimeKey,
            this.fldDepartmentKey,
            this.fldStoreKey,
            this.fldSubdepartmentKey,
            this.fldSalesDollarAmount});
            this.pivotGrid.Location = new System.Drawing.Point(0, 31);
            this.pivotGrid.Name = "pivotGrid";
            this.pivotGrid.OptionsMenu.EnableFormatRulesMenu = true;
            this.pivotGrid.OptionsView.ShowFilterHeaders = false;
            this.pivotGrid.Size = new System.Drawing.Size(1126, 662);
            this.pivotGrid.TabIndex = 5;
            this.pivotGrid.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGrid_FieldAreaChanged);
            this.pivotGrid.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGrid_FieldAreaIndexChanged);
            this.pivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGrid_FieldValueDisplayText);
            this.pivotGrid.CustomCellDisplayText += new DevExpress.XtraPivotGrid.PivotCellDisplayTextEventHandler(this.pivotGrid_CustomCellDisplayText);
            // 
            // fldStoreKey
            // 
            this.fldStoreKey.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fldStoreKey.AreaIndex = 1;
            this.fldStoreKey.Caption = "Store";
            this.fldStoreKey.FieldName = "store_key";
            this.fldStoreKey.Name = "fldStoreKey";
            this.fldStoreKey.Options.FieldFilterPopupMode = DevExpress.XtraPivotGrid.FieldFilterPopupMode.Classic;
            this.fldStoreKey.Width = 150;
            // 
            // pivotGridHelper1
            // 
            this.pivotGridHelper1.PivotGrid = this.pivotGrid;
            this.pivotGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            // 
            // HourlySales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "HourlySales";
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.HourlySales_RestoreUISettings);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pivotGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public HourlySales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Args is assigned.
        /// </summary>
        public HourlySales(HourlySalesArgs args) : this()
        {
            this.Args = args;
        }

        public override WELVANIX.Framework.StartArgs Args { get { return base.Args; } set { base.Args = value; } }

        private void HourlySales_RestoreUISettings(object sender, EventArgs e)
        {
            // On an HQ instance the store field's area index is set to -1, taking it out of its
            // row position.
            if (App.Instance.InstanceType == InstanceType.HQ)
                fldStoreKey.AreaIndex = -1;

            // Yesterday becomes both the calendar's upper limit and the first day loaded.
            DateTime date = DateTime.Today.AddDays(-1);
            riDate.MaxValue = date;
            RefreshData(date);
        }

        /// <summary>
        /// Replaces all format rules with one data-bar rule on sales for each pair of row field and
        /// column field. Each rule takes the next gradient name off the stack.
        /// </summary>
        private void ResetFormatRules()
        {
            pivotGrid.FormatRules.Clear();

            if (!_isEmpty)
            {
                int i = 0;

                Stack<string> gradients = new Stack<string>();
                gradients.Push("Coral Gradient");
                gradients.Push("Orange Gradient");
                gradients.Push("Violet Gradient");
                gradients.Push("Yellow Gradient");
                gradients.Push("Raspberry Gradient");
                // Pop returns names in reverse push order, so the first rule is Blue, then
                // Raspberry, Yellow, Violet. With two row fields and two column fields that makes
                // four rules. A seventh pair would empty the six-name stack, and Pop would throw.
                gradients.Push("Blue Gradient");

                var rows = pivotGrid.GetFieldsByArea(PivotArea.RowArea);
                var cols = pivotGrid.GetFieldsByArea(PivotArea.ColumnArea);

                foreach (var row in rows)
                {
                    foreach (var col in cols)
                    {
                        PivotGridFormatRule formatRule = new PivotGridFormatRule();
                        DevExpress.XtraEditors.FormatConditionRuleDataBar formatConRuleDataBar = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
                        FormatRuleFieldIntersectionSettings settings = new FormatRuleFieldIntersectionSettings();

                        formatRule.Measure = fldSalesDollarAmount;
                        // Rules are named FormatRule1, FormatRule2 and so on, in row-then-column
                        // order.
                        formatRule.Name = string.Format("FormatRule{0}", ++i);
                        formatConRuleDataBar.PredefinedName = gradients.Pop();
                        formatConRuleDataBar.DrawAxis = false;
                        formatRule.Rule = formatConRuleDataBar;
                        settings.Column = col;
                        settings.Row = row;
                        formatRule.Settings = settings;

                        pivotGrid.FormatRules.Add(formatRule);
                    }
                }
            }
        }

        private void RefreshData(DateTime date)
        {
            using (new Hourglass(this))
            {
                // The editor value and _displayedDate are set before querying, so a later popup
                // close or arrow click sees this day.
                biDate.EditValue = date;
                _displayedDate = date;

                using (var conn = NewConnection("Dw"))
                {
                    // The first CTE maps each hour segment to its smallest time key. The second
                    // sums the day's sales per store, subdepartment and hour segment. It joins
                    // subdepartment_dim on the fact table's department_key column. The {{where}}
                    // placeholder is replaced with text before the query runs.
                    var sql = @";with cte as (
	 select
		 hour_segment
		 ,min(time_key) as time_key
	from
		time_dim t
	group by
		hour_segment
)
,cte2 as (
	select
		hds.store_key
		,sd.subdepartment_key
		,t.hour_segment
		,sum(hds.sales_dollar_amount) as sales_dollar_amount
	from
		hourly_department_sales_fact hds
	inner join subdepartment_dim sd on
	  sd.subdepartment_key = hds.department_key
	inner join time_dim t on
		t.time_key = hds.trans_time_key
	where
		hds.trans_date_key = @p1
		{{where}}
	group by
		hds.store_key
		,sd.subdepartment_key
		,t.hour_segment
)
select
	cte.time_key
	,cte.hour_segment
	,cte2.store_key
	,d.department_key
	,d.department_name
	,cte2.subdepartment_key
	,sd.subdepartment_name
	,cte2.sales_dollar_amount
from
	cte
inner join cte2 on
	cte2.hour_segment = cte.hour_segment
left outer join subdepartment_dim sd on
	sd.subdepartment_key = cte2.subdepartment_key
left outer join department_dim d on
	d.department_key = sd.department_key
order by
	time_key
	,department_key
	,subdepartment_key";

                    string where = "";
                    // Only non-standalone stores restrict the query to this store; p2 is always
                    // passed but is referenced only when this text is inserted.
                    if (Settings.Licensing.StoreType != StoreType.StandAloneStore)
                        where = "and store_key=@p2";
                    // The date key is the digits yyyyMMdd read as an integer. A date with year Y,
                    // month M and day D gives Y*10000 + M*100 + D.
                    int cal_key = int.Parse(date.ToString("yyyyMMdd"));

                    var displayRows = conn.Query<DisplayRow>(sql.Replace("{{where}}", where), new { p1 = cal_key, p2 = Settings.Shared.StoreNumber });

                    _isEmpty = displayRows.Count() == 0;

                    // One row per hour segment with its smallest time key, the same pairing as the
                    // first CTE, so these time keys match those in displayRows.
                    _hours = conn.Query<HourRow>("select distinct hour_segment, min(time_key) as time_key from time_dim group by hour_segment order by time_key");
                    _stores = conn.Query<StoreRow>("select store_key, short_name from store_dim");
                    _depts = conn.Query<DeptRow>("select department_key, department_name from department_dim");
                    _subdepts = conn.Query<SubdeptRow>("select subdepartment_key, subdepartment_name, department_key from subdepartment_dim");

                    // Builds a dense table: hours × stores × subdepartments rows. For example, 24
                    // × 3 × 50 gives 3,600 rows, so every combination shows even without sales.
                    // Rows are made for every store in store_dim even when the query was limited
                    // to one store.
                    var rows = new List<DisplayRow>();

                    foreach (var hour in _hours)
                    {
                        foreach (var store in _stores)
                        {
                            foreach (var subdept in _subdepts)
                            {
                                var row = new DisplayRow() {
                                    time_key = hour.time_key,
                                    store_key = store.store_key,
                                    department_key = subdept.department_key,
                                    subdepartment_key = subdept.subdepartment_key,
                                };

                                // A linear scan of the query result for the matching hour, store
                                // and subdepartment. When none matches, sales keeps its decimal
                                // default of 0.
                                var dr = displayRows.Where(x => x.time_key == row.time_key
                                                                && x.store_key == row.store_key
                                                                && x.subdepartment_key == row.subdepartment_key)
                                                    .FirstOrDefault();

                                if (dr != null)
                                {
                                    row.sales_dollar_amount = dr.sales_dollar_amount;
                                }

                                rows.Add(row);
                            }
                        }
                    }

                    // After binding, the sales column is sized and collapse is run through the
                    // button's handler. Format rules are rebuilt last, after _isEmpty has been
                    // updated.
                    pivotGrid.DataSource = rows;
                    pivotGrid.BestFit(fldSalesDollarAmount);
                    biCollapseAll.PerformClick();
                    ResetFormatRules();
                }
            }
        }

        #region Events

        private void biClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Collapses every row and column field, leaving only the top level of each area visible.
        /// </summary>
        private void biCollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var field in pivotGrid.GetFieldsByArea(PivotArea.RowArea))
                field.CollapseAll();

            foreach (var field in pivotGrid.GetFieldsByArea(PivotArea.ColumnArea))
                field.CollapseAll();
        }

        private void biExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var field in pivotGrid.GetFieldsByArea(PivotArea.RowArea))
                field.ExpandAll();

            foreach (var field in pivotGrid.GetFieldsByArea(PivotArea.ColumnArea))
                field.ExpandAll();
        }

        private void biLayouts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridHelper1.ShowLayoutDialog(ParentForm);
        }

        private void biPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pivotGridHelper1.PrintPivotGrid();
        }

        /// <summary>
        /// Zero sums show as blank cells, which hides the zero filler rows made by RefreshData.
        /// Non-null values are expected to be decimal.
        /// </summary>
        private void pivotGrid_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            if (e.Value == null) return;

            var value = (decimal)e.Value;

            if (value == 0) e.DisplayText = "";
        }

        /// <summary>
        /// Rules are tied to specific row and column field pairs, so moving a field between areas
        /// requires rebuilding them.
        /// </summary>
        private void pivotGrid_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            ResetFormatRules();
        }

        private void pivotGrid_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
        {
            ResetFormatRules();
        }

        /// <summary>
        /// Replaces keys with readable text from the lookup lists. Department and subdepartment
        /// show as key-name, so key 12 with name "Produce " shows as "12-Produce". Every time and
        /// store key in the grid came from _hours and _stores during RefreshData, so those lookups
        /// find a match.
        /// </summary>
        private void pivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == null) return;

            if (e.Field == fldTimeKey)
            {
                e.DisplayText = _hours.Where(x => x.time_key == (int)e.Value)
                                      .FirstOrDefault()
                                      .hour_segment;
            }
            else if (e.Field == fldDepartmentKey)
            {
                var dept = _depts.Where(x => x.department_key == (int)e.Value).FirstOrDefault();

                if (dept != null)
                    e.DisplayText = string.Format("{0}-{1}", dept.department_key, dept.department_name.Trim());
            }
            else if (e.Field == fldSubdepartmentKey)
            {
                var subdept = _subdepts.Where(x => x.subdepartment_key == (int)e.Value).FirstOrDefault();

                if (subdept != null)
                    e.DisplayText = string.Format("{0}-{1}", subdept.subdepartment_key, subdept.subdepartment_name.Trim());
            }
            else if (e.Field == fldStoreKey)
            {
                e.DisplayText = _stores.Where(x => x.store_key == (int)e.Value)
                                       .FirstOrDefault()
                                       .short_name.Trim();
            }
        }


        /// <summary>
        /// Index 2 is the Left button and steps back one day; index 1 is the Right button and steps
        /// forward. The Combo button, index 0, only opens the calendar.
        /// </summary>
        private void riDate_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 2)
            {
                RefreshData(_displayedDate.AddDays(-1));
            }
            else if (e.Button.Index == 1)
                RefreshData(_displayedDate.AddDays(1));
        }

        /// <summary>
        /// Reloads only when the picked day differs from the one shown, so closing the popup
        /// without a change does not re-query.
        /// </summary>
        private void riDate_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            DateTime selectedDate = (DateTime)biDate.EditValue;

            if (selectedDate != _displayedDate)
                RefreshData(selectedDate);
        }

        #endregion

        #region Private Classes

        /// <summary>
        /// Dapper fills these rows by matching query column names to property names, which is why
        /// the properties use the database's snake_case names.
        /// </summary>
        class DeptRow
        {
            public int department_key { get; set; }
            public string department_name { get; set; }
        }

        class SubdeptRow
        {
            public int subdepartment_key { get; set; }
            public string subdepartment_name { get; set; }
            public int department_key { get; set; }
        }

        class HourRow
        {
            public string hour_segment { get; set; }
            public int time_key { get; set; }

            public override string ToString()
            {
                return String.Format("{0} {1}", hour_segment, time_key);
            }
        }

        class StoreRow
        {
            public int store_key { get; set; }
            public string short_name { get; set; }
        }

        /// <summary>
        /// Query columns with no matching property, such as hour_segment, department_name and
        /// subdepartment_name, are not mapped. The same type also serves for the filler rows built
        /// in RefreshData.
        /// </summary>
        class DisplayRow
        {
            public int time_key { get; set; }
            public int store_key { get; set; }
            public int department_key { get; set; }
            public int subdepartment_key { get; set; }
            public decimal sales_dollar_amount { get; set; }
        }

        #endregion
    }
}
