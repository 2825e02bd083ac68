#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using CydeRex.Custom.TellaNex.Args;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.UI;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace CydeRex.Custom.TellaNex
{
    [Caption("Labor Budget Entry")]
    [SmallImage("worker2")]
    [StartArgsType(typeof(LaborBudgetEntryStartArgs))]
    [SecurityRole("Labor")]
   
    public partial class LaborBudgetEntry : PluginModule
    {
        /// <summary>
        /// Designer-built layout: the salary grid starts hidden and the Hourly/Salary check items
        /// share GroupIndex 1, so exactly one grid shows. Estimated Sales, Planned Hours and week
        /// totals are unbound columns filled by CustomUnboundColumnData handlers, so their
        /// FieldNames must stay unique.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaborBudgetEntry));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.hourlyBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.salaryCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.copyFromButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.dwPeriodChooser1 = new CydeRex.Shared.DwPeriodChooser();
            this.hourlyBudgetGrid = new DevExpress.XtraGrid.GridControl();
            this.hourlyBudgetGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLaborDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageDistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAvgDistTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEstimatedSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesPerLaborHourGoal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSPLHGoal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPlannedHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.storesGrid = new DevExpress.XtraGrid.GridControl();
            this.storesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePlannedHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreSalesProjection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreLaborGoal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreAvgHourlyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.laborBudgetEntryLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.sunDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.satDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.friDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.thurDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.wedDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tueDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.monDistDollarsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.salaryBudgetGrid = new DevExpress.XtraGrid.GridControl();
            this.salaryBudgetGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalaryLaborDeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryLaborDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryMonday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSalaryHrs = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSalaryTuesday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryWednesday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryThursday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryFriday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalarySaturday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalarySunday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryWeekTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sundayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.saturdayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fridayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.thursdayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.wednesdayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tuesdayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mondayDistTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.plannedHoursTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.avgHourlyRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.laborAmtAllowedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.laborGoalTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.salesProjectionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.salaryLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.laborBudgetEntryLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.storesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.salesProjectionLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.laborGoalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.laborAmtAllowedLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.avgHourlyRateLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.plannedHoursLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.hourlyBudgetGridLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.periodLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dailySalesDistlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sunSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.friSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.thurSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wedSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tueSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.monSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.monSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tueSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.wedSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.thurSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.friSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.satSalesDistDollarsLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.satSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.sunSalesDistLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.budgetGridLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.focusedRowChangedTimer = new System.Windows.Forms.Timer(this.components);
            this.hourlyGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.salaryGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.pclHourly = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.pclSalary = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAvgDistTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPLHGoal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborBudgetEntryLayoutControl)).BeginInit();
            this.laborBudgetEntryLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sunDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.friDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monDistDollarsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryBudgetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryBudgetGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSalaryHrs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sundayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturdayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fridayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thursdayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wednesdayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuesdayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mondayDistTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedHoursTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHourlyRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborAmtAllowedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborGoalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProjectionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborBudgetEntryLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProjectionLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborGoalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborAmtAllowedLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHourlyRateLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedHoursLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGridLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySalesDistlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sunSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.friSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.friSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satSalesDistDollarsLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.satSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sunSalesDistLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetGridLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclHourly.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclSalary.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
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
            this.saveButton,
            this.printButton,
            this.copyFromButton,
            this.refreshButton,
            this.barStaticItem1,
            this.hourlyBarCheckItem,
            this.salaryCheckItem});
            this.barManager1.MaxItemId = 11;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.hourlyBarCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.salaryCheckItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyFromButton, true)});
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
            this.closeButton.Glyph = ((System.Drawing.Image)(resources.GetObject("closeButton.Glyph")));
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
            this.refreshButton.Id = 4;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Glyph = ((System.Drawing.Image)(resources.GetObject("saveButton.Glyph")));
            this.saveButton.Id = 1;
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = ((System.Drawing.Image)(resources.GetObject("printButton.Glyph")));
            this.printButton.Id = 2;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Show:";
            this.barStaticItem1.Id = 7;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // hourlyBarCheckItem
            // 
            this.hourlyBarCheckItem.Caption = "Hourly";
            this.hourlyBarCheckItem.Checked = true;
            this.hourlyBarCheckItem.GroupIndex = 1;
            this.hourlyBarCheckItem.Id = 8;
            this.hourlyBarCheckItem.Name = "hourlyBarCheckItem";
            this.hourlyBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.hourlyBarCheckItem_CheckedChanged);
            // 
            // salaryCheckItem
            // 
            this.salaryCheckItem.Caption = "Salary";
            this.salaryCheckItem.GroupIndex = 1;
            this.salaryCheckItem.Id = 9;
            this.salaryCheckItem.Name = "salaryCheckItem";
            this.salaryCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.salaryCheckItem_CheckedChanged);
            // 
            // copyFromButton
            // 
            this.copyFromButton.Caption = "Copy Previous Week";
            this.copyFromButton.Id = 3;
            this.copyFromButton.Name = "copyFromButton";
            this.copyFromButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.copyFromButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(843, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
            this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(843, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // dwPeriodChooser1
            // 
            this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.Location = new System.Drawing.Point(12, 28);
            this.dwPeriodChooser1.Name = "dwPeriodChooser1";
            this.dwPeriodChooser1.SelectedDateRangeText = null;
            this.dwPeriodChooser1.SelectedPeriod = 0;
            this.dwPeriodChooser1.SelectedWeek = 0;
            this.dwPeriodChooser1.SelectedYear = 0;
            this.dwPeriodChooser1.Size = new System.Drawing.Size(819, 21);
            this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
            this.dwPeriodChooser1.TabIndex = 4;
            this.dwPeriodChooser1.DateChanged += new CydeRex.Shared.DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
            // 
            // hourlyBudgetGrid
            // 
            this.hourlyBudgetGrid.Location = new System.Drawing.Point(259, 53);
            this.hourlyBudgetGrid.MainView = this.hourlyBudgetGridView;
            this.hourlyBudgetGrid.MenuManager = this.barManager1;
            this.hourlyBudgetGrid.Name = "hourlyBudgetGrid";
            this.hourlyBudgetGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAvgDistTextEdit,
            this.riSPLHGoal});
            this.hourlyBudgetGrid.Size = new System.Drawing.Size(572, 532);
            this.hourlyBudgetGrid.TabIndex = 39;
            this.hourlyBudgetGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hourlyBudgetGridView});
            // 
            // hourlyBudgetGridView
            // 
            this.hourlyBudgetGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLaborDepartment,
            this.colAverageDistro,
            this.colEstimatedSales,
            this.colSalesPerLaborHourGoal,
            this.colPlannedHours,
            this.colLaborDepartmentId});
            this.hourlyBudgetGridView.GridControl = this.hourlyBudgetGrid;
            this.hourlyBudgetGridView.Name = "hourlyBudgetGridView";
            this.hourlyBudgetGridView.OptionsView.ShowFooter = true;
            this.hourlyBudgetGridView.OptionsView.ShowGroupPanel = false;
            this.hourlyBudgetGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.hourlyBudgetEntryGridView_CustomSummaryCalculate);
            this.hourlyBudgetGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.hourlyBudgetEntryGridView_CustomUnboundColumnData);
            // 
            // colLaborDepartment
            // 
            this.colLaborDepartment.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colLaborDepartment.AppearanceHeader.Options.UseFont = true;
            this.colLaborDepartment.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborDepartment.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborDepartment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLaborDepartment.Caption = "Labor Department";
            this.colLaborDepartment.FieldName = "LaborDepartmentName";
            this.colLaborDepartment.Name = "colLaborDepartment";
            this.colLaborDepartment.OptionsColumn.AllowEdit = false;
            this.colLaborDepartment.OptionsColumn.AllowFocus = false;
            this.colLaborDepartment.Visible = true;
            this.colLaborDepartment.VisibleIndex = 0;
            // 
            // colAverageDistro
            // 
            this.colAverageDistro.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAverageDistro.AppearanceHeader.Options.UseFont = true;
            this.colAverageDistro.AppearanceHeader.Options.UseTextOptions = true;
            this.colAverageDistro.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colAverageDistro.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colAverageDistro.Caption = "Average Distribution";
            this.colAverageDistro.ColumnEdit = this.riAvgDistTextEdit;
            this.colAverageDistro.DisplayFormat.FormatString = "n2";
            this.colAverageDistro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageDistro.FieldName = "AverageDistro";
            this.colAverageDistro.Name = "colAverageDistro";
            this.colAverageDistro.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colAverageDistro", "{0:n2}")});
            this.colAverageDistro.Visible = true;
            this.colAverageDistro.VisibleIndex = 1;
            // 
            // riAvgDistTextEdit
            // 
            this.riAvgDistTextEdit.AutoHeight = false;
            this.riAvgDistTextEdit.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.riAvgDistTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riAvgDistTextEdit.Mask.ShowPlaceHolders = false;
            this.riAvgDistTextEdit.Name = "riAvgDistTextEdit";
            // 
            // colEstimatedSales
            // 
            this.colEstimatedSales.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colEstimatedSales.AppearanceHeader.Options.UseFont = true;
            this.colEstimatedSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colEstimatedSales.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colEstimatedSales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colEstimatedSales.Caption = "Estimated Sales";
            this.colEstimatedSales.DisplayFormat.FormatString = "n2";
            this.colEstimatedSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedSales.FieldName = "colEstimatedSales";
            this.colEstimatedSales.Name = "colEstimatedSales";
            this.colEstimatedSales.OptionsColumn.AllowEdit = false;
            this.colEstimatedSales.OptionsColumn.AllowFocus = false;
            this.colEstimatedSales.ToolTip = "Est. Sales = Avg Disto * Sales Projection";
            this.colEstimatedSales.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colEstimatedSales.Visible = true;
            this.colEstimatedSales.VisibleIndex = 2;
            // 
            // colSalesPerLaborHourGoal
            // 
            this.colSalesPerLaborHourGoal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalesPerLaborHourGoal.AppearanceHeader.Options.UseFont = true;
            this.colSalesPerLaborHourGoal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalesPerLaborHourGoal.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalesPerLaborHourGoal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalesPerLaborHourGoal.Caption = "SPLH Goal";
            this.colSalesPerLaborHourGoal.ColumnEdit = this.riSPLHGoal;
            this.colSalesPerLaborHourGoal.DisplayFormat.FormatString = "n2";
            this.colSalesPerLaborHourGoal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesPerLaborHourGoal.FieldName = "SPLHGoal";
            this.colSalesPerLaborHourGoal.Name = "colSalesPerLaborHourGoal";
            this.colSalesPerLaborHourGoal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "colSalesPerLaborHourGoal", "Sales/Hr {0:n2}")});
            this.colSalesPerLaborHourGoal.Visible = true;
            this.colSalesPerLaborHourGoal.VisibleIndex = 3;
            // 
            // riSPLHGoal
            // 
            this.riSPLHGoal.AutoHeight = false;
            this.riSPLHGoal.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.riSPLHGoal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riSPLHGoal.Mask.ShowPlaceHolders = false;
            this.riSPLHGoal.Name = "riSPLHGoal";
            // 
            // colPlannedHours
            // 
            this.colPlannedHours.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colPlannedHours.AppearanceHeader.Options.UseFont = true;
            this.colPlannedHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlannedHours.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colPlannedHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPlannedHours.Caption = "Budgeted Hours";
            this.colPlannedHours.DisplayFormat.FormatString = "n2";
            this.colPlannedHours.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedHours.FieldName = "colPlannedHours";
            this.colPlannedHours.Name = "colPlannedHours";
            this.colPlannedHours.OptionsColumn.AllowEdit = false;
            this.colPlannedHours.OptionsColumn.AllowFocus = false;
            this.colPlannedHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colPlannedHours", "Planned Hrs {0:n2}")});
            this.colPlannedHours.ToolTip = "Planned Hrs = Est. Sales / SPLH Goal";
            this.colPlannedHours.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPlannedHours.Visible = true;
            this.colPlannedHours.VisibleIndex = 4;
            // 
            // colLaborDepartmentId
            // 
            this.colLaborDepartmentId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colLaborDepartmentId.AppearanceHeader.Options.UseFont = true;
            this.colLaborDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colLaborDepartmentId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colLaborDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLaborDepartmentId.Caption = "Labor Dept. Id";
            this.colLaborDepartmentId.FieldName = "LaborDepartmentId";
            this.colLaborDepartmentId.Name = "colLaborDepartmentId";
            this.colLaborDepartmentId.OptionsColumn.AllowEdit = false;
            this.colLaborDepartmentId.OptionsColumn.AllowFocus = false;
            // 
            // storesGrid
            // 
            this.storesGrid.Location = new System.Drawing.Point(12, 69);
            this.storesGrid.MainView = this.storesGridView;
            this.storesGrid.MenuManager = this.barManager1;
            this.storesGrid.Name = "storesGrid";
            this.storesGrid.Size = new System.Drawing.Size(238, 396);
            this.storesGrid.TabIndex = 40;
            this.storesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.storesGridView});
            // 
            // storesGridView
            // 
            this.storesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreId,
            this.colStoreName,
            this.colStorePlannedHours,
            this.colStoreSalesProjection,
            this.colStoreLaborGoal,
            this.colStoreAvgHourlyRate});
            this.storesGridView.GridControl = this.storesGrid;
            this.storesGridView.Name = "storesGridView";
            this.storesGridView.OptionsCustomization.AllowGroup = false;
            this.storesGridView.OptionsView.ColumnAutoWidth = false;
            this.storesGridView.OptionsView.ShowGroupPanel = false;
            this.storesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStoreId, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.storesGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.storesGridView_FocusedRowChanged);
            this.storesGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.storesGridView_CustomUnboundColumnData);
            // 
            // colStoreId
            // 
            this.colStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreId.AppearanceHeader.Options.UseFont = true;
            this.colStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStoreId.Caption = "Store Id";
            this.colStoreId.FieldName = "store_id";
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.OptionsColumn.AllowEdit = false;
            this.colStoreId.Visible = true;
            this.colStoreId.VisibleIndex = 0;
            this.colStoreId.Width = 60;
            // 
            // colStoreName
            // 
            this.colStoreName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreName.AppearanceHeader.Options.UseFont = true;
            this.colStoreName.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStoreName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStoreName.Caption = "Store Name";
            this.colStoreName.FieldName = "long_name";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 110;
            // 
            // colStorePlannedHours
            // 
            this.colStorePlannedHours.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStorePlannedHours.AppearanceHeader.Options.UseFont = true;
            this.colStorePlannedHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colStorePlannedHours.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStorePlannedHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStorePlannedHours.Caption = "Planned Hours";
            this.colStorePlannedHours.DisplayFormat.FormatString = "n2";
            this.colStorePlannedHours.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStorePlannedHours.FieldName = "colStorePlannedHours";
            this.colStorePlannedHours.Name = "colStorePlannedHours";
            this.colStorePlannedHours.OptionsColumn.AllowEdit = false;
            this.colStorePlannedHours.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colStorePlannedHours.Visible = true;
            this.colStorePlannedHours.VisibleIndex = 2;
            // 
            // colStoreSalesProjection
            // 
            this.colStoreSalesProjection.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreSalesProjection.AppearanceHeader.Options.UseFont = true;
            this.colStoreSalesProjection.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreSalesProjection.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStoreSalesProjection.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStoreSalesProjection.Caption = "Sales Projection";
            this.colStoreSalesProjection.FieldName = "SalesProjection";
            this.colStoreSalesProjection.Name = "colStoreSalesProjection";
            this.colStoreSalesProjection.OptionsColumn.AllowEdit = false;
            this.colStoreSalesProjection.OptionsColumn.AllowFocus = false;
            this.colStoreSalesProjection.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStoreLaborGoal
            // 
            this.colStoreLaborGoal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreLaborGoal.AppearanceHeader.Options.UseFont = true;
            this.colStoreLaborGoal.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreLaborGoal.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStoreLaborGoal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStoreLaborGoal.Caption = "Labor Goal";
            this.colStoreLaborGoal.FieldName = "LaborGoal";
            this.colStoreLaborGoal.Name = "colStoreLaborGoal";
            this.colStoreLaborGoal.OptionsColumn.AllowEdit = false;
            this.colStoreLaborGoal.OptionsColumn.AllowFocus = false;
            this.colStoreLaborGoal.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colStoreAvgHourlyRate
            // 
            this.colStoreAvgHourlyRate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colStoreAvgHourlyRate.AppearanceHeader.Options.UseFont = true;
            this.colStoreAvgHourlyRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStoreAvgHourlyRate.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colStoreAvgHourlyRate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colStoreAvgHourlyRate.Caption = "Avg Hourly Rate";
            this.colStoreAvgHourlyRate.FieldName = "AverageHourlyRate";
            this.colStoreAvgHourlyRate.Name = "colStoreAvgHourlyRate";
            this.colStoreAvgHourlyRate.OptionsColumn.AllowEdit = false;
            this.colStoreAvgHourlyRate.OptionsColumn.AllowFocus = false;
            this.colStoreAvgHourlyRate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // laborBudgetEntryLayoutControl
            // 
            this.laborBudgetEntryLayoutControl.AllowCustomizationMenu = false;
            this.laborBudgetEntryLayoutControl.Controls.Add(this.sunDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.satDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.friDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.thurDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.wedDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.tueDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.monDistDollarsTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.salaryBudgetGrid);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.sundayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.saturdayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.fridayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.thursdayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.wednesdayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.tuesdayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.mondayDistTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.plannedHoursTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.avgHourlyRateTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.laborAmtAllowedTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.laborGoalTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.salesProjectionTextEdit);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.dwPeriodChooser1);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.hourlyBudgetGrid);
            this.laborBudgetEntryLayoutControl.Controls.Add(this.storesGrid);
            this.laborBudgetEntryLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laborBudgetEntryLayoutControl.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.salaryLayoutControlItem});
            this.laborBudgetEntryLayoutControl.Location = new System.Drawing.Point(0, 31);
            this.laborBudgetEntryLayoutControl.Name = "laborBudgetEntryLayoutControl";
            this.laborBudgetEntryLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1077, 169, 250, 350);
            this.laborBudgetEntryLayoutControl.Root = this.laborBudgetEntryLayoutControlGroup;
            this.laborBudgetEntryLayoutControl.Size = new System.Drawing.Size(843, 688);
            this.laborBudgetEntryLayoutControl.TabIndex = 53;
            this.laborBudgetEntryLayoutControl.Text = "layoutControl1";
            // 
            // sunDistDollarsTextEdit
            // 
            this.sunDistDollarsTextEdit.Location = new System.Drawing.Point(558, 644);
            this.sunDistDollarsTextEdit.MenuManager = this.barManager1;
            this.sunDistDollarsTextEdit.Name = "sunDistDollarsTextEdit";
            this.sunDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.sunDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sunDistDollarsTextEdit.Properties.ReadOnly = true;
            this.sunDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.sunDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.sunDistDollarsTextEdit.TabIndex = 64;
            this.sunDistDollarsTextEdit.TabStop = false;
            // 
            // satDistDollarsTextEdit
            // 
            this.satDistDollarsTextEdit.Location = new System.Drawing.Point(469, 644);
            this.satDistDollarsTextEdit.MenuManager = this.barManager1;
            this.satDistDollarsTextEdit.Name = "satDistDollarsTextEdit";
            this.satDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.satDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.satDistDollarsTextEdit.Properties.ReadOnly = true;
            this.satDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.satDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.satDistDollarsTextEdit.TabIndex = 63;
            this.satDistDollarsTextEdit.TabStop = false;
            // 
            // friDistDollarsTextEdit
            // 
            this.friDistDollarsTextEdit.Location = new System.Drawing.Point(380, 644);
            this.friDistDollarsTextEdit.MenuManager = this.barManager1;
            this.friDistDollarsTextEdit.Name = "friDistDollarsTextEdit";
            this.friDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.friDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.friDistDollarsTextEdit.Properties.ReadOnly = true;
            this.friDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.friDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.friDistDollarsTextEdit.TabIndex = 62;
            this.friDistDollarsTextEdit.TabStop = false;
            // 
            // thurDistDollarsTextEdit
            // 
            this.thurDistDollarsTextEdit.Location = new System.Drawing.Point(291, 644);
            this.thurDistDollarsTextEdit.MenuManager = this.barManager1;
            this.thurDistDollarsTextEdit.Name = "thurDistDollarsTextEdit";
            this.thurDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.thurDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.thurDistDollarsTextEdit.Properties.ReadOnly = true;
            this.thurDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.thurDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.thurDistDollarsTextEdit.TabIndex = 61;
            this.thurDistDollarsTextEdit.TabStop = false;
            // 
            // wedDistDollarsTextEdit
            // 
            this.wedDistDollarsTextEdit.Location = new System.Drawing.Point(202, 644);
            this.wedDistDollarsTextEdit.MenuManager = this.barManager1;
            this.wedDistDollarsTextEdit.Name = "wedDistDollarsTextEdit";
            this.wedDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.wedDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wedDistDollarsTextEdit.Properties.ReadOnly = true;
            this.wedDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.wedDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.wedDistDollarsTextEdit.TabIndex = 60;
            this.wedDistDollarsTextEdit.TabStop = false;
            // 
            // tueDistDollarsTextEdit
            // 
            this.tueDistDollarsTextEdit.Location = new System.Drawing.Point(113, 644);
            this.tueDistDollarsTextEdit.MenuManager = this.barManager1;
            this.tueDistDollarsTextEdit.Name = "tueDistDollarsTextEdit";
            this.tueDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.tueDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tueDistDollarsTextEdit.Properties.ReadOnly = true;
            this.tueDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.tueDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.tueDistDollarsTextEdit.TabIndex = 59;
            this.tueDistDollarsTextEdit.TabStop = false;
            // 
            // monDistDollarsTextEdit
            // 
            this.monDistDollarsTextEdit.Location = new System.Drawing.Point(24, 644);
            this.monDistDollarsTextEdit.MenuManager = this.barManager1;
            this.monDistDollarsTextEdit.Name = "monDistDollarsTextEdit";
            this.monDistDollarsTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.monDistDollarsTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.monDistDollarsTextEdit.Properties.ReadOnly = true;
            this.monDistDollarsTextEdit.Size = new System.Drawing.Size(85, 20);
            this.monDistDollarsTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.monDistDollarsTextEdit.TabIndex = 58;
            this.monDistDollarsTextEdit.TabStop = false;
            // 
            // salaryBudgetGrid
            // 
            this.salaryBudgetGrid.Location = new System.Drawing.Point(285, 52);
            this.salaryBudgetGrid.MainView = this.salaryBudgetGridView;
            this.salaryBudgetGrid.MenuManager = this.barManager1;
            this.salaryBudgetGrid.Name = "salaryBudgetGrid";
            this.salaryBudgetGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSalaryHrs});
            this.salaryBudgetGrid.Size = new System.Drawing.Size(546, 624);
            this.salaryBudgetGrid.TabIndex = 57;
            this.salaryBudgetGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salaryBudgetGridView});
            // 
            // salaryBudgetGridView
            // 
            this.salaryBudgetGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryLaborDeptId,
            this.colSalaryLaborDeptName,
            this.colSalaryMonday,
            this.colSalaryTuesday,
            this.colSalaryWednesday,
            this.colSalaryThursday,
            this.colSalaryFriday,
            this.colSalarySaturday,
            this.colSalarySunday,
            this.colSalaryWeekTotal});
            this.salaryBudgetGridView.CustomizationFormBounds = new System.Drawing.Rectangle(1376, 704, 216, 183);
            this.salaryBudgetGridView.GridControl = this.salaryBudgetGrid;
            this.salaryBudgetGridView.Name = "salaryBudgetGridView";
            this.salaryBudgetGridView.OptionsView.ColumnAutoWidth = false;
            this.salaryBudgetGridView.OptionsView.ShowFooter = true;
            this.salaryBudgetGridView.OptionsView.ShowGroupPanel = false;
            this.salaryBudgetGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.salaryBudgetGridView_CustomUnboundColumnData);
            // 
            // colSalaryLaborDeptId
            // 
            this.colSalaryLaborDeptId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryLaborDeptId.AppearanceHeader.Options.UseFont = true;
            this.colSalaryLaborDeptId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryLaborDeptId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryLaborDeptId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryLaborDeptId.Caption = "Labor Dept. Id";
            this.colSalaryLaborDeptId.FieldName = "LaborDepartmentId";
            this.colSalaryLaborDeptId.Name = "colSalaryLaborDeptId";
            this.colSalaryLaborDeptId.OptionsColumn.AllowEdit = false;
            this.colSalaryLaborDeptId.OptionsColumn.AllowShowHide = false;
            // 
            // colSalaryLaborDeptName
            // 
            this.colSalaryLaborDeptName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryLaborDeptName.AppearanceHeader.Options.UseFont = true;
            this.colSalaryLaborDeptName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryLaborDeptName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryLaborDeptName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryLaborDeptName.Caption = "Labor Department";
            this.colSalaryLaborDeptName.FieldName = "LaborDepartmentName";
            this.colSalaryLaborDeptName.Name = "colSalaryLaborDeptName";
            this.colSalaryLaborDeptName.OptionsColumn.AllowEdit = false;
            this.colSalaryLaborDeptName.Visible = true;
            this.colSalaryLaborDeptName.VisibleIndex = 0;
            this.colSalaryLaborDeptName.Width = 100;
            // 
            // colSalaryMonday
            // 
            this.colSalaryMonday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryMonday.AppearanceHeader.Options.UseFont = true;
            this.colSalaryMonday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryMonday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryMonday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryMonday.Caption = "Monday";
            this.colSalaryMonday.ColumnEdit = this.riSalaryHrs;
            this.colSalaryMonday.FieldName = "MondayHrs";
            this.colSalaryMonday.Name = "colSalaryMonday";
            this.colSalaryMonday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MondayHrs", "{0:n0}")});
            this.colSalaryMonday.Visible = true;
            this.colSalaryMonday.VisibleIndex = 1;
            // 
            // riSalaryHrs
            // 
            this.riSalaryHrs.AutoHeight = false;
            this.riSalaryHrs.Mask.EditMask = "\\d{0,5}";
            this.riSalaryHrs.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riSalaryHrs.Mask.ShowPlaceHolders = false;
            this.riSalaryHrs.Name = "riSalaryHrs";
            // 
            // colSalaryTuesday
            // 
            this.colSalaryTuesday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryTuesday.AppearanceHeader.Options.UseFont = true;
            this.colSalaryTuesday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryTuesday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryTuesday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryTuesday.Caption = "Tuesday";
            this.colSalaryTuesday.ColumnEdit = this.riSalaryHrs;
            this.colSalaryTuesday.FieldName = "TuesdayHrs";
            this.colSalaryTuesday.Name = "colSalaryTuesday";
            this.colSalaryTuesday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TuesdayHrs", "{0:n0}")});
            this.colSalaryTuesday.Visible = true;
            this.colSalaryTuesday.VisibleIndex = 2;
            // 
            // colSalaryWednesday
            // 
            this.colSalaryWednesday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryWednesday.AppearanceHeader.Options.UseFont = true;
            this.colSalaryWednesday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryWednesday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryWednesday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryWednesday.Caption = "Wednesday";
            this.colSalaryWednesday.ColumnEdit = this.riSalaryHrs;
            this.colSalaryWednesday.FieldName = "WednesdayHrs";
            this.colSalaryWednesday.Name = "colSalaryWednesday";
            this.colSalaryWednesday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WednesdayHrs", "{0:n0}")});
            this.colSalaryWednesday.Visible = true;
            this.colSalaryWednesday.VisibleIndex = 3;
            // 
            // colSalaryThursday
            // 
            this.colSalaryThursday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryThursday.AppearanceHeader.Options.UseFont = true;
            this.colSalaryThursday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryThursday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryThursday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryThursday.Caption = "Thursday";
            this.colSalaryThursday.ColumnEdit = this.riSalaryHrs;
            this.colSalaryThursday.FieldName = "ThursdayHrs";
            this.colSalaryThursday.Name = "colSalaryThursday";
            this.colSalaryThursday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ThursdayHrs", "{0:n0}")});
            this.colSalaryThursday.Visible = true;
            this.colSalaryThursday.VisibleIndex = 4;
            // 
            // colSalaryFriday
            // 
            this.colSalaryFriday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryFriday.AppearanceHeader.Options.UseFont = true;
            this.colSalaryFriday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryFriday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryFriday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryFriday.Caption = "Friday";
            this.colSalaryFriday.ColumnEdit = this.riSalaryHrs;
            this.colSalaryFriday.FieldName = "FridayHrs";
            this.colSalaryFriday.Name = "colSalaryFriday";
            this.colSalaryFriday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FridayHrs", "{0:n0}")});
            this.colSalaryFriday.Visible = true;
            this.colSalaryFriday.VisibleIndex = 5;
            // 
            // colSalarySaturday
            // 
            this.colSalarySaturday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalarySaturday.AppearanceHeader.Options.UseFont = true;
            this.colSalarySaturday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalarySaturday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalarySaturday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalarySaturday.Caption = "Saturday";
            this.colSalarySaturday.ColumnEdit = this.riSalaryHrs;
            this.colSalarySaturday.FieldName = "SaturdayHrs";
            this.colSalarySaturday.Name = "colSalarySaturday";
            this.colSalarySaturday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SaturdayHrs", "{0:n0}")});
            this.colSalarySaturday.Visible = true;
            this.colSalarySaturday.VisibleIndex = 6;
            // 
            // colSalarySunday
            // 
            this.colSalarySunday.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalarySunday.AppearanceHeader.Options.UseFont = true;
            this.colSalarySunday.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalarySunday.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalarySunday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalarySunday.Caption = "Sunday";
            this.colSalarySunday.ColumnEdit = this.riSalaryHrs;
            this.colSalarySunday.FieldName = "SundayHrs";
            this.colSalarySunday.Name = "colSalarySunday";
            this.colSalarySunday.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SundayHrs", "{0:n0}")});
            this.colSalarySunday.Visible = true;
            this.colSalarySunday.VisibleIndex = 7;
            // 
            // colSalaryWeekTotal
            // 
            this.colSalaryWeekTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colSalaryWeekTotal.AppearanceHeader.Options.UseFont = true;
            this.colSalaryWeekTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSalaryWeekTotal.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.colSalaryWeekTotal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSalaryWeekTotal.Caption = "Total";
            this.colSalaryWeekTotal.ColumnEdit = this.riSalaryHrs;
            this.colSalaryWeekTotal.FieldName = "colSalaryWeekTotal";
            this.colSalaryWeekTotal.Name = "colSalaryWeekTotal";
            this.colSalaryWeekTotal.OptionsColumn.AllowEdit = false;
            this.colSalaryWeekTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colSalaryWeekTotal", "{0:n0}")});
            this.colSalaryWeekTotal.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colSalaryWeekTotal.Visible = true;
            this.colSalaryWeekTotal.VisibleIndex = 8;
            // 
            // sundayDistTextEdit
            // 
            this.sundayDistTextEdit.Location = new System.Drawing.Point(593, 620);
            this.sundayDistTextEdit.MenuManager = this.barManager1;
            this.sundayDistTextEdit.Name = "sundayDistTextEdit";
            this.sundayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.sundayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sundayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.sundayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.sundayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.sundayDistTextEdit.TabIndex = 56;
            this.sundayDistTextEdit.EditValueChanged += new System.EventHandler(this.sundayDistTextEdit_EditValueChanged);
            // 
            // saturdayDistTextEdit
            // 
            this.saturdayDistTextEdit.Location = new System.Drawing.Point(504, 620);
            this.saturdayDistTextEdit.MenuManager = this.barManager1;
            this.saturdayDistTextEdit.Name = "saturdayDistTextEdit";
            this.saturdayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.saturdayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.saturdayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.saturdayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.saturdayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.saturdayDistTextEdit.TabIndex = 55;
            this.saturdayDistTextEdit.EditValueChanged += new System.EventHandler(this.saturdayDistTextEdit_EditValueChanged);
            // 
            // fridayDistTextEdit
            // 
            this.fridayDistTextEdit.Location = new System.Drawing.Point(415, 620);
            this.fridayDistTextEdit.MenuManager = this.barManager1;
            this.fridayDistTextEdit.Name = "fridayDistTextEdit";
            this.fridayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.fridayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fridayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.fridayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.fridayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.fridayDistTextEdit.TabIndex = 54;
            this.fridayDistTextEdit.EditValueChanged += new System.EventHandler(this.fridayDistTextEdit_EditValueChanged);
            // 
            // thursdayDistTextEdit
            // 
            this.thursdayDistTextEdit.Location = new System.Drawing.Point(326, 620);
            this.thursdayDistTextEdit.MenuManager = this.barManager1;
            this.thursdayDistTextEdit.Name = "thursdayDistTextEdit";
            this.thursdayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.thursdayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.thursdayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.thursdayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.thursdayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.thursdayDistTextEdit.TabIndex = 53;
            this.thursdayDistTextEdit.EditValueChanged += new System.EventHandler(this.thursdayDistTextEdit_EditValueChanged);
            // 
            // wednesdayDistTextEdit
            // 
            this.wednesdayDistTextEdit.Location = new System.Drawing.Point(237, 620);
            this.wednesdayDistTextEdit.MenuManager = this.barManager1;
            this.wednesdayDistTextEdit.Name = "wednesdayDistTextEdit";
            this.wednesdayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.wednesdayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.wednesdayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.wednesdayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.wednesdayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.wednesdayDistTextEdit.TabIndex = 52;
            this.wednesdayDistTextEdit.EditValueChanged += new System.EventHandler(this.wednesdayDistTextEdit_EditValueChanged);
            // 
            // tuesdayDistTextEdit
            // 
            this.tuesdayDistTextEdit.Location = new System.Drawing.Point(148, 620);
            this.tuesdayDistTextEdit.MenuManager = this.barManager1;
            this.tuesdayDistTextEdit.Name = "tuesdayDistTextEdit";
            this.tuesdayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.tuesdayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tuesdayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.tuesdayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.tuesdayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.tuesdayDistTextEdit.TabIndex = 51;
            this.tuesdayDistTextEdit.EditValueChanged += new System.EventHandler(this.tuesdayDistTextEdit_EditValueChanged);
            // 
            // mondayDistTextEdit
            // 
            this.mondayDistTextEdit.Location = new System.Drawing.Point(59, 620);
            this.mondayDistTextEdit.MenuManager = this.barManager1;
            this.mondayDistTextEdit.Name = "mondayDistTextEdit";
            this.mondayDistTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
            this.mondayDistTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.mondayDistTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.mondayDistTextEdit.Size = new System.Drawing.Size(50, 20);
            this.mondayDistTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.mondayDistTextEdit.TabIndex = 50;
            this.mondayDistTextEdit.EditValueChanged += new System.EventHandler(this.mondayDistTextEdit_EditValueChanged);
            // 
            // plannedHoursTextEdit
            // 
            this.plannedHoursTextEdit.Location = new System.Drawing.Point(116, 565);
            this.plannedHoursTextEdit.MenuManager = this.barManager1;
            this.plannedHoursTextEdit.Name = "plannedHoursTextEdit";
            this.plannedHoursTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.plannedHoursTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.plannedHoursTextEdit.Properties.EditFormat.FormatString = "n2";
            this.plannedHoursTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.plannedHoursTextEdit.Properties.ReadOnly = true;
            this.plannedHoursTextEdit.Size = new System.Drawing.Size(134, 20);
            this.plannedHoursTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.plannedHoursTextEdit.TabIndex = 45;
            this.plannedHoursTextEdit.TabStop = false;
            // 
            // avgHourlyRateTextEdit
            // 
            this.avgHourlyRateTextEdit.Location = new System.Drawing.Point(116, 541);
            this.avgHourlyRateTextEdit.MenuManager = this.barManager1;
            this.avgHourlyRateTextEdit.Name = "avgHourlyRateTextEdit";
            this.avgHourlyRateTextEdit.Properties.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.avgHourlyRateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.avgHourlyRateTextEdit.Size = new System.Drawing.Size(134, 20);
            this.avgHourlyRateTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.avgHourlyRateTextEdit.TabIndex = 44;
            this.avgHourlyRateTextEdit.EditValueChanged += new System.EventHandler(this.avgHourlyRateTextEdit_EditValueChanged);
            // 
            // laborAmtAllowedTextEdit
            // 
            this.laborAmtAllowedTextEdit.Location = new System.Drawing.Point(116, 517);
            this.laborAmtAllowedTextEdit.MenuManager = this.barManager1;
            this.laborAmtAllowedTextEdit.Name = "laborAmtAllowedTextEdit";
            this.laborAmtAllowedTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.laborAmtAllowedTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.laborAmtAllowedTextEdit.Properties.EditFormat.FormatString = "n2";
            this.laborAmtAllowedTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.laborAmtAllowedTextEdit.Properties.ReadOnly = true;
            this.laborAmtAllowedTextEdit.Size = new System.Drawing.Size(134, 20);
            this.laborAmtAllowedTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.laborAmtAllowedTextEdit.TabIndex = 43;
            this.laborAmtAllowedTextEdit.TabStop = false;
            this.laborAmtAllowedTextEdit.EditValueChanged += new System.EventHandler(this.laborAmtAllowedTextEdit_EditValueChanged);
            // 
            // laborGoalTextEdit
            // 
            this.laborGoalTextEdit.Location = new System.Drawing.Point(116, 493);
            this.laborGoalTextEdit.MenuManager = this.barManager1;
            this.laborGoalTextEdit.Name = "laborGoalTextEdit";
            this.laborGoalTextEdit.Properties.Mask.EditMask = "\\d{0,3}(\\.\\d{0,2})?";
            this.laborGoalTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.laborGoalTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.laborGoalTextEdit.Size = new System.Drawing.Size(134, 20);
            this.laborGoalTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.laborGoalTextEdit.TabIndex = 42;
            this.laborGoalTextEdit.EditValueChanged += new System.EventHandler(this.laborGoalTextEdit_EditValueChanged);
            // 
            // salesProjectionTextEdit
            // 
            this.salesProjectionTextEdit.Location = new System.Drawing.Point(116, 469);
            this.salesProjectionTextEdit.MenuManager = this.barManager1;
            this.salesProjectionTextEdit.Name = "salesProjectionTextEdit";
            this.salesProjectionTextEdit.Properties.Mask.EditMask = "\\d{0,7}";
            this.salesProjectionTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.salesProjectionTextEdit.Size = new System.Drawing.Size(134, 20);
            this.salesProjectionTextEdit.StyleController = this.laborBudgetEntryLayoutControl;
            this.salesProjectionTextEdit.TabIndex = 41;
            this.salesProjectionTextEdit.EditValueChanged += new System.EventHandler(this.salesProjectionTextEdit_EditValueChanged);
            // 
            // salaryLayoutControlItem
            // 
            this.salaryLayoutControlItem.Control = this.salaryBudgetGrid;
            this.salaryLayoutControlItem.CustomizationFormText = "Salary Budget Grid";
            this.salaryLayoutControlItem.Location = new System.Drawing.Point(176, 40);
            this.salaryLayoutControlItem.Name = "salaryLayoutControlItem";
            this.salaryLayoutControlItem.Size = new System.Drawing.Size(647, 561);
            this.salaryLayoutControlItem.Text = "Salary Budget";
            this.salaryLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.salaryLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.salaryLayoutControlItem.TextToControlDistance = 0;
            this.salaryLayoutControlItem.TextVisible = false;
            // 
            // laborBudgetEntryLayoutControlGroup
            // 
            this.laborBudgetEntryLayoutControlGroup.CustomizationFormText = "Root";
            this.laborBudgetEntryLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.laborBudgetEntryLayoutControlGroup.GroupBordersVisible = false;
            this.laborBudgetEntryLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.storesLayoutControlItem,
            this.salesProjectionLayoutControlItem,
            this.laborGoalLayoutControlItem,
            this.laborAmtAllowedLayoutControlItem,
            this.avgHourlyRateLayoutControlItem,
            this.plannedHoursLayoutControlItem,
            this.hourlyBudgetGridLayoutControlItem,
            this.splitterItem1,
            this.periodLayoutControlItem,
            this.dailySalesDistlayoutControlGroup});
            this.laborBudgetEntryLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.laborBudgetEntryLayoutControlGroup.Name = "Root";
            this.laborBudgetEntryLayoutControlGroup.Size = new System.Drawing.Size(843, 688);
            this.laborBudgetEntryLayoutControlGroup.Text = "Root";
            this.laborBudgetEntryLayoutControlGroup.TextVisible = false;
            // 
            // storesLayoutControlItem
            // 
            this.storesLayoutControlItem.Control = this.storesGrid;
            this.storesLayoutControlItem.CustomizationFormText = "Stores";
            this.storesLayoutControlItem.Location = new System.Drawing.Point(0, 41);
            this.storesLayoutControlItem.Name = "storesLayoutControlItem";
            this.storesLayoutControlItem.Size = new System.Drawing.Size(242, 416);
            this.storesLayoutControlItem.Text = "Stores";
            this.storesLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.storesLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // salesProjectionLayoutControlItem
            // 
            this.salesProjectionLayoutControlItem.Control = this.salesProjectionTextEdit;
            this.salesProjectionLayoutControlItem.CustomizationFormText = "Sales Projection";
            this.salesProjectionLayoutControlItem.Location = new System.Drawing.Point(0, 457);
            this.salesProjectionLayoutControlItem.Name = "salesProjectionLayoutControlItem";
            this.salesProjectionLayoutControlItem.Size = new System.Drawing.Size(242, 24);
            this.salesProjectionLayoutControlItem.Text = "Sales Projection";
            this.salesProjectionLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // laborGoalLayoutControlItem
            // 
            this.laborGoalLayoutControlItem.Control = this.laborGoalTextEdit;
            this.laborGoalLayoutControlItem.CustomizationFormText = "Labor Goal";
            this.laborGoalLayoutControlItem.Location = new System.Drawing.Point(0, 481);
            this.laborGoalLayoutControlItem.Name = "laborGoalLayoutControlItem";
            this.laborGoalLayoutControlItem.Size = new System.Drawing.Size(242, 24);
            this.laborGoalLayoutControlItem.Text = "Labor Goal %";
            this.laborGoalLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // laborAmtAllowedLayoutControlItem
            // 
            this.laborAmtAllowedLayoutControlItem.Control = this.laborAmtAllowedTextEdit;
            this.laborAmtAllowedLayoutControlItem.CustomizationFormText = "Labor $ Allowed";
            this.laborAmtAllowedLayoutControlItem.Location = new System.Drawing.Point(0, 505);
            this.laborAmtAllowedLayoutControlItem.Name = "laborAmtAllowedLayoutControlItem";
            this.laborAmtAllowedLayoutControlItem.Size = new System.Drawing.Size(242, 24);
            this.laborAmtAllowedLayoutControlItem.Text = "Labor $ Allowed";
            this.laborAmtAllowedLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // avgHourlyRateLayoutControlItem
            // 
            this.avgHourlyRateLayoutControlItem.Control = this.avgHourlyRateTextEdit;
            this.avgHourlyRateLayoutControlItem.CustomizationFormText = "Avgerage Hourly Rate";
            this.avgHourlyRateLayoutControlItem.Location = new System.Drawing.Point(0, 529);
            this.avgHourlyRateLayoutControlItem.Name = "avgHourlyRateLayoutControlItem";
            this.avgHourlyRateLayoutControlItem.Size = new System.Drawing.Size(242, 24);
            this.avgHourlyRateLayoutControlItem.Text = "Average Hourly Rate";
            this.avgHourlyRateLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // plannedHoursLayoutControlItem
            // 
            this.plannedHoursLayoutControlItem.Control = this.plannedHoursTextEdit;
            this.plannedHoursLayoutControlItem.CustomizationFormText = "Planned Hours";
            this.plannedHoursLayoutControlItem.Location = new System.Drawing.Point(0, 553);
            this.plannedHoursLayoutControlItem.Name = "plannedHoursLayoutControlItem";
            this.plannedHoursLayoutControlItem.Size = new System.Drawing.Size(242, 24);
            this.plannedHoursLayoutControlItem.Text = "Planned Hours";
            this.plannedHoursLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // hourlyBudgetGridLayoutControlItem
            // 
            this.hourlyBudgetGridLayoutControlItem.Control = this.hourlyBudgetGrid;
            this.hourlyBudgetGridLayoutControlItem.CustomizationFormText = "Hourly Budget Grid";
            this.hourlyBudgetGridLayoutControlItem.Location = new System.Drawing.Point(247, 41);
            this.hourlyBudgetGridLayoutControlItem.Name = "hourlyBudgetGridLayoutControlItem";
            this.hourlyBudgetGridLayoutControlItem.Size = new System.Drawing.Size(576, 536);
            this.hourlyBudgetGridLayoutControlItem.Text = "Budget";
            this.hourlyBudgetGridLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.hourlyBudgetGridLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.hourlyBudgetGridLayoutControlItem.TextToControlDistance = 0;
            this.hourlyBudgetGridLayoutControlItem.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(242, 41);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 536);
            // 
            // periodLayoutControlItem
            // 
            this.periodLayoutControlItem.Control = this.dwPeriodChooser1;
            this.periodLayoutControlItem.CustomizationFormText = "Period";
            this.periodLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.periodLayoutControlItem.Name = "periodLayoutControlItem";
            this.periodLayoutControlItem.Size = new System.Drawing.Size(823, 41);
            this.periodLayoutControlItem.Text = "Period";
            this.periodLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.periodLayoutControlItem.TextSize = new System.Drawing.Size(101, 13);
            // 
            // dailySalesDistlayoutControlGroup
            // 
            this.dailySalesDistlayoutControlGroup.AllowCustomizeChildren = false;
            this.dailySalesDistlayoutControlGroup.CustomizationFormText = "Daily Sales Distribution";
            this.dailySalesDistlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.sunSalesDistDollarsLayoutControlItem,
            this.friSalesDistDollarsLayoutControlItem,
            this.thurSalesDistDollarsLayoutControlItem,
            this.wedSalesDistDollarsLayoutControlItem,
            this.tueSalesDistDollarsLayoutControlItem,
            this.monSalesDistDollarsLayoutControlItem,
            this.monSalesDistLayoutControlItem,
            this.tueSalesDistLayoutControlItem,
            this.wedSalesDistLayoutControlItem,
            this.thurSalesDistLayoutControlItem,
            this.friSalesDistLayoutControlItem,
            this.satSalesDistDollarsLayoutControlItem,
            this.satSalesDistLayoutControlItem,
            this.sunSalesDistLayoutControlItem});
            this.dailySalesDistlayoutControlGroup.Location = new System.Drawing.Point(0, 577);
            this.dailySalesDistlayoutControlGroup.Name = "dailySalesDistlayoutControlGroup";
            this.dailySalesDistlayoutControlGroup.Size = new System.Drawing.Size(823, 91);
            this.dailySalesDistlayoutControlGroup.Text = "Daily Sales Distribution";
            // 
            // sunSalesDistDollarsLayoutControlItem
            // 
            this.sunSalesDistDollarsLayoutControlItem.Control = this.sunDistDollarsTextEdit;
            this.sunSalesDistDollarsLayoutControlItem.CustomizationFormText = "Sunday Sales Distro $";
            this.sunSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(534, 24);
            this.sunSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.sunSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.sunSalesDistDollarsLayoutControlItem.Name = "sunSalesDistDollarsLayoutControlItem";
            this.sunSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(265, 24);
            this.sunSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sunSalesDistDollarsLayoutControlItem.Text = "sunSalesDistDollarsLayoutControlItem";
            this.sunSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.sunSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.sunSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // friSalesDistDollarsLayoutControlItem
            // 
            this.friSalesDistDollarsLayoutControlItem.Control = this.friDistDollarsTextEdit;
            this.friSalesDistDollarsLayoutControlItem.CustomizationFormText = "Friday Sales Distro $";
            this.friSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(356, 24);
            this.friSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.friSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.friSalesDistDollarsLayoutControlItem.Name = "friSalesDistDollarsLayoutControlItem";
            this.friSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.friSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.friSalesDistDollarsLayoutControlItem.Text = "friSalesDistDollarsLayoutControlItem";
            this.friSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.friSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.friSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // thurSalesDistDollarsLayoutControlItem
            // 
            this.thurSalesDistDollarsLayoutControlItem.Control = this.thurDistDollarsTextEdit;
            this.thurSalesDistDollarsLayoutControlItem.CustomizationFormText = "Thursday Sales Distro $";
            this.thurSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(267, 24);
            this.thurSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.thurSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.thurSalesDistDollarsLayoutControlItem.Name = "thurSalesDistDollarsLayoutControlItem";
            this.thurSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.thurSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.thurSalesDistDollarsLayoutControlItem.Text = "thurSalesDistDollarsLayoutControlItem";
            this.thurSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.thurSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.thurSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // wedSalesDistDollarsLayoutControlItem
            // 
            this.wedSalesDistDollarsLayoutControlItem.Control = this.wedDistDollarsTextEdit;
            this.wedSalesDistDollarsLayoutControlItem.CustomizationFormText = "Wednesday Sales Distro $";
            this.wedSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(178, 24);
            this.wedSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.wedSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.wedSalesDistDollarsLayoutControlItem.Name = "wedSalesDistDollarsLayoutControlItem";
            this.wedSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.wedSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.wedSalesDistDollarsLayoutControlItem.Text = "wedSalesDistDollarsLayoutControlItem";
            this.wedSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.wedSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.wedSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // tueSalesDistDollarsLayoutControlItem
            // 
            this.tueSalesDistDollarsLayoutControlItem.Control = this.tueDistDollarsTextEdit;
            this.tueSalesDistDollarsLayoutControlItem.CustomizationFormText = "Tuesday Sales Distro $";
            this.tueSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(89, 24);
            this.tueSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.tueSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.tueSalesDistDollarsLayoutControlItem.Name = "tueSalesDistDollarsLayoutControlItem";
            this.tueSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.tueSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.tueSalesDistDollarsLayoutControlItem.Text = "tueSalesDistDollarsLayoutControlItem";
            this.tueSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.tueSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.tueSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // monSalesDistDollarsLayoutControlItem
            // 
            this.monSalesDistDollarsLayoutControlItem.Control = this.monDistDollarsTextEdit;
            this.monSalesDistDollarsLayoutControlItem.CustomizationFormText = "Monday Sales Distro $";
            this.monSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.monSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.monSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.monSalesDistDollarsLayoutControlItem.Name = "monSalesDistDollarsLayoutControlItem";
            this.monSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.monSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.monSalesDistDollarsLayoutControlItem.Text = "monSalesDistDollarsLayoutControlItem";
            this.monSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.monSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.monSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // monSalesDistLayoutControlItem
            // 
            this.monSalesDistLayoutControlItem.Control = this.mondayDistTextEdit;
            this.monSalesDistLayoutControlItem.CustomizationFormText = "Monday Sales Distro %";
            this.monSalesDistLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.monSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.monSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.monSalesDistLayoutControlItem.Name = "monSalesDistLayoutControlItem";
            this.monSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.monSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.monSalesDistLayoutControlItem.Text = "Mon";
            this.monSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.monSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.monSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // tueSalesDistLayoutControlItem
            // 
            this.tueSalesDistLayoutControlItem.Control = this.tuesdayDistTextEdit;
            this.tueSalesDistLayoutControlItem.CustomizationFormText = "Tuesday Sales Distro %";
            this.tueSalesDistLayoutControlItem.Location = new System.Drawing.Point(89, 0);
            this.tueSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.tueSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.tueSalesDistLayoutControlItem.Name = "tueSalesDistLayoutControlItem";
            this.tueSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.tueSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.tueSalesDistLayoutControlItem.Text = "Tue";
            this.tueSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.tueSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.tueSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // wedSalesDistLayoutControlItem
            // 
            this.wedSalesDistLayoutControlItem.Control = this.wednesdayDistTextEdit;
            this.wedSalesDistLayoutControlItem.CustomizationFormText = "Wednesday Sales Distro %";
            this.wedSalesDistLayoutControlItem.Location = new System.Drawing.Point(178, 0);
            this.wedSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.wedSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.wedSalesDistLayoutControlItem.Name = "wedSalesDistLayoutControlItem";
            this.wedSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.wedSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.wedSalesDistLayoutControlItem.Text = "Wed";
            this.wedSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.wedSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.wedSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // thurSalesDistLayoutControlItem
            // 
            this.thurSalesDistLayoutControlItem.Control = this.thursdayDistTextEdit;
            this.thurSalesDistLayoutControlItem.CustomizationFormText = "Thursday Sales Distro %";
            this.thurSalesDistLayoutControlItem.Location = new System.Drawing.Point(267, 0);
            this.thurSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.thurSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.thurSalesDistLayoutControlItem.Name = "thurSalesDistLayoutControlItem";
            this.thurSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.thurSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.thurSalesDistLayoutControlItem.Text = "Thur";
            this.thurSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.thurSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.thurSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // friSalesDistLayoutControlItem
            // 
            this.friSalesDistLayoutControlItem.Control = this.fridayDistTextEdit;
            this.friSalesDistLayoutControlItem.CustomizationFormText = "Friday Sales Distro %";
            this.friSalesDistLayoutControlItem.Location = new System.Drawing.Point(356, 0);
            this.friSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.friSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.friSalesDistLayoutControlItem.Name = "friSalesDistLayoutControlItem";
            this.friSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.friSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.friSalesDistLayoutControlItem.Text = "Fri";
            this.friSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.friSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.friSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // satSalesDistDollarsLayoutControlItem
            // 
            this.satSalesDistDollarsLayoutControlItem.Control = this.satDistDollarsTextEdit;
            this.satSalesDistDollarsLayoutControlItem.CustomizationFormText = "Saturday Sales Distro $";
            this.satSalesDistDollarsLayoutControlItem.Location = new System.Drawing.Point(445, 24);
            this.satSalesDistDollarsLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.satSalesDistDollarsLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.satSalesDistDollarsLayoutControlItem.Name = "satSalesDistDollarsLayoutControlItem";
            this.satSalesDistDollarsLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.satSalesDistDollarsLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.satSalesDistDollarsLayoutControlItem.Text = "satSalesDistDollarsLayoutControlItem";
            this.satSalesDistDollarsLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.satSalesDistDollarsLayoutControlItem.TextToControlDistance = 0;
            this.satSalesDistDollarsLayoutControlItem.TextVisible = false;
            // 
            // satSalesDistLayoutControlItem
            // 
            this.satSalesDistLayoutControlItem.Control = this.saturdayDistTextEdit;
            this.satSalesDistLayoutControlItem.CustomizationFormText = "Saturday Sales Distro %";
            this.satSalesDistLayoutControlItem.Location = new System.Drawing.Point(445, 0);
            this.satSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.satSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.satSalesDistLayoutControlItem.Name = "satSalesDistLayoutControlItem";
            this.satSalesDistLayoutControlItem.Size = new System.Drawing.Size(89, 24);
            this.satSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.satSalesDistLayoutControlItem.Text = "Sat";
            this.satSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.satSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.satSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // sunSalesDistLayoutControlItem
            // 
            this.sunSalesDistLayoutControlItem.Control = this.sundayDistTextEdit;
            this.sunSalesDistLayoutControlItem.CustomizationFormText = "Sunday Sales Distro %";
            this.sunSalesDistLayoutControlItem.Location = new System.Drawing.Point(534, 0);
            this.sunSalesDistLayoutControlItem.MaxSize = new System.Drawing.Size(89, 24);
            this.sunSalesDistLayoutControlItem.MinSize = new System.Drawing.Size(89, 24);
            this.sunSalesDistLayoutControlItem.Name = "sunSalesDistLayoutControlItem";
            this.sunSalesDistLayoutControlItem.Size = new System.Drawing.Size(265, 24);
            this.sunSalesDistLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.sunSalesDistLayoutControlItem.Text = "Sun";
            this.sunSalesDistLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.sunSalesDistLayoutControlItem.TextSize = new System.Drawing.Size(30, 20);
            this.sunSalesDistLayoutControlItem.TextToControlDistance = 5;
            // 
            // budgetGridLayoutControlItem
            // 
            this.budgetGridLayoutControlItem.CustomizationFormText = "Budget Grid";
            this.budgetGridLayoutControlItem.Location = new System.Drawing.Point(273, 40);
            this.budgetGridLayoutControlItem.Name = "budgetGridLayoutControlItem";
            this.budgetGridLayoutControlItem.Size = new System.Drawing.Size(275, 628);
            this.budgetGridLayoutControlItem.Text = "Budget";
            this.budgetGridLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.budgetGridLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.budgetGridLayoutControlItem.TextToControlDistance = 0;
            this.budgetGridLayoutControlItem.TextVisible = false;
            // 
            // focusedRowChangedTimer
            // 
            this.focusedRowChangedTimer.Interval = 200;
            this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
            // 
            // hourlyGridHelper
            // 
            this.hourlyGridHelper.CurrentLayoutName = null;
            this.hourlyGridHelper.EmptyGridText = "No data to display";
            this.hourlyGridHelper.GridControl = this.hourlyBudgetGrid;
            this.hourlyGridHelper.NamedLayouts = null;
            this.hourlyGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.hourlyGridHelper.UserConfig = null;
            // 
            // salaryGridHelper
            // 
            this.salaryGridHelper.CurrentLayoutName = null;
            this.salaryGridHelper.EmptyGridText = "No data to display";
            this.salaryGridHelper.GridControl = this.salaryBudgetGrid;
            this.salaryGridHelper.NamedLayouts = null;
            this.salaryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.salaryGridHelper.UserConfig = null;
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.pclHourly,
            this.pclSalary});
            // 
            // pclHourly
            // 
            this.pclHourly.Component = this.hourlyBudgetGrid;
            this.pclHourly.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pclHourly.ImageCollection.ImageStream")));
            this.pclHourly.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.pclHourly.PrintingSystem = this.printingSystem1;
            this.pclHourly.PrintingSystemBase = this.printingSystem1;
            // 
            // pclSalary
            // 
            this.pclSalary.Component = this.salaryBudgetGrid;
            this.pclSalary.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("pclSalary.ImageCollection.ImageStream")));
            this.pclSalary.Margins = new System.Drawing.Printing.Margins(50, 50, 75, 50);
            this.pclSalary.PrintingSystem = this.printingSystem1;
            this.pclSalary.PrintingSystemBase = this.printingSystem1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 577);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(823, 91);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            // 
            // LaborBudgetEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.laborBudgetEntryLayoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LaborBudgetEntry";
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.LaborBudgetEntry_RestoreUISettings);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAvgDistTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSPLHGoal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborBudgetEntryLayoutControl)).EndInit();
            this.laborBudgetEntryLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sunDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.friDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monDistDollarsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryBudgetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryBudgetGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSalaryHrs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sundayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturdayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fridayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thursdayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wednesdayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuesdayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mondayDistTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedHoursTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHourlyRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborAmtAllowedTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborGoalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProjectionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborBudgetEntryLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesProjectionLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborGoalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laborAmtAllowedLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgHourlyRateLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedHoursLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyBudgetGridLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailySalesDistlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sunSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.friSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tueSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wedSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thurSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.friSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satSalesDistDollarsLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.satSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sunSalesDistLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetGridLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourlyGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salaryGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclHourly.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclSalary.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
