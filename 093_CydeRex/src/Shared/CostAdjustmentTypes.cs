/*
 * Shows cost adjustment types in the left grid and, for the focused type, its product cost
 * adjustment entries in the right grid, grouped and sorted by group code. Each change of the
 * focused type calls RefreshItems, which reloads the right grid from ProductCostAdjustmentService.
 * Toolbar handlers add and delete types, add a UPC to an existing group, delete entries and open
 * the selected UPCs. Editing Start Date, End Date, Amount or BatchId on one entry saves that value
 * to every entity with the same group code and copies it into every grid row of that group. When
 * the licensed store type is POS, the load handler disables the editing buttons and makes the
 * entries grid read-only before loading data.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

using CydeRex.UI;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Data;
using CydeRex.Shared.Args;
using System.Collections.Generic;
using CydeRex.Shared.Biz.Schema;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Convert = System.Convert;
using Settings = CydeRex.Settings;
using CydeRex.Data;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared
{
	/// <summary>
	/// Plugin screen built from CostAdjustmentTypesStartArgs; the constructor stores them in Args
	/// before the designer code creates the controls.
	/// </summary>
	[Caption("Cost Adjustments")]
	[SecurityRole("Suppliers")]
	[StartArgsType(typeof(CostAdjustmentTypesStartArgs))]
	[SmallImage("hand_money")]
	[LargeImage("hand_money_32x32")]
	public class CostAdjustmentTypes : PluginModule
	{
		DevExpress.XtraBars.BarManager barManager1;
		DevExpress.XtraBars.Bar toolbar;
		DevExpress.XtraBars.BarDockControl barDockControlTop;
		DevExpress.XtraBars.BarDockControl barDockControlBottom;
		DevExpress.XtraBars.BarDockControl barDockControlLeft;
		DevExpress.XtraBars.BarDockControl barDockControlRight;
		DevExpress.XtraBars.BarButtonItem closeButton;

		DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		/// <summary>
		/// Left grid; RefreshData binds it to the result of GetAll, and its one column,
		/// costAdjTypeCol, holds the type name that most handlers read from the focused row.
		/// </summary>
		DevExpress.XtraGrid.GridControl costAdjTypeGrid;
		DevExpress.XtraGrid.Views.Grid.GridView costAdjTypeGridView;
		private DevExpress.XtraGrid.Columns.GridColumn costAdjTypeCol;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private WELVANIX.UI.Controls.XtraGridHelper costAdjTypeGridHelper;
		private DevExpress.XtraBars.BarButtonItem newAdjustTypeButton;
		private DevExpress.XtraBars.BarButtonItem deleteAdjustTypeButton;
		/// <summary>
		/// Right grid; the designer binds it to the dataset's "Table", but RefreshItems replaces
		/// DataSource with the result of GetByAdjType, and the edit and add handlers expect that
		/// result to be a DataTable.
		/// </summary>
		private DevExpress.XtraGrid.GridControl itemGrid;
		/// <summary>
		/// Grouped by GroupCode with multi-select on, so selections and the focused row can be
		/// group rows as well as data rows, and handlers check IsDataRow.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riInflationFactorCol;
		private ProductCostAdjustmentDataset productCostAdjustmentDataset1;
		/// <summary>
		/// Hidden column whose int value is the key the delete handler uses to load each entity.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colRowId;
		private DevExpress.XtraGrid.Columns.GridColumn colUpc;
		private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
		private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
		private DevExpress.XtraGrid.Columns.GridColumn colCostAdjustmentType;
		/// <summary>
		/// Grouping column; its int value picks which entities a cell edit updates and which group
		/// a new UPC joins.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colGroupCode;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateDateTime;
		private DevExpress.XtraGrid.Columns.GridColumn colChangeDateTime;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
		private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
		private DevExpress.XtraGrid.Columns.GridColumn colProductTypeDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductStatusDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductAvailableDate;
		private DevExpress.XtraGrid.Columns.GridColumn colStatusModifiedDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSectionId;
		private DevExpress.XtraGrid.Columns.GridColumn colCategoryClassDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colReceiveByWeight;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayBrand;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayComment1;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayComment2;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayCOmment3;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute1;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute2;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute3;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute4;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute5;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute6;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute7;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute8;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute9;
		private DevExpress.XtraGrid.Columns.GridColumn colItemAttribute10;
		private DevExpress.XtraGrid.Columns.GridColumn colSoldAs;
		private DevExpress.XtraGrid.Columns.GridColumn colReviewedDate;
		private DevExpress.XtraGrid.Columns.GridColumn colWicPrintRestrict;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupBrandName;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupItemDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupPrintQty;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupSizeRange;
		private DevExpress.XtraGrid.Columns.GridColumn colBakeryMixType;
		private DevExpress.XtraGrid.Columns.GridColumn colBakeryMixAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colBakeryMixUOMCode;
		private DevExpress.XtraGrid.Columns.GridColumn colBakeryTransferAdjustment;
		private DevExpress.XtraGrid.Columns.GridColumn colGroupComment;
		private DevExpress.XtraGrid.Columns.GridColumn colProhibitChanges;
		private DevExpress.XtraGrid.Columns.GridColumn colScaleItem;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		/// <summary>
		/// Hyperlink editor on the UPC column; a single click opens the product.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
		private DevExpress.XtraBars.BarButtonItem deleteEntryButton;
		private DevExpress.XtraBars.BarButtonItem editItemsButton;
		private XtraGridHelper itemGridHelper;
		private BarButtonItem addItemButton;
		private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
		/// <summary>
		/// Hyperlink editor with one button on the BatchId column: the link opens the price batch
		/// and the button picks a batch from a lookup.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riBatchId;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Args is set before InitializeComponent, so it is already available when the controls are
		/// built.
		/// </summary>
		public CostAdjustmentTypes(CostAdjustmentTypesStartArgs args)
		{
			Args = args;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newAdjustTypeButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteAdjustTypeButton = new DevExpress.XtraBars.BarButtonItem();
            this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.addItemButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteEntryButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.costAdjTypeGrid = new DevExpress.XtraGrid.GridControl();
            this.costAdjTypeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.costAdjTypeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riInflationFactorCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.productCostAdjustmentDataset1 = new CydeRex.Shared.Biz.Schema.ProductCostAdjustmentDataset();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAdjustmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductAvailableDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveByWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayComment2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayCOmment3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAttribute10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReviewedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWicPrintRestrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupPrintQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupSizeRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakeryMixType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakeryMixAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakeryMixUOMCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBakeryTransferAdjustment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProhibitChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScaleItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.costAdjTypeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInflationFactorCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCostAdjustmentDataset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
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
            this.newAdjustTypeButton,
            this.deleteAdjustTypeButton,
            this.deleteEntryButton,
            this.editItemsButton,
            this.addItemButton});
            this.barManager1.MaxItemId = 6;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newAdjustTypeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteAdjustTypeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addItemButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteEntryButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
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
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newAdjustTypeButton
            // 
            this.newAdjustTypeButton.Caption = "New Adjustment Type";
            this.newAdjustTypeButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newAdjustTypeButton.Id = 1;
            this.newAdjustTypeButton.Name = "newAdjustTypeButton";
            this.newAdjustTypeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newAdjustTypeButton_ItemClick);
            // 
            // deleteAdjustTypeButton
            // 
            this.deleteAdjustTypeButton.Caption = "Delete Adjustment Type";
            this.deleteAdjustTypeButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteAdjustTypeButton.Id = 2;
            this.deleteAdjustTypeButton.Name = "deleteAdjustTypeButton";
            this.deleteAdjustTypeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteAdjustTypeButton_ItemClick);
            // 
            // editItemsButton
            // 
            this.editItemsButton.Caption = "Edit Items";
            this.editItemsButton.Glyph = global::CydeRex.UI.Properties.Resources.index;
            this.editItemsButton.Id = 4;
            this.editItemsButton.Name = "editItemsButton";
            this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
            // 
            // addItemButton
            // 
            this.addItemButton.Caption = "Add Item to Group";
            this.addItemButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.addItemButton.Id = 5;
            this.addItemButton.Name = "addItemButton";
            this.addItemButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addItemButton_ItemClick);
            // 
            // deleteEntryButton
            // 
            this.deleteEntryButton.Caption = "Delete Entry(s)";
            this.deleteEntryButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteEntryButton.Id = 3;
            this.deleteEntryButton.Name = "deleteEntryButton";
            this.deleteEntryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteEntryButton_ItemClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.costAdjTypeGrid);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Cost Adjust Types";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.itemGrid);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Current Entries";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(977, 491);
            this.splitContainerControl1.SplitterPosition = 120;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // costAdjTypeGrid
            // 
            this.costAdjTypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costAdjTypeGrid.Location = new System.Drawing.Point(0, 0);
            this.costAdjTypeGrid.MainView = this.costAdjTypeGridView;
            this.costAdjTypeGrid.Name = "costAdjTypeGrid";
            this.costAdjTypeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riInflationFactorCol});
            this.costAdjTypeGrid.Size = new System.Drawing.Size(120, 491);
            this.costAdjTypeGrid.TabIndex = 0;
            this.costAdjTypeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costAdjTypeGridView,
            this.gridView2});
            // 
            // costAdjTypeGridView
            // 
            this.costAdjTypeGridView.ColumnPanelRowHeight = 35;
            this.costAdjTypeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.costAdjTypeCol});
            this.costAdjTypeGridView.GridControl = this.costAdjTypeGrid;
            this.costAdjTypeGridView.Name = "costAdjTypeGridView";
            this.costAdjTypeGridView.OptionsView.ColumnAutoWidth = false;
            this.costAdjTypeGridView.OptionsView.ShowGroupPanel = false;
            this.costAdjTypeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.costAdjTypeGridView_FocusedRowChanged);
            // 
            // costAdjTypeCol
            // 
            this.costAdjTypeCol.AppearanceHeader.Options.UseTextOptions = true;
            this.costAdjTypeCol.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.costAdjTypeCol.Caption = "Type";
            this.costAdjTypeCol.FieldName = "CostAdjustmentType";
            this.costAdjTypeCol.Name = "costAdjTypeCol";
            this.costAdjTypeCol.OptionsColumn.AllowEdit = false;
            this.costAdjTypeCol.Visible = true;
            this.costAdjTypeCol.VisibleIndex = 0;
            this.costAdjTypeCol.Width = 93;
            // 
            // riInflationFactorCol
            // 
            this.riInflationFactorCol.Appearance.Options.UseTextOptions = true;
            this.riInflationFactorCol.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.riInflationFactorCol.AutoHeight = false;
            this.riInflationFactorCol.Mask.EditMask = "p";
            this.riInflationFactorCol.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.riInflationFactorCol.Name = "riInflationFactorCol";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.costAdjTypeGrid;
            this.gridView2.Name = "gridView2";
            // 
            // itemGrid
            // 
            this.itemGrid.DataMember = "Table";
            this.itemGrid.DataSource = this.productCostAdjustmentDataset1;
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 0);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc,
            this.riBatchId});
            this.itemGrid.Size = new System.Drawing.Size(851, 491);
            this.itemGrid.TabIndex = 0;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // productCostAdjustmentDataset1
            // 
            this.productCostAdjustmentDataset1.DataSetName = "ProductCostAdjustmentDataset";
            this.productCostAdjustmentDataset1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // itemGridView
            // 
            this.itemGridView.ColumnPanelRowHeight = 35;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowId,
            this.colUpc,
            this.colStartDate,
            this.colEndDate,
            this.colAmount,
            this.colCostAdjustmentType,
            this.colGroupCode,
            this.colCreateDateTime,
            this.colChangeDateTime,
            this.colBatchId,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colProductAvailableDate,
            this.colStatusModifiedDate,
            this.colSectionId,
            this.colCategoryClassDesc,
            this.colReceiveByWeight,
            this.colDisplayBrand,
            this.colDisplayDescription,
            this.colDisplayComment1,
            this.colDisplayComment2,
            this.colDisplayCOmment3,
            this.colItemAttribute1,
            this.colItemAttribute2,
            this.colItemAttribute3,
            this.colItemAttribute4,
            this.colItemAttribute5,
            this.colItemAttribute6,
            this.colItemAttribute7,
            this.colItemAttribute8,
            this.colItemAttribute9,
            this.colItemAttribute10,
            this.colSoldAs,
            this.colReviewedDate,
            this.colWicPrintRestrict,
            this.colGroupBrandName,
            this.colGroupItemDescription,
            this.colGroupPrintQty,
            this.colGroupSizeRange,
            this.colBakeryMixType,
            this.colBakeryMixAmount,
            this.colBakeryMixUOMCode,
            this.colBakeryTransferAdjustment,
            this.colGroupComment,
            this.colProhibitChanges,
            this.colScaleItem});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.GroupCount = 1;
            this.itemGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", null, "({0} items)")});
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.itemGridView_CellValueChanged);
            // 
            // colRowId
            // 
            this.colRowId.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRowId.Caption = "RowId";
            this.colRowId.FieldName = "RowId";
            this.colRowId.Name = "colRowId";
            this.colRowId.OptionsColumn.AllowEdit = false;
            this.colRowId.Width = 45;
            // 
            // colUpc
            // 
            this.colUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpc.Caption = "Upc";
            this.colUpc.ColumnEdit = this.riUpc;
            this.colUpc.FieldName = "Upc";
            this.colUpc.Name = "colUpc";
            this.colUpc.Visible = true;
            this.colUpc.VisibleIndex = 0;
            this.colUpc.Width = 129;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
            // 
            // colStartDate
            // 
            this.colStartDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 6;
            this.colStartDate.Width = 59;
            // 
            // colEndDate
            // 
            this.colEndDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colEndDate.Caption = "End Date";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 7;
            this.colEndDate.Width = 56;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Amount";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 60;
            // 
            // colCostAdjustmentType
            // 
            this.colCostAdjustmentType.AppearanceHeader.Options.UseTextOptions = true;
            this.colCostAdjustmentType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCostAdjustmentType.Caption = "Adjustment Type";
            this.colCostAdjustmentType.CustomizationCaption = "CostAdjustmentType";
            this.colCostAdjustmentType.FieldName = "CostAdjustmentType";
            this.colCostAdjustmentType.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colCostAdjustmentType.Name = "colCostAdjustmentType";
            this.colCostAdjustmentType.OptionsColumn.AllowEdit = false;
            this.colCostAdjustmentType.Width = 73;
            // 
            // colGroupCode
            // 
            this.colGroupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupCode.Caption = "Group Code";
            this.colGroupCode.FieldName = "GroupCode";
            this.colGroupCode.GroupFormat.FormatString = "{0}: {1} ({2} items)";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.OptionsColumn.AllowEdit = false;
            this.colGroupCode.Width = 57;
            // 
            // colCreateDateTime
            // 
            this.colCreateDateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCreateDateTime.Caption = "Created";
            this.colCreateDateTime.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colCreateDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDateTime.FieldName = "CreateDateTime";
            this.colCreateDateTime.Name = "colCreateDateTime";
            this.colCreateDateTime.OptionsColumn.AllowEdit = false;
            this.colCreateDateTime.Width = 62;
            // 
            // colChangeDateTime
            // 
            this.colChangeDateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colChangeDateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colChangeDateTime.Caption = "ChangeDateTime";
            this.colChangeDateTime.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colChangeDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colChangeDateTime.FieldName = "ChangeDateTime";
            this.colChangeDateTime.Name = "colChangeDateTime";
            this.colChangeDateTime.OptionsColumn.AllowEdit = false;
            // 
            // colBatchId
            // 
            this.colBatchId.Caption = "BatchId";
            this.colBatchId.ColumnEdit = this.riBatchId;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 9;
            // 
            // riBatchId
            // 
            this.riBatchId.AutoHeight = false;
            this.riBatchId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riBatchId.Name = "riBatchId";
            this.riBatchId.SingleClick = true;
            this.riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riBatchId_OpenLink);
            this.riBatchId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riBatchId_ButtonClick);
            // 
            // colBrandName
            // 
            this.colBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            this.colBrandName.Width = 82;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 2;
            this.colBrandItemDescription.Width = 146;
            // 
            // colProductSize
            // 
            this.colProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductSize.Caption = "Size";
            this.colProductSize.CustomizationCaption = "Product Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 52;
            // 
            // colProductUOM
            // 
            this.colProductUOM.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductUOM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductUOM.Caption = "UOM";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 48;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "Dept #";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentName.Caption = "Dept Name";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            // 
            // colProductTypeDescription
            // 
            this.colProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductTypeDescription.Caption = "Product Type";
            this.colProductTypeDescription.FieldName = "ProductTypeDescription";
            this.colProductTypeDescription.Name = "colProductTypeDescription";
            this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
            // 
            // colProductStatusDescription
            // 
            this.colProductStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductStatusDescription.Caption = "Product Status";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
            this.colProductStatusDescription.Visible = true;
            this.colProductStatusDescription.VisibleIndex = 5;
            this.colProductStatusDescription.Width = 65;
            // 
            // colProductAvailableDate
            // 
            this.colProductAvailableDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductAvailableDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductAvailableDate.Caption = "ProductAvailableDate";
            this.colProductAvailableDate.FieldName = "ProductAvailableDate";
            this.colProductAvailableDate.Name = "colProductAvailableDate";
            this.colProductAvailableDate.OptionsColumn.AllowEdit = false;
            // 
            // colStatusModifiedDate
            // 
            this.colStatusModifiedDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatusModifiedDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colStatusModifiedDate.Caption = "StatusModifiedDate";
            this.colStatusModifiedDate.FieldName = "StatusModifiedDate";
            this.colStatusModifiedDate.Name = "colStatusModifiedDate";
            this.colStatusModifiedDate.OptionsColumn.AllowEdit = false;
            // 
            // colSectionId
            // 
            this.colSectionId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSectionId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSectionId.Caption = "SectionId";
            this.colSectionId.FieldName = "SectionId";
            this.colSectionId.Name = "colSectionId";
            this.colSectionId.OptionsColumn.AllowEdit = false;
            // 
            // colCategoryClassDesc
            // 
            this.colCategoryClassDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colCategoryClassDesc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCategoryClassDesc.Caption = "CategoryClassDesc";
            this.colCategoryClassDesc.FieldName = "CategoryClassDesc";
            this.colCategoryClassDesc.Name = "colCategoryClassDesc";
            this.colCategoryClassDesc.OptionsColumn.AllowEdit = false;
            // 
            // colReceiveByWeight
            // 
            this.colReceiveByWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiveByWeight.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReceiveByWeight.Caption = "ReceiveByWeight";
            this.colReceiveByWeight.FieldName = "ReceiveByWeight";
            this.colReceiveByWeight.Name = "colReceiveByWeight";
            this.colReceiveByWeight.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayBrand
            // 
            this.colDisplayBrand.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisplayBrand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayBrand.Caption = "DisplayBrand";
            this.colDisplayBrand.FieldName = "DisplayBrand";
            this.colDisplayBrand.Name = "colDisplayBrand";
            this.colDisplayBrand.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayDescription
            // 
            this.colDisplayDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisplayDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayDescription.Caption = "DisplayDescription";
            this.colDisplayDescription.FieldName = "DisplayDescription";
            this.colDisplayDescription.Name = "colDisplayDescription";
            this.colDisplayDescription.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayComment1
            // 
            this.colDisplayComment1.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisplayComment1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayComment1.Caption = "DisplayComment1";
            this.colDisplayComment1.FieldName = "DisplayComment1";
            this.colDisplayComment1.Name = "colDisplayComment1";
            this.colDisplayComment1.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayComment2
            // 
            this.colDisplayComment2.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisplayComment2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayComment2.Caption = "DisplayComment2";
            this.colDisplayComment2.FieldName = "DisplayComment2";
            this.colDisplayComment2.Name = "colDisplayComment2";
            this.colDisplayComment2.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayCOmment3
            // 
            this.colDisplayCOmment3.AppearanceHeader.Options.UseTextOptions = true;
            this.colDisplayCOmment3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDisplayCOmment3.Caption = "DisplayCOmment3";
            this.colDisplayCOmment3.FieldName = "DisplayCOmment3";
            this.colDisplayCOmment3.Name = "colDisplayCOmment3";
            this.colDisplayCOmment3.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute1
            // 
            this.colItemAttribute1.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute1.Caption = "ItemAttribute1";
            this.colItemAttribute1.FieldName = "ItemAttribute1";
            this.colItemAttribute1.Name = "colItemAttribute1";
            this.colItemAttribute1.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute2
            // 
            this.colItemAttribute2.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute2.Caption = "ItemAttribute2";
            this.colItemAttribute2.FieldName = "ItemAttribute2";
            this.colItemAttribute2.Name = "colItemAttribute2";
            this.colItemAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute3
            // 
            this.colItemAttribute3.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute3.Caption = "ItemAttribute3";
            this.colItemAttribute3.FieldName = "ItemAttribute3";
            this.colItemAttribute3.Name = "colItemAttribute3";
            this.colItemAttribute3.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute4
            // 
            this.colItemAttribute4.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute4.Caption = "ItemAttribute4";
            this.colItemAttribute4.FieldName = "ItemAttribute4";
            this.colItemAttribute4.Name = "colItemAttribute4";
            this.colItemAttribute4.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute5
            // 
            this.colItemAttribute5.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute5.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute5.Caption = "ItemAttribute5";
            this.colItemAttribute5.FieldName = "ItemAttribute5";
            this.colItemAttribute5.Name = "colItemAttribute5";
            this.colItemAttribute5.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute6
            // 
            this.colItemAttribute6.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute6.Caption = "ItemAttribute6";
            this.colItemAttribute6.FieldName = "ItemAttribute6";
            this.colItemAttribute6.Name = "colItemAttribute6";
            this.colItemAttribute6.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute7
            // 
            this.colItemAttribute7.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute7.Caption = "ItemAttribute7";
            this.colItemAttribute7.FieldName = "ItemAttribute7";
            this.colItemAttribute7.Name = "colItemAttribute7";
            this.colItemAttribute7.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute8
            // 
            this.colItemAttribute8.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute8.Caption = "ItemAttribute8";
            this.colItemAttribute8.FieldName = "ItemAttribute8";
            this.colItemAttribute8.Name = "colItemAttribute8";
            this.colItemAttribute8.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute9
            // 
            this.colItemAttribute9.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute9.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute9.Caption = "ItemAttribute9";
            this.colItemAttribute9.FieldName = "ItemAttribute9";
            this.colItemAttribute9.Name = "colItemAttribute9";
            this.colItemAttribute9.OptionsColumn.AllowEdit = false;
            // 
            // colItemAttribute10
            // 
            this.colItemAttribute10.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAttribute10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemAttribute10.Caption = "ItemAttribute10";
            this.colItemAttribute10.FieldName = "ItemAttribute10";
            this.colItemAttribute10.Name = "colItemAttribute10";
            this.colItemAttribute10.OptionsColumn.AllowEdit = false;
            // 
            // colSoldAs
            // 
            this.colSoldAs.AppearanceHeader.Options.UseTextOptions = true;
            this.colSoldAs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSoldAs.Caption = "SoldAs";
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.OptionsColumn.AllowEdit = false;
            // 
            // colReviewedDate
            // 
            this.colReviewedDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colReviewedDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReviewedDate.Caption = "ReviewedDate";
            this.colReviewedDate.FieldName = "ReviewedDate";
            this.colReviewedDate.Name = "colReviewedDate";
            this.colReviewedDate.OptionsColumn.AllowEdit = false;
            // 
            // colWicPrintRestrict
            // 
            this.colWicPrintRestrict.AppearanceHeader.Options.UseTextOptions = true;
            this.colWicPrintRestrict.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWicPrintRestrict.Caption = "WicPrintRestrict";
            this.colWicPrintRestrict.FieldName = "WicPrintRestrict";
            this.colWicPrintRestrict.Name = "colWicPrintRestrict";
            this.colWicPrintRestrict.OptionsColumn.AllowEdit = false;
            // 
            // colGroupBrandName
            // 
            this.colGroupBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupBrandName.Caption = "GroupBrandName";
            this.colGroupBrandName.FieldName = "GroupBrandName";
            this.colGroupBrandName.Name = "colGroupBrandName";
            this.colGroupBrandName.OptionsColumn.AllowEdit = false;
            // 
            // colGroupItemDescription
            // 
            this.colGroupItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupItemDescription.Caption = "GroupItemDescription";
            this.colGroupItemDescription.FieldName = "GroupItemDescription";
            this.colGroupItemDescription.Name = "colGroupItemDescription";
            this.colGroupItemDescription.OptionsColumn.AllowEdit = false;
            // 
            // colGroupPrintQty
            // 
            this.colGroupPrintQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupPrintQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupPrintQty.Caption = "GroupPrintQty";
            this.colGroupPrintQty.FieldName = "GroupPrintQty";
            this.colGroupPrintQty.Name = "colGroupPrintQty";
            this.colGroupPrintQty.OptionsColumn.AllowEdit = false;
            // 
            // colGroupSizeRange
            // 
            this.colGroupSizeRange.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupSizeRange.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupSizeRange.Caption = "GroupSizeRange";
            this.colGroupSizeRange.FieldName = "GroupSizeRange";
            this.colGroupSizeRange.Name = "colGroupSizeRange";
            this.colGroupSizeRange.OptionsColumn.AllowEdit = false;
            // 
            // colBakeryMixType
            // 
            this.colBakeryMixType.AppearanceHeader.Options.UseTextOptions = true;
            this.colBakeryMixType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBakeryMixType.Caption = "BakeryMixType";
            this.colBakeryMixType.FieldName = "BakeryMixType";
            this.colBakeryMixType.Name = "colBakeryMixType";
            this.colBakeryMixType.OptionsColumn.AllowEdit = false;
            // 
            // colBakeryMixAmount
            // 
            this.colBakeryMixAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBakeryMixAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBakeryMixAmount.Caption = "BakeryMixAmount";
            this.colBakeryMixAmount.FieldName = "BakeryMixAmount";
            this.colBakeryMixAmount.Name = "colBakeryMixAmount";
            this.colBakeryMixAmount.OptionsColumn.AllowEdit = false;
            // 
            // colBakeryMixUOMCode
            // 
            this.colBakeryMixUOMCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBakeryMixUOMCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBakeryMixUOMCode.Caption = "BakeryMixUOMCode";
            this.colBakeryMixUOMCode.FieldName = "BakeryMixUOMCode";
            this.colBakeryMixUOMCode.Name = "colBakeryMixUOMCode";
            this.colBakeryMixUOMCode.OptionsColumn.AllowEdit = false;
            // 
            // colBakeryTransferAdjustment
            // 
            this.colBakeryTransferAdjustment.AppearanceHeader.Options.UseTextOptions = true;
            this.colBakeryTransferAdjustment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBakeryTransferAdjustment.Caption = "BakeryTransferAdjustment";
            this.colBakeryTransferAdjustment.FieldName = "BakeryTransferAdjustment";
            this.colBakeryTransferAdjustment.Name = "colBakeryTransferAdjustment";
            this.colBakeryTransferAdjustment.OptionsColumn.AllowEdit = false;
            // 
            // colGroupComment
            // 
            this.colGroupComment.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupComment.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colGroupComment.Caption = "GroupComment";
            this.colGroupComment.FieldName = "GroupComment";
            this.colGroupComment.Name = "colGroupComment";
            this.colGroupComment.OptionsColumn.AllowEdit = false;
            // 
            // colProhibitChanges
            // 
            this.colProhibitChanges.AppearanceHeader.Options.UseTextOptions = true;
            this.colProhibitChanges.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProhibitChanges.Caption = "ProhibitChanges";
            this.colProhibitChanges.FieldName = "ProhibitChanges";
            this.colProhibitChanges.Name = "colProhibitChanges";
            this.colProhibitChanges.OptionsColumn.AllowEdit = false;
            // 
            // colScaleItem
            // 
            this.colScaleItem.AppearanceHeader.Options.UseTextOptions = true;
            this.colScaleItem.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScaleItem.Caption = "ScaleItem";
            this.colScaleItem.FieldName = "ScaleItem";
            this.colScaleItem.Name = "colScaleItem";
            this.colScaleItem.OptionsColumn.AllowEdit = false;
            // 
            // costAdjTypeGridHelper
            // 
            this.costAdjTypeGridHelper.CurrentLayoutName = null;
            this.costAdjTypeGridHelper.EmptyGridText = "No data to display";
            this.costAdjTypeGridHelper.GridControl = this.costAdjTypeGrid;
            this.costAdjTypeGridHelper.NamedLayouts = null;
            this.costAdjTypeGridHelper.PrintHeaderALeft = "Cost Adjustment Types";
            this.costAdjTypeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.costAdjTypeGridHelper.UserConfig = null;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            this.itemGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.itemGridHelper_CustomHeaderFooter);
            // 
            // CostAdjustmentTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CostAdjustmentTypes";
            this.Size = new System.Drawing.Size(977, 517);
            this.Load += new System.EventHandler(this.CostAdjustmentTypes_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInflationFactorCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productCostAdjustmentDataset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costAdjTypeGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

		/// <summary>
		/// Closes the plugin through the base class.
		/// </summary>
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		#region CostAdjCategory

        /// <summary>
        /// Runs once on load: applies the POS restrictions first, then loads the type grid.
        /// </summary>
        private void CostAdjustmentTypes_Load(object sender, EventArgs e)
		{
            // On POS store types every add, delete and group-edit path is turned off, leaving only
            // viewing and the hyperlink columns.
            if (Settings.Licensing.StoreType == StoreType.POS)
		    {
		        newAdjustTypeButton.Enabled = false;
		        deleteAdjustTypeButton.Enabled = false;
		        addItemButton.Enabled = false;
		        deleteEntryButton.Enabled = false;

		        foreach (GridColumn column in itemGridView.Columns)
		        {
		            // Columns with a ColumnEdit (the UPC and BatchId hyperlinks) are skipped so
		            // their links can still be clicked; all other columns become non-editable.
		            if (column.ColumnEdit != null)
		            {
		                continue;
		            }
		            column.OptionsColumn.AllowEdit = false;
		        }
		        // Disables the batch lookup button, so a batch cannot be picked and pushed to a
		        // whole group.
		        riBatchId.Buttons[0].Enabled = false;
		        // Makes the whole entries view read-only, so itemGridView_CellValueChanged cannot
		        // be reached by editing.
		        itemGridView.OptionsBehavior.ReadOnly = true;
		    }

		    RefreshData();
		}

		/// <summary>
		/// Reloads every type from a fresh service and rebinds the left grid; it does not reload
		/// the entries grid itself.
		/// </summary>
		private void RefreshData()
		{
			CostAdjustmentTypeMasterService masterService = new CostAdjustmentTypeMasterService();
			costAdjTypeGrid.DataSource = masterService.GetAll();
		}

        private void RefreshItems()
        {
            // Null when the type grid has no focused row; the value is passed to GetByAdjType
            // unchanged.
            string costAdjType = this.costAdjTypeGridView.GetFocusedRowCellValue(this.costAdjTypeCol) as string;

            // The wait cursor is scoped to the query and the rebinding of the entries grid.
            using (CursorChanger cr = new CursorChanger())
            {
                ProductCostAdjustmentService productCostAdjustmentService = new ProductCostAdjustmentService();
                this.itemGrid.DataSource = productCostAdjustmentService.GetByAdjType(costAdjType);
            }
        }

		/// <summary>
		/// Prompts for a new type name, refuses a name already on file, saves it with a zero
		/// inflation factor and appends it to the grid without a reload.
		/// </summary>
		private void newAdjustTypeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string adjustName = "";
			DevExpress.XtraEditors.Mask.MaskProperties builder = new DevExpress.XtraEditors.Mask.MaskProperties();
            builder.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			// Accepts 0 to 10 letters, digits or spaces, so an empty name also passes the mask.
			builder.EditMask = @"[0-9A-Za-z ]{0,10}";

			DialogResult result = WELVANIX.UI.Messenger.AskOkCancelStringMasked("New Adjustment Type:", "CydeRex", builder, this.ParentForm, ref adjustName);
			// Any result other than OK abandons the add.
			if (result != DialogResult.OK) return;

			CostAdjustmentTypeMasterService masterService = new CostAdjustmentTypeMasterService();
			// The lookup always returns an entity; IsNew false means the name already exists, and
			// IsNew true means this same entity is the one saved below.
			CostAdjustmentTypeMasterEntity masterEntity = masterService.GetByCostAdjustmentType(adjustName);
			if (!masterEntity.IsNew)
			{
				WELVANIX.UI.Messenger.Show(string.Format("Cost adjustment type '{0}' is already on-file.", adjustName), this.ParentForm);
				return;
			}

			// New types always start with a 0.0 inflation factor.
			masterEntity.InflationFactor = 0.0M;
			masterService.SaveEntity(masterEntity, true);

			//refresh category grid
			this.costAdjTypeGridView.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.costAdjTypeGridView_FocusedRowChanged);
			// FocusedRowChanged is detached on the line above, so appending and focusing this
			// local row does not call RefreshItems; it is attached again once the name is set.
			this.costAdjTypeGridView.AddNewRow();
			this.costAdjTypeGridView.SetFocusedRowCellValue(this.costAdjTypeCol, masterEntity.CostAdjustmentType);
			this.costAdjTypeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.costAdjTypeGridView_FocusedRowChanged);
		}

		/// <summary>
		/// Deletes the focused type, but only when no product cost adjustment entity uses it and
		/// the user confirms.
		/// </summary>
		private void deleteAdjustTypeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (this.costAdjTypeGridView.FocusedRowHandle < 0) return;

			string adjustName = this.costAdjTypeGridView.GetFocusedRowCellValue(this.costAdjTypeCol) as string;
            using (CursorChanger changer = new CursorChanger())
			{
				ProductCostAdjustmentService productCostAdjustmentService = new ProductCostAdjustmentService();
				EntityCollection<ProductCostAdjustmentEntity> productCostAdjustmentCollection = productCostAdjustmentService.GetEntitiesByAdjType(adjustName);
				// Any entity still using the type blocks the delete, so entries never point at a
				// missing type.
				if (productCostAdjustmentCollection.Count != 0)
				{
					WELVANIX.UI.Messenger.Show(string.Format("Cannot delete cost adjustment type '{0}' because it is in-use.", adjustName), this.ParentForm);
					return;
				}

				DialogResult result = WELVANIX.UI.Messenger.AskOkCancel(String.Format("Delete cost adjustment type '{0}'?", adjustName), this.ParentForm);
				if (result != DialogResult.OK) return;

                // Delete the Entity

                CostAdjustmentTypeMasterService masterService = new CostAdjustmentTypeMasterService();
                CostAdjustmentTypeMasterEntity masterEntity = masterService.GetByCostAdjustmentType(adjustName);
                // The type is already gone from the database, so the method returns without
                // refreshing the grid.
                if (masterEntity.IsNew == true) return;

                masterService.DeleteEntity(masterEntity);

				// Reloads the type list so the deleted type disappears.
				RefreshData();
			}
		}

		/// <summary>
		/// Every focus change in the type grid reloads the entries for the newly focused type.
		/// </summary>
		private void costAdjTypeGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshItems();
		}

        /// <summary>
        /// Deletes the selected entries one entity at a time after a single confirmation, then
        /// reloads the entries grid.
        /// </summary>
        private void deleteEntryButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is done when no row is focused.
            if (this.itemGridView.FocusedRowHandle < 0) return;

            List<int> rows = new List<int>();
            // With no selection the focused row alone is used; otherwise every selected row handle
            // is used, including group rows.
            if (this.itemGridView.SelectedRowsCount == 0) rows.Add(this.itemGridView.FocusedRowHandle);
            else rows.AddRange(this.itemGridView.GetSelectedRows());

            // The count shown includes group rows that are skipped later, e.g. one group row plus
            // two entries reads "Delete 3 entries?" but deletes 2.
            DialogResult result = WELVANIX.UI.Messenger.AskOkCancel(String.Format("Delete {0} entries?", rows.Count), this.ParentForm);
            if (result != DialogResult.OK) return;

            using (CursorChanger changer = new CursorChanger())
            {
                ProductCostAdjustmentService cAService = new ProductCostAdjustmentService();
                foreach (int row in rows)
                {
                    // Group rows carry no RowId, so they are skipped.
                    if (this.itemGridView.IsDataRow(row) == false) continue;

                    // Each entity is loaded by RowId and deleted separately, so a failure partway
                    // leaves the earlier rows deleted.
                    int rowId = (int)this.itemGridView.GetRowCellValue(row, this.colRowId);
                    ProductCostAdjustmentEntity entity = cAService.GetByRowId(rowId);
                    cAService.DeleteEntity(entity);
                }
            }
            // Reloads the current type so deleted rows disappear from the grid.
            RefreshItems();
        }
		#endregion

        /// <summary>
        /// Opens the clicked UPC; Handled = true stops the editor's own link handling.
        /// </summary>
        private void riUpc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            SharedUtils.HandleOpenUpc(e.EditValue.ToString());
            e.Handled = true;
        }

        /// <summary>
        /// Gathers the distinct UPCs of the selected data rows and opens them together.
        /// </summary>
        private void editItemsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable dt = this.itemGrid.DataSource as DataTable;
            // Nothing happens unless the grid is bound to a non-empty DataTable.
            if (dt == null || dt.Rows.Count == 0) return;

            List<string> upcs = new List<string>();
            // Only the selected rows count; unlike the delete handler, the focused row is not used
            // when nothing is selected.
            int[] rows = this.itemGridView.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                if (this.itemGridView.IsDataRow(rows[i]))
                {
                    // string.Format turns a null cell into an empty string.
                    string upc = string.Format("{0}", this.itemGridView.GetRowCellValue(rows[i], colUpc));
                    // Duplicates are dropped: if three selected rows share one UPC, that UPC is
                    // sent once.
                    if (!upcs.Contains(upc)) upcs.Add(upc);
                }
            }

            if (upcs.Count == 0) return;
            SharedUtils.HandleOpenUpcList(upcs);
        }

        /// <summary>
        /// Print header text; with no focused type it reads just " Cost Adjustments".
        /// </summary>
        private void itemGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            e.HeaderALeftText = string.Format("{0} Cost Adjustments", costAdjTypeGridView.GetFocusedRowCellValue(costAdjTypeCol));
        }

        /// <summary>
        /// Pushes a change to one entry's dates, amount or batch to its whole group, both in the
        /// database and in the grid.
        /// </summary>
        private void itemGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Other columns are ignored; these four are the only ones edited at group level.
            if ((e.Column == colStartDate) || (e.Column == colEndDate) || (e.Column == colAmount) || (e.Column == colBatchId))
            {
                using (CursorChanger changer = new CursorChanger())
                {
                    // The group code comes from the focused row, which is the row being edited.
                    int groupCode = (int) itemGridView.GetFocusedRowCellValue(colGroupCode);
                    ProductCostAdjustmentService service = new ProductCostAdjustmentService();
                    // Loads every entity with this group code from the database, not only the rows
                    // shown under the current type.
                    EntityCollection<ProductCostAdjustmentEntity> col = service.GetByGroupCode(groupCode);
                    if (col.Count == 0)
                    {
                        Messenger.Show(string.Format("No data found for group code '{0}'.", groupCode), ParentForm);
                        return;
                    }
                    else
                    {
                        foreach (ProductCostAdjustmentEntity entity in col)
                        {
                            // e.Value is cast straight to the column's type; a BatchId cleared to
                            // DBNull would fail this cast.
                            if (e.Column == colStartDate) entity.StartDate = (DateTime) e.Value;
                            else if (e.Column == colEndDate) entity.EndDate = (DateTime) e.Value;
                            else if (e.Column == colAmount) entity.Amount = (decimal) e.Value;
                            else if (e.Column == colBatchId) entity.BatchId = (int) e.Value;
                            // Each updated entity gets the same change time.
                            entity.ChangeDateTime = DateTime.Now;
                        }

                        // All entities of the group go into one unit of work and are saved in a
                        // single call.
                        UnitOfWork2 unitOfWork = new UnitOfWork2();
                        unitOfWork.AddCollectionForSave(col);
                        service.SaveUnitOfWork(unitOfWork, this.Name);

                        // The edited row's parent is its group row; every child of that group gets
                        // the new value, so the grid matches the save without reloading.
                        int row = itemGridView.GetParentRowHandle(e.RowHandle);
                        int count = itemGridView.GetChildRowCount(row);
                        for (int i = 0; i < count; i++)
                        {
                            int iRow = itemGridView.GetChildRowHandle(row, i);
                            DataRow dr = itemGridView.GetDataRow(iRow);
                            dr[e.Column.FieldName] = e.Value;
                        }

                        // The count is the number of grid rows in the group, e.g. editing Amount
                        // in a three-row group reports "3 entries updated.".
                        Messenger.Show(string.Format("{0} entries updated.", count), ParentForm);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a UPC to the group of the focused entry, copying that entry's dates, amount, type
        /// and batch.
        /// </summary>
        private void addItemButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string upc = "";
            DevExpress.XtraEditors.Mask.MaskProperties builder = new DevExpress.XtraEditors.Mask.MaskProperties();
            builder.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Up to 13 digits; ExpandUpc below turns the input into the stored UPC form.
            builder.EditMask = @"\d{0,13}";

            DialogResult result = WELVANIX.UI.Messenger.AskOkCancelStringMasked("Upc", "Add Item to Group", builder, this.ParentForm, ref upc);
            // Only Cancel stops here; any other dialog result continues.
            if (result == DialogResult.Cancel) return;

            upc = WELVANIX.Common.StringUtils.ExpandUpc(upc);
            // An empty expanded UPC ends the add without a message.
            if (upc == string.Empty) return;

            using (CursorChanger changer = new CursorChanger())
            {
                ProductService productService = new ProductService();
                ProductEntity productEntity = productService.GetProductByUpc(upc);
                // IsNew means no product with this UPC exists.
                if (productEntity.IsNew)
                {
                    Messenger.Show(string.Format("Upc '{0}' is not-on-file.", upc), ParentForm);
                    return;
                }

                DataRow drCAType = null;
                // If a group row is focused, its first child entry supplies the group values
                // instead.
                if (!itemGridView.IsDataRow(itemGridView.FocusedRowHandle))
                {
                    int rhParent = itemGridView.GetChildRowHandle(itemGridView.FocusedRowHandle, 0);
                    drCAType = itemGridView.GetDataRow(rhParent);
                }
                else
                    drCAType = itemGridView.GetDataRow(itemGridView.FocusedRowHandle);
                // Null when no usable row is focused, e.g. the grid is empty.
                if (drCAType == null)
                {
                    Messenger.Show("Select an entry in the group to add the item to.", ParentForm);
                    return;
                }

                ProductCostAdjustmentService service = new ProductCostAdjustmentService();
                var dt = service.GetByGroupCodeAndUpc((int)drCAType["GroupCode"], upc);
                // A UPC may appear only once within a group code.
                if (dt.Rows.Count > 0)
                {
                    Messenger.Warn(string.Format("Upc {0} is already assigned to group code {1:n0}",
                                                 upc, (int) drCAType["GroupCode"]), ParentForm);
                    return;
                }

                ProductCostAdjustmentEntity entity = new ProductCostAdjustmentEntity();
                entity.Upc = upc;
                entity.StartDate = (DateTime) drCAType["StartDate"];
                entity.EndDate = (DateTime) drCAType["EndDate"];
                entity.Amount = (decimal) drCAType["Amount"];
                entity.InflationFactor = 0.0m;
                entity.GroupCode = (int) drCAType["GroupCode"];
                entity.CreateDateTime = DateTime.Now;
                entity.CostAdjustmentType = (string) drCAType["CostAdjustmentType"];
                // A DBNull batch cannot be cast to int, so the field is set to null through
                // SetNewFieldValue instead.
                if (drCAType["BatchId"] != DBNull.Value)
                    entity.BatchId = (int) drCAType["BatchId"];
                else
                    entity.SetNewFieldValue(10, null);

                // Saves the new entity before the grid is updated.
                service.SaveEntity(entity, true);

                // Re-queries the saved row so the grid row holds the columns the query returns;
                // Rows[0] expects the save above to have stored it.
                dt = service.GetByGroupCodeAndUpc(entity.GroupCode, entity.Upc);
                DataRow newRow = dt.Rows[0];
                DataTable table = itemGrid.DataSource as DataTable;
                DataRow newRowItems = table.NewRow();
                // Copies the queried values into a new row of the bound table, so the entry
                // appears without reloading the grid.
                newRowItems.ItemArray = newRow.ItemArray;
                table.Rows.Add(newRowItems);
            }
        }

        /// <summary>
        /// Opens the price batch in the clicked cell, after checking that it still exists.
        /// </summary>
        private void riBatchId_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // An empty batch cell has nothing to open.
            if (e.EditValue == null || e.EditValue == DBNull.Value) return;

            int batchId = (int) e.EditValue;
            // The database connection is used only for the existence check and is disposed before
            // the batch screen opens.
            using (AppDb dbAppDb = new AppDb(NewConnection(), Name))
            {
                ProductBatchHeader entity = dbAppDb.ProductBatchHeader.Get(batchId);
                if (entity == null)
                {
                    Messenger.Show(String.Format("Price batch {0:g0} no longer exists.", batchId), ParentForm);
                    return;
                }
            }

            using (CursorChanger changer = new CursorChanger())
            {
                PriceBatchStartArgs args = new PriceBatchStartArgs(batchId);
                // Opens the price batch screen for this batch through the UI controller.
                UIController.CreatePlugin(args);

            }
        }

        /// <summary>
        /// Lets the user pick a price batch from a list, newest first, and writes its BatchId into
        /// the focused entry.
        /// </summary>
        private void riBatchId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (CursorChanger changer = new CursorChanger())
            {
                GenericLookup dlg = new GenericLookup("Price Batch", "Choose a price batch.",
                                "SELECT BatchId, StartDate, EndDate, Description FROM ProductBatchHeader ORDER BY BatchId DESC",
                                WELVANIX.Data.DataController.DefaultConnection.ConnectString, ParentForm);
                DialogResult result = dlg.Show();
                // Closing the lookup with anything but OK leaves the cell unchanged.
                if (result != DialogResult.OK) return;

                // Setting the cell raises itemGridView_CellValueChanged, which applies the chosen
                // batch to the whole group; CloseEditor and UpdateCurrentRow then commit the row.
                itemGridView.SetFocusedRowCellValue(colBatchId, dlg._dr["BatchId"]);
                itemGridView.CloseEditor();
                itemGridView.UpdateCurrentRow();
            }
        }
    }
}
