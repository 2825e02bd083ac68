/*
 * Opens a point-of-sale transaction log file, parses it, and shows its item rows and header rows
 * in two grids on separate tabs. The Open Tlog button drives the whole flow. It asks for a file
 * and, when a zip is chosen, unpacks the first .tlg inside it. It then picks the ACE or SA parser
 * from the file name or by asking the user, and binds the parsed records to both grids. The Load
 * handler sets the dialog's starting folder and fills the lookup table that turns SaleType codes
 * into text. _initialDir is shared between Load and the open handler, and the item-code cell
 * buttons act on the focused detail row.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
 
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;


using CydeRex.Pos.Ace.Tlog;

  using CydeRex.Shared.Args;
  using CydeRex.Pos.Ibm4690;
  using ICSharpCode.SharpZipLib.Zip;
#endregion

namespace CydeRex.Shared
{
  /// <summary>
  ///   Browser for Ibm Tlog files
  /// </summary>
  [
  Caption("Tlog Browser"),
  SecurityRole("Admin"),
  SmallImage("ibm_16x16"),
  StartArgsType(typeof(IbmSaTlogBrowserStartArgs))
  ]
  public class IbmSaTlogBrowser : PluginModule
  {
    #region Class Level Declarations

 
    /// <summary>
    /// Starting folder for the open dialog. Load sets it to the settings tlog path plus "Archive",
    /// and each successful open replaces it with the folder of the file picked in the dialog (for a
    /// zip, the zip's folder, not the temp folder).
    /// </summary>
    string _initialDir = null; 
    #endregion
	
    #region Constructor(s)
    public IbmSaTlogBrowser( IbmSaTlogBrowserStartArgs args )
      : base( )
    {
      // Args is assigned before the designer code runs, so it is already set when the controls are
      // built.
      Args = args;
      InitializeComponent( );
    }
    #endregion

    #region ClassMethods

    /// <summary>
    /// Clean up class members
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if(disposing && ( components != null) )
      {
        components.Dispose( );
      }
      base.Dispose( disposing );
    }

    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Designer-built layout. Column VisibleIndex values, not the order of the Columns list, set
    /// the on-screen order, so Dept (5) shows before Item Code (6). riItemCode has two glyph
    /// buttons whose indexes 0 and 1 are what riItemCode_ButtonClick switches on.
    /// riSaleTypeLookupEdit's ValueMember and DisplayMember must match the column names of the
    /// table built in Load.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IbmSaTlogBrowser));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      this.transDetailGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      this.transDetailGrid = new DevExpress.XtraGrid.GridControl();
      this.transDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcTransDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcTransNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOpr = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcSeq = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riItemCode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.gcQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcExtendedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcWeightItem = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riNormalCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.gcPounds = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riSaleTypeLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.gcStoreCouponKeyPressed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcManufacturerCouponKeyPressed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcRefundKeyPressed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcCancelKeyPressed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcDepositKeyPressed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcExtCouponEnlargedQty = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcExtQtyOrWeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcExtSaleQty = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcItemQty = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcWeightOrVolumeKey = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcQtyKey = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcScaleWeight = new DevExpress.XtraGrid.Columns.GridColumn();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.toolbar = new DevExpress.XtraBars.Bar();
      this.closeButton = new DevExpress.XtraBars.BarButtonItem();
      this.openTlogButton = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.tabs = new DevExpress.XtraTab.XtraTabControl();
      this.transDetailTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.transSummaryTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.transHeaderGrid = new DevExpress.XtraGrid.GridControl();
      this.transHeaderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riItemCode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riNormalCheckEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riSaleTypeLookupEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
      this.tabs.SuspendLayout();
      this.transDetailTabPage.SuspendLayout();
      this.transSummaryTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.transHeaderGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.transHeaderGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // transDetailGridHelper
      // 
      this.transDetailGridHelper.CurrentLayoutName = null;
      this.transDetailGridHelper.EmptyGridText = "No data to display";
      this.transDetailGridHelper.FindPanelVisible = false;
      this.transDetailGridHelper.GridControl = this.transDetailGrid;
      this.transDetailGridHelper.NamedLayouts = null;
      this.transDetailGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.transDetailGridHelper.UserConfig = null;
      // 
      // transDetailGrid
      // 
      this.transDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.transDetailGrid.Location = new System.Drawing.Point(0, 0);
      this.transDetailGrid.MainView = this.transDetailGridView;
      this.transDetailGrid.MenuManager = this.barManager1;
      this.transDetailGrid.Name = "transDetailGrid";
      this.transDetailGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSaleTypeLookupEdit,
            this.riNormalCheckEdit,
            this.riItemCode});
      this.transDetailGrid.Size = new System.Drawing.Size(2476, 1056);
      this.transDetailGrid.TabIndex = 5;
      this.transDetailGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transDetailGridView,
            this.gridView2});
      // 
      // transDetailGridView
      // 
      this.transDetailGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
      this.transDetailGridView.Appearance.HeaderPanel.Options.UseFont = true;
      this.transDetailGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.transDetailGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.transDetailGridView.ColumnPanelRowHeight = 35;
      this.transDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTransDateTime,
            this.gcTerminal,
            this.gcTransNum,
            this.gcOpr,
            this.gcSeq,
            this.gcItemCode,
            this.gcQuantity,
            this.gcExtendedPrice,
            this.gcDepartment,
            this.gcWeightItem,
            this.gcPounds,
            this.gcSaleType,
            this.gcStoreCouponKeyPressed,
            this.gcManufacturerCouponKeyPressed,
            this.gcRefundKeyPressed,
            this.gcCancelKeyPressed,
            this.gcDepositKeyPressed,
            this.gcExtCouponEnlargedQty,
            this.gcExtQtyOrWeight,
            this.gcExtSaleQty,
            this.gcItemQty,
            this.gcWeightOrVolumeKey,
            this.gcQtyKey,
            this.gcScaleWeight});
      this.transDetailGridView.GridControl = this.transDetailGrid;
      this.transDetailGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedPrice", this.gcExtendedPrice, "")});
      this.transDetailGridView.Name = "transDetailGridView";
      this.transDetailGridView.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
      this.transDetailGridView.OptionsView.ColumnAutoWidth = false;
      this.transDetailGridView.OptionsView.ShowAutoFilterRow = true;
      this.transDetailGridView.OptionsView.ShowFooter = true;
      // 
      // gcTransDateTime
      // 
      this.gcTransDateTime.AppearanceHeader.Options.UseTextOptions = true;
      this.gcTransDateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcTransDateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcTransDateTime.Caption = "Trans. Time";
      this.gcTransDateTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
      this.gcTransDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gcTransDateTime.FieldName = "TransDateTime";
      this.gcTransDateTime.Name = "gcTransDateTime";
      this.gcTransDateTime.OptionsColumn.AllowEdit = false;
      this.gcTransDateTime.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcTransDateTime.Visible = true;
      this.gcTransDateTime.VisibleIndex = 0;
      this.gcTransDateTime.Width = 149;
      // 
      // gcTerminal
      // 
      this.gcTerminal.AppearanceHeader.Options.UseTextOptions = true;
      this.gcTerminal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcTerminal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcTerminal.Caption = "Term. #";
      this.gcTerminal.FieldName = "Terminal";
      this.gcTerminal.Name = "gcTerminal";
      this.gcTerminal.OptionsColumn.AllowEdit = false;
      this.gcTerminal.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcTerminal.Visible = true;
      this.gcTerminal.VisibleIndex = 1;
      this.gcTerminal.Width = 88;
      // 
      // gcTransNum
      // 
      this.gcTransNum.AppearanceHeader.Options.UseTextOptions = true;
      this.gcTransNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcTransNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcTransNum.Caption = "Trans #.";
      this.gcTransNum.FieldName = "TransNum";
      this.gcTransNum.Name = "gcTransNum";
      this.gcTransNum.OptionsColumn.AllowEdit = false;
      this.gcTransNum.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcTransNum.Visible = true;
      this.gcTransNum.VisibleIndex = 2;
      this.gcTransNum.Width = 91;
      // 
      // gcOpr
      // 
      this.gcOpr.AppearanceHeader.Options.UseTextOptions = true;
      this.gcOpr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcOpr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcOpr.Caption = "Opr";
      this.gcOpr.FieldName = "Opr";
      this.gcOpr.Name = "gcOpr";
      this.gcOpr.OptionsColumn.AllowEdit = false;
      this.gcOpr.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcOpr.Visible = true;
      this.gcOpr.VisibleIndex = 3;
      this.gcOpr.Width = 49;
      // 
      // gcSeq
      // 
      this.gcSeq.Caption = "Seq";
      this.gcSeq.DisplayFormat.FormatString = "n2";
      this.gcSeq.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcSeq.FieldName = "Seq";
      this.gcSeq.Name = "gcSeq";
      this.gcSeq.OptionsColumn.AllowEdit = false;
      this.gcSeq.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcSeq.Visible = true;
      this.gcSeq.VisibleIndex = 4;
      // 
      // gcItemCode
      // 
      this.gcItemCode.AppearanceHeader.Options.UseTextOptions = true;
      this.gcItemCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcItemCode.Caption = "Item Code";
      this.gcItemCode.ColumnEdit = this.riItemCode;
      this.gcItemCode.FieldName = "ItemCode";
      this.gcItemCode.Name = "gcItemCode";
      this.gcItemCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcItemCode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      this.gcItemCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ItemCode", "{0:n0}")});
      this.gcItemCode.Visible = true;
      this.gcItemCode.VisibleIndex = 6;
      this.gcItemCode.Width = 114;
      // 
      // riItemCode
      // 
      this.riItemCode.AutoHeight = false;
      editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
      editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
      this.riItemCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
      this.riItemCode.Name = "riItemCode";
      this.riItemCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.riItemCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riItemCode_ButtonClick);
      // 
      // gcQuantity
      // 
      this.gcQuantity.AppearanceHeader.Options.UseTextOptions = true;
      this.gcQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcQuantity.Caption = "Qty";
      this.gcQuantity.FieldName = "Quantity";
      this.gcQuantity.Name = "gcQuantity";
      this.gcQuantity.OptionsColumn.AllowEdit = false;
      this.gcQuantity.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:n0}")});
      this.gcQuantity.Visible = true;
      this.gcQuantity.VisibleIndex = 7;
      this.gcQuantity.Width = 91;
      // 
      // gcExtendedPrice
      // 
      this.gcExtendedPrice.AppearanceHeader.Options.UseTextOptions = true;
      this.gcExtendedPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcExtendedPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcExtendedPrice.Caption = "Ext Price";
      this.gcExtendedPrice.DisplayFormat.FormatString = "n2";
      this.gcExtendedPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcExtendedPrice.FieldName = "ExtendedPrice";
      this.gcExtendedPrice.Name = "gcExtendedPrice";
      this.gcExtendedPrice.OptionsColumn.AllowEdit = false;
      this.gcExtendedPrice.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcExtendedPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtendedPrice", "{0:n2}")});
      this.gcExtendedPrice.Visible = true;
      this.gcExtendedPrice.VisibleIndex = 8;
      this.gcExtendedPrice.Width = 90;
      // 
      // gcDepartment
      // 
      this.gcDepartment.AppearanceHeader.Options.UseTextOptions = true;
      this.gcDepartment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcDepartment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcDepartment.Caption = "Dept";
      this.gcDepartment.DisplayFormat.FormatString = "n0";
      this.gcDepartment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcDepartment.FieldName = "Department";
      this.gcDepartment.Name = "gcDepartment";
      this.gcDepartment.OptionsColumn.AllowEdit = false;
      this.gcDepartment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcDepartment.Visible = true;
      this.gcDepartment.VisibleIndex = 5;
      this.gcDepartment.Width = 58;
      // 
      // gcWeightItem
      // 
      this.gcWeightItem.AppearanceHeader.Options.UseTextOptions = true;
      this.gcWeightItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcWeightItem.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcWeightItem.Caption = "Weight Item";
      this.gcWeightItem.ColumnEdit = this.riNormalCheckEdit;
      this.gcWeightItem.FieldName = "WeightItem";
      this.gcWeightItem.Name = "gcWeightItem";
      this.gcWeightItem.OptionsColumn.AllowEdit = false;
      this.gcWeightItem.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcWeightItem.Visible = true;
      this.gcWeightItem.VisibleIndex = 12;
      this.gcWeightItem.Width = 152;
      // 
      // riNormalCheckEdit
      // 
      this.riNormalCheckEdit.AutoHeight = false;
      this.riNormalCheckEdit.Caption = "Check";
      this.riNormalCheckEdit.Name = "riNormalCheckEdit";
      this.riNormalCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      // 
      // gcPounds
      // 
      this.gcPounds.AppearanceHeader.Options.UseTextOptions = true;
      this.gcPounds.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcPounds.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcPounds.Caption = "Lbs";
      this.gcPounds.DisplayFormat.FormatString = "n3";
      this.gcPounds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcPounds.FieldName = "Pounds";
      this.gcPounds.Name = "gcPounds";
      this.gcPounds.OptionsColumn.AllowEdit = false;
      this.gcPounds.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcPounds.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pounds", "{0:n2}")});
      this.gcPounds.Visible = true;
      this.gcPounds.VisibleIndex = 9;
      this.gcPounds.Width = 107;
      // 
      // gcSaleType
      // 
      this.gcSaleType.AppearanceHeader.Options.UseTextOptions = true;
      this.gcSaleType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcSaleType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcSaleType.Caption = "Sale Type";
      this.gcSaleType.ColumnEdit = this.riSaleTypeLookupEdit;
      this.gcSaleType.FieldName = "SaleType";
      this.gcSaleType.Name = "gcSaleType";
      this.gcSaleType.OptionsColumn.AllowEdit = false;
      this.gcSaleType.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcSaleType.Visible = true;
      this.gcSaleType.VisibleIndex = 10;
      this.gcSaleType.Width = 100;
      // 
      // riSaleTypeLookupEdit
      // 
      this.riSaleTypeLookupEdit.AutoHeight = false;
      this.riSaleTypeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.riSaleTypeLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SaleType", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SaleTypeDescription", "Description")});
      this.riSaleTypeLookupEdit.DisplayMember = "SaleTypeDescription";
      this.riSaleTypeLookupEdit.Name = "riSaleTypeLookupEdit";
      this.riSaleTypeLookupEdit.ValueMember = "SaleTypeCode";
      // 
      // gcStoreCouponKeyPressed
      // 
      this.gcStoreCouponKeyPressed.AppearanceHeader.Options.UseTextOptions = true;
      this.gcStoreCouponKeyPressed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcStoreCouponKeyPressed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcStoreCouponKeyPressed.Caption = "Store Cpn";
      this.gcStoreCouponKeyPressed.ColumnEdit = this.riNormalCheckEdit;
      this.gcStoreCouponKeyPressed.FieldName = "StoreCouponKeyPressed";
      this.gcStoreCouponKeyPressed.Name = "gcStoreCouponKeyPressed";
      this.gcStoreCouponKeyPressed.OptionsColumn.AllowEdit = false;
      this.gcStoreCouponKeyPressed.OptionsColumn.FixedWidth = true;
      this.gcStoreCouponKeyPressed.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcStoreCouponKeyPressed.Visible = true;
      this.gcStoreCouponKeyPressed.VisibleIndex = 13;
      this.gcStoreCouponKeyPressed.Width = 110;
      // 
      // gcManufacturerCouponKeyPressed
      // 
      this.gcManufacturerCouponKeyPressed.AppearanceHeader.Options.UseTextOptions = true;
      this.gcManufacturerCouponKeyPressed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcManufacturerCouponKeyPressed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcManufacturerCouponKeyPressed.Caption = "Mfg Cpn";
      this.gcManufacturerCouponKeyPressed.ColumnEdit = this.riNormalCheckEdit;
      this.gcManufacturerCouponKeyPressed.FieldName = "ManufacturerCouponKeyPressed";
      this.gcManufacturerCouponKeyPressed.Name = "gcManufacturerCouponKeyPressed";
      this.gcManufacturerCouponKeyPressed.OptionsColumn.AllowEdit = false;
      this.gcManufacturerCouponKeyPressed.OptionsColumn.FixedWidth = true;
      this.gcManufacturerCouponKeyPressed.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcManufacturerCouponKeyPressed.Visible = true;
      this.gcManufacturerCouponKeyPressed.VisibleIndex = 14;
      this.gcManufacturerCouponKeyPressed.Width = 103;
      // 
      // gcRefundKeyPressed
      // 
      this.gcRefundKeyPressed.AppearanceHeader.Options.UseTextOptions = true;
      this.gcRefundKeyPressed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcRefundKeyPressed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcRefundKeyPressed.Caption = "Refund";
      this.gcRefundKeyPressed.ColumnEdit = this.riNormalCheckEdit;
      this.gcRefundKeyPressed.FieldName = "RefundKeyPressed";
      this.gcRefundKeyPressed.Name = "gcRefundKeyPressed";
      this.gcRefundKeyPressed.OptionsColumn.AllowEdit = false;
      this.gcRefundKeyPressed.OptionsColumn.FixedWidth = true;
      this.gcRefundKeyPressed.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcRefundKeyPressed.Visible = true;
      this.gcRefundKeyPressed.VisibleIndex = 15;
      this.gcRefundKeyPressed.Width = 86;
      // 
      // gcCancelKeyPressed
      // 
      this.gcCancelKeyPressed.AppearanceHeader.Options.UseTextOptions = true;
      this.gcCancelKeyPressed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcCancelKeyPressed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcCancelKeyPressed.Caption = "Cancel";
      this.gcCancelKeyPressed.ColumnEdit = this.riNormalCheckEdit;
      this.gcCancelKeyPressed.FieldName = "CancelKeyPressed";
      this.gcCancelKeyPressed.Name = "gcCancelKeyPressed";
      this.gcCancelKeyPressed.OptionsColumn.AllowEdit = false;
      this.gcCancelKeyPressed.OptionsColumn.FixedWidth = true;
      this.gcCancelKeyPressed.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcCancelKeyPressed.Visible = true;
      this.gcCancelKeyPressed.VisibleIndex = 16;
      this.gcCancelKeyPressed.Width = 84;
      // 
      // gcDepositKeyPressed
      // 
      this.gcDepositKeyPressed.AppearanceHeader.Options.UseTextOptions = true;
      this.gcDepositKeyPressed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.gcDepositKeyPressed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.gcDepositKeyPressed.Caption = "Deposit";
      this.gcDepositKeyPressed.ColumnEdit = this.riNormalCheckEdit;
      this.gcDepositKeyPressed.FieldName = "DepositKeyPressed";
      this.gcDepositKeyPressed.Name = "gcDepositKeyPressed";
      this.gcDepositKeyPressed.OptionsColumn.AllowEdit = false;
      this.gcDepositKeyPressed.OptionsColumn.FixedWidth = true;
      this.gcDepositKeyPressed.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcDepositKeyPressed.Visible = true;
      this.gcDepositKeyPressed.VisibleIndex = 17;
      this.gcDepositKeyPressed.Width = 86;
      // 
      // gcExtCouponEnlargedQty
      // 
      this.gcExtCouponEnlargedQty.Caption = "Ext Coup Lrg Qty";
      this.gcExtCouponEnlargedQty.FieldName = "ExtCouponEnlargedQty";
      this.gcExtCouponEnlargedQty.Name = "gcExtCouponEnlargedQty";
      this.gcExtCouponEnlargedQty.OptionsColumn.AllowEdit = false;
      this.gcExtCouponEnlargedQty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcExtCouponEnlargedQty.Visible = true;
      this.gcExtCouponEnlargedQty.VisibleIndex = 18;
      this.gcExtCouponEnlargedQty.Width = 160;
      // 
      // gcExtQtyOrWeight
      // 
      this.gcExtQtyOrWeight.Caption = "Qty or Weight";
      this.gcExtQtyOrWeight.DisplayFormat.FormatString = "n2";
      this.gcExtQtyOrWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcExtQtyOrWeight.FieldName = "ExtQtyOrWeight";
      this.gcExtQtyOrWeight.Name = "gcExtQtyOrWeight";
      this.gcExtQtyOrWeight.OptionsColumn.AllowEdit = false;
      this.gcExtQtyOrWeight.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcExtQtyOrWeight.Visible = true;
      this.gcExtQtyOrWeight.VisibleIndex = 19;
      this.gcExtQtyOrWeight.Width = 134;
      // 
      // gcExtSaleQty
      // 
      this.gcExtSaleQty.Caption = "PriceMult";
      this.gcExtSaleQty.DisplayFormat.FormatString = "n0";
      this.gcExtSaleQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcExtSaleQty.FieldName = "ExtSaleQty";
      this.gcExtSaleQty.Name = "gcExtSaleQty";
      this.gcExtSaleQty.OptionsColumn.AllowEdit = false;
      this.gcExtSaleQty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
      this.gcExtSaleQty.Visible = true;
      this.gcExtSaleQty.VisibleIndex = 20;
      this.gcExtSaleQty.Width = 94;
      // 
      // gcItemQty
      // 
      this.gcItemQty.Caption = "ItemQty";
      this.gcItemQty.DisplayFormat.FormatString = "n2";
      this.gcItemQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcItemQty.FieldName = "ItemQty";
      this.gcItemQty.Name = "gcItemQty";
      this.gcItemQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ItemQty", "{0:n2}")});
      this.gcItemQty.Visible = true;
      this.gcItemQty.VisibleIndex = 11;
      this.gcItemQty.Width = 85;
      // 
      // gcWeightOrVolumeKey
      // 
      this.gcWeightOrVolumeKey.Caption = "Wgt Or Volume Key";
      this.gcWeightOrVolumeKey.ColumnEdit = this.riNormalCheckEdit;
      this.gcWeightOrVolumeKey.FieldName = "WeightOrVolumeKey";
      this.gcWeightOrVolumeKey.MinWidth = 40;
      this.gcWeightOrVolumeKey.Name = "gcWeightOrVolumeKey";
      this.gcWeightOrVolumeKey.Visible = true;
      this.gcWeightOrVolumeKey.VisibleIndex = 21;
      this.gcWeightOrVolumeKey.Width = 121;
      // 
      // gcQtyKey
      // 
      this.gcQtyKey.Caption = "Qty Key";
      this.gcQtyKey.ColumnEdit = this.riNormalCheckEdit;
      this.gcQtyKey.FieldName = "QtyKey";
      this.gcQtyKey.MinWidth = 40;
      this.gcQtyKey.Name = "gcQtyKey";
      this.gcQtyKey.Visible = true;
      this.gcQtyKey.VisibleIndex = 22;
      this.gcQtyKey.Width = 95;
      // 
      // gcScaleWeight
      // 
      this.gcScaleWeight.Caption = "Scale Weight";
      this.gcScaleWeight.ColumnEdit = this.riNormalCheckEdit;
      this.gcScaleWeight.FieldName = "ScaleWeight";
      this.gcScaleWeight.MinWidth = 40;
      this.gcScaleWeight.Name = "gcScaleWeight";
      this.gcScaleWeight.Visible = true;
      this.gcScaleWeight.VisibleIndex = 23;
      this.gcScaleWeight.Width = 150;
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
            this.openTlogButton});
      this.barManager1.MaxItemId = 2;
      // 
      // toolbar
      // 
      this.toolbar.BarName = "Tools";
      this.toolbar.DockCol = 0;
      this.toolbar.DockRow = 0;
      this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.closeButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.openTlogButton)});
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
      this.closeButton.Name = "closeButton";
      this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
      // 
      // openTlogButton
      // 
      this.openTlogButton.Caption = "Open Tlog";
      this.openTlogButton.Id = 1;
      this.openTlogButton.Name = "openTlogButton";
      this.openTlogButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openTlogButton_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(2480, 38);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 1143);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(2480, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 38);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 1105);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(2480, 38);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 1105);
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.transDetailGrid;
      this.gridView2.Name = "gridView2";
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.Filter = "Tlog Files|*.tlg|Zip Files|*.zip|All files|*.*";
      this.openFileDialog1.FilterIndex = 3;
      // 
      // tabs
      // 
      this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabs.Location = new System.Drawing.Point(0, 38);
      this.tabs.Name = "tabs";
      this.tabs.SelectedTabPage = this.transDetailTabPage;
      this.tabs.Size = new System.Drawing.Size(2480, 1105);
      this.tabs.TabIndex = 6;
      this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.transDetailTabPage,
            this.transSummaryTabPage});
      // 
      // transDetailTabPage
      // 
      this.transDetailTabPage.Controls.Add(this.transDetailGrid);
      this.transDetailTabPage.Name = "transDetailTabPage";
      this.transDetailTabPage.Size = new System.Drawing.Size(2476, 1056);
      this.transDetailTabPage.Text = "Transaction Details";
      // 
      // transSummaryTabPage
      // 
      this.transSummaryTabPage.Controls.Add(this.transHeaderGrid);
      this.transSummaryTabPage.Name = "transSummaryTabPage";
      this.transSummaryTabPage.Size = new System.Drawing.Size(2476, 1056);
      this.transSummaryTabPage.Text = "Transaction Headers";
      // 
      // transHeaderGrid
      // 
      this.transHeaderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.transHeaderGrid.Location = new System.Drawing.Point(0, 0);
      this.transHeaderGrid.MainView = this.transHeaderGridView;
      this.transHeaderGrid.MenuManager = this.barManager1;
      this.transHeaderGrid.Name = "transHeaderGrid";
      this.transHeaderGrid.Size = new System.Drawing.Size(2476, 1056);
      this.transHeaderGrid.TabIndex = 0;
      this.transHeaderGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transHeaderGridView});
      // 
      // transHeaderGridView
      // 
      this.transHeaderGridView.GridControl = this.transHeaderGrid;
      this.transHeaderGridView.Name = "transHeaderGridView";
      this.transHeaderGridView.OptionsBehavior.Editable = false;
      // 
      // IbmSaTlogBrowser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabs);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "IbmSaTlogBrowser";
      this.Size = new System.Drawing.Size(2480, 1143);
      this.Load += new System.EventHandler(this.IbmSaTlogBrowser_Load);
      this.Controls.SetChildIndex(this.barDockControlTop, 0);
      this.Controls.SetChildIndex(this.barDockControlBottom, 0);
      this.Controls.SetChildIndex(this.barDockControlRight, 0);
      this.Controls.SetChildIndex(this.barDockControlLeft, 0);
      this.Controls.SetChildIndex(this.tabs, 0);
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transDetailGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riItemCode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riNormalCheckEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riSaleTypeLookupEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
      this.tabs.ResumeLayout(false);
      this.transDetailTabPage.ResumeLayout(false);
      this.transSummaryTabPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.transHeaderGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.transHeaderGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
	
    #region Event Handlers
	
    private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {  
      this.Close();
    }

    private void openTlogButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {  
      // Clearing FileName stops the dialog from preselecting the previously opened file.
      openFileDialog1.FileName = "";
      openFileDialog1.InitialDirectory = _initialDir;
      DialogResult dr = openFileDialog1.ShowDialog( this.ParentForm );
      // A cancelled dialog leaves the grids, caption and _initialDir untouched.
      if (dr == DialogResult.Cancel) return;
      using (new CursorChanger())
      {
        string sFileName = openFileDialog1.FileName;
        var fi = new FileInfo(sFileName);
        // Only the first .tlg extracted from the zip is loaded. A zip with no .tlg entries returns
        // silently with the grids unchanged.
        if (Path.GetExtension(fi.FullName).ToLower() == ".zip")
        {
          var list = ExtractTlgFromZip(fi.FullName);
          if (list.Count == 0) return;
          sFileName = list[0];
          fi = new FileInfo(sFileName);
        }
        bool isAce = false;
        // Both checks are upper-cased, so case is ignored. For example, "eamj0001.db0" selects the
        // ACE parser.
        if (fi.Name.ToUpper().Contains("EAMJ") && fi.Extension.ToUpper() == ".DB0")
        {
          isAce = true;
        }

        // Names containing EAMTRAN make the user choose the format. The SA case only breaks, so
        // isAce keeps whatever the EAMJ test set.
        if (fi.Name.ToUpper().Contains("EAMTRAN"))
        {
          var options = new List<string>() {"Toshiba ACE", "Toshiba SA"};
          var (formatResult, sFormat) = Messenger.AskStringFromList( "Tlog Format", options, this.ParentForm);
          if (formatResult == DialogResult.Cancel) return;
          switch (sFormat)
          {
            case "Toshiba ACE":
              isAce = true;
              break;
            case "Toshiba SA":
              break;
          }
        }
   
        if (isAce)
        {
          // For a file taken from a zip, LastWriteTime is the zip entry's time, because
          // ExtractTlgFromZip copies it onto the temp file.
          base.Caption = $"ACE Tlog {fi.Name} {fi.LastWriteTime:MM/dd/yyyy hh:mm:ss tt}";

          // AceTlog takes the file path plus a second argument of 0, while the SA Tlog takes only
          // the path.
          AceTlog tlog = new AceTlog(sFileName, 0);
          // The setting is a comma-separated list. Blank entries are skipped, and the others are
          // added untrimmed, so " X" keeps its leading space.
          var suppressWarningStringTypes = StringUtils.Split(Settings.Shared.Dw_SuppressWarningStringTypes , ',');
          foreach (var s in suppressWarningStringTypes)
          {
            if (s.Trim() != string.Empty) tlog.SuppressWarningStringTypes.Add(s);
          }
          // Load must come before Parse, and the record getters are read only after both have run.
          tlog.Load();
          tlog.Parse();
          transDetailGrid.DataSource = tlog.GetItemRecords();
          transHeaderGrid.DataSource = tlog.GetHeaderRecords();
        }
        else
        {
          base.Caption = $"SA Tlog {fi.Name} {fi.LastWriteTime:MM/dd/yyyy hh:mm:ss tt}";

          // Same steps as the ACE branch, using the SA parser.
          Tlog tlog = new Tlog(sFileName);
          var suppressWarningStringTypes = StringUtils.Split(Settings.Shared.Dw_SuppressWarningStringTypes , ',');
          foreach (var s in suppressWarningStringTypes)
          {
            if (s.Trim() != string.Empty) tlog.SuppressWarningStringTypes.Add(s);
          }
          tlog.Load();
          tlog.Parse();
          transDetailGrid.DataSource = tlog.GetItemRecords();
          transHeaderGrid.DataSource = tlog.GetHeaderRecords();
        }
        // This is reached only if parsing did not throw, so a failed file does not change the
        // starting folder.
        _initialDir = Path.GetDirectoryName(openFileDialog1.FileName);
      }
    }

    /// <summary>
    /// Copies every .tlg entry of the zip into the system temp folder and returns their paths in
    /// zip order. Only the entry's file name is kept. Entries with the same name in different zip
    /// folders therefore overwrite one another, as does any earlier temp file of that name.
    /// </summary>
    private List<string> ExtractTlgFromZip(string sFile)
    {
      List<string> list = new List<string>();
      const int  BUF_SIZE = 2048;
      using (ZipInputStream zis = new ZipInputStream(File.OpenRead(sFile)))
      {
        ZipEntry ze;                  
        while ((ze = zis.GetNextEntry()) != null)
        {
          if (Path.GetExtension(ze.Name).ToLower() == ".tlg")
          {
            String sTempFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(ze.Name));
            using (FileStream streamWriter = File.Create(sTempFile))
            {
              int size = BUF_SIZE;
              byte[] data = new byte[BUF_SIZE];
              while (true)
              {
                // Read returns 0 at the end of the current entry, which ends the copy loop for
                // that entry.
                size = zis.Read(data, 0, data.Length);
                if (size > 0) streamWriter.Write(data, 0, size);
                else break;
              }
              // The path is added to the list as soon as the copy finishes, before the timestamp
              // is applied.
              list.Add(streamWriter.Name);
              streamWriter.Close();
            }

            // The timestamp is set only after the using block has closed the file, so the writes
            // cannot replace it. This time is what the caption later shows.
            File.SetLastWriteTime(sTempFile, ze.DateTime);

          }
        }
      }

      return list;
    }

    #endregion

    private void IbmSaTlogBrowser_Load(object sender, EventArgs e)
    {
       // If the settings path is relative, Path.Combine gives a relative starting folder.
       _initialDir =  Path.Combine(  Settings.Shared.Dw_TlogPath ,  "Archive");
       DataTable table = new DataTable();
       // These column names are the ValueMember and DisplayMember that the designer set on
       // riSaleTypeLookupEdit.
       table.Columns.Add("SaleTypeCode", typeof(string));
       table.Columns.Add("SaleTypeDescription", typeof(string));

       // Codes are stored as strings, so a SaleType value only finds its description when its
       // value matches one of these strings.
       table.Rows.Add("0", "0:Item Sale");
       table.Rows.Add("1", "1:Deposit");
       table.Rows.Add("2", "2:Refund");
       table.Rows.Add("3", "3:Deposit Cancel");
       table.Rows.Add("4", "4:Misc Trans Receipt");
       table.Rows.Add("5", "5:Misc Trans Payout");
       table.Rows.Add("6", "6:Mfg Cpn");
       table.Rows.Add("7", "7:Store Cpn");
       table.Rows.Add("8", "8:Item Sale Cancel");
       table.Rows.Add("9", "9:Deposit Return");
   
       riSaleTypeLookupEdit.DataSource = table;

    }

    private void riItemCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      // Interpolation turns a null cell value into an empty string rather than null.
      var itemCode = $"{transDetailGridView.GetFocusedRowCellValue( gcItemCode )}";
      // Button index follows the order of the buttons added to riItemCode. Index 0 passes the code
      // to SharedUtils.HandleOpenUpc, index 1 copies it, and any other index does nothing.
      switch (e.Button.Index)
      {
        case 0:
          SharedUtils.HandleOpenUpc( itemCode);
          break;
        case 1:
          Clipboard.SetText( itemCode);
          break;
      }
    }



    #region Class Level Declarations
    private DevExpress.XtraGrid.Columns.GridColumn gcScaleWeight;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar toolbar;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem closeButton;
    private DevExpress.XtraBars.BarButtonItem openTlogButton;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private WELVANIX.UI.Controls.XtraGridHelper transDetailGridHelper;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraGrid.GridControl transDetailGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView transDetailGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gcTransDateTime;
    private DevExpress.XtraGrid.Columns.GridColumn gcTerminal;
    private DevExpress.XtraGrid.Columns.GridColumn gcTransNum;
    private DevExpress.XtraGrid.Columns.GridColumn gcOpr;
    private DevExpress.XtraGrid.Columns.GridColumn gcItemCode;
    private DevExpress.XtraGrid.Columns.GridColumn gcQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn gcExtendedPrice;
    private DevExpress.XtraGrid.Columns.GridColumn gcDepartment;
    private DevExpress.XtraGrid.Columns.GridColumn gcSaleType;
    private DevExpress.XtraGrid.Columns.GridColumn gcStoreCouponKeyPressed;
    private DevExpress.XtraGrid.Columns.GridColumn gcManufacturerCouponKeyPressed;
    private DevExpress.XtraGrid.Columns.GridColumn gcRefundKeyPressed;
    private DevExpress.XtraGrid.Columns.GridColumn gcCancelKeyPressed;
    private DevExpress.XtraGrid.Columns.GridColumn gcDepositKeyPressed;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riSaleTypeLookupEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riNormalCheckEdit;
    private DevExpress.XtraGrid.Columns.GridColumn gcWeightItem;
    private DevExpress.XtraGrid.Columns.GridColumn gcPounds;
    private DevExpress.XtraTab.XtraTabControl tabs;
    private DevExpress.XtraTab.XtraTabPage transDetailTabPage;
    private DevExpress.XtraTab.XtraTabPage transSummaryTabPage;
    private DevExpress.XtraGrid.GridControl transHeaderGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView transHeaderGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gcSeq;
    private DevExpress.XtraGrid.Columns.GridColumn gcExtCouponEnlargedQty;
    private DevExpress.XtraGrid.Columns.GridColumn gcExtQtyOrWeight;
    private DevExpress.XtraGrid.Columns.GridColumn gcExtSaleQty;

    /// <summary>
    /// Container that Dispose clears; the designer registers the grid helper and bar manager with
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riItemCode;
    private DevExpress.XtraGrid.Columns.GridColumn gcItemQty;
    private DevExpress.XtraGrid.Columns.GridColumn gcWeightOrVolumeKey;
    private DevExpress.XtraGrid.Columns.GridColumn gcQtyKey;

    #endregion

  }

 
}
