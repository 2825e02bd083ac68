using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraGrid.Columns;
using CydeRex.Store.Args;

namespace CydeRex.Store
{
	[SmallImage("cube_green")]
	[Caption("Order")]
	[SecurityRole("Ordering")]
	[StartArgsType(typeof(OrderPageStartArgs))]
	[ProhibitAutoStart]
	public partial class OrderPage : PluginModule
	{
		#region Designer
		/// <summary>
		/// Designer-generated layout; edit through the form designer, since hand edits here are
		/// overwritten when the form is regenerated.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderPage));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
			this.gcXrefPri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.biClose = new DevExpress.XtraBars.BarButtonItem();
			this.biSave = new DevExpress.XtraBars.BarButtonItem();
			this.biRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.biPrint = new DevExpress.XtraBars.BarButtonItem();
			this.biAuditTrail = new DevExpress.XtraBars.BarButtonItem();
			this.biAddItem = new DevExpress.XtraBars.BarButtonItem();
			this.biSearch = new DevExpress.XtraBars.BarButtonItem();
			this.biCloseOrder = new DevExpress.XtraBars.BarButtonItem();
			this.biTransmit = new DevExpress.XtraBars.BarButtonItem();
			this.biReopen = new DevExpress.XtraBars.BarButtonItem();
			this.biCopy = new DevExpress.XtraBars.BarButtonItem();
			this.biBackRoom = new DevExpress.XtraBars.BarButtonItem();
			this.biDeleteLines = new DevExpress.XtraBars.BarButtonItem();
			this.biEditItems = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.chkCustomMixFlg = new DevExpress.XtraEditors.CheckEdit();
			this.txtPoNmbr = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.deDelivDt = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.chkAbsFlg = new DevExpress.XtraEditors.CheckEdit();
			this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtOrderStatus = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtCaseCount = new DevExpress.XtraEditors.TextEdit();
			this.txtLineCount = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txtTotalCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
			this.tabBottom = new DevExpress.XtraTab.XtraTabControl();
			this.tpDealsAndSales = new DevExpress.XtraTab.XtraTabPage();
			this.scDealsAndSales = new DevExpress.XtraEditors.SplitContainerControl();
			this.grdAllow = new DevExpress.XtraGrid.GridControl();
			this.gvAllow = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAllowType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowDays = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riAllowBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.gcAllowUnitAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.itemWeeklySalesGrid1 = new CydeRex.Shared.ItemWeeklySalesGrid();
			this.tpXrefUpc = new DevExpress.XtraTab.XtraTabPage();
			this.grdXrefUpc = new DevExpress.XtraGrid.GridControl();
			this.gvXrefUpc = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcXrefOrdDescr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefUpc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefSupplierSku = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riXrefSupplierSkuButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcXrefFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefCaseWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefProductCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefProductStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefShipType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefLongName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefUpcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefUpcBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcXrefSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riXrefSupplierSkuTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.tpXrefSku = new DevExpress.XtraTab.XtraTabPage();
			this.grdXrefSku = new DevExpress.XtraGrid.GridControl();
			this.xrefSkuGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.tpOrdHistory = new DevExpress.XtraTab.XtraTabPage();
			this.grdHistory = new DevExpress.XtraGrid.GridControl();
			this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcHistoryOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistoryOrdId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistoryDelivDt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistoryPoNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistoryCustomMixFlg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistorySupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistoryConfNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcHistorySupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.itemInfoPanel1 = new CydeRex.Shared.ItemInfoPanel();
			this.scTop = new DevExpress.XtraEditors.SplitContainerControl();
			this.lblConfNmbr = new DevExpress.XtraEditors.LabelControl();
			this.txtConfNmbr = new DevExpress.XtraEditors.TextEdit();
			this.lblOrderDueTime = new DevExpress.XtraEditors.LabelControl();
			this.grdDetail = new DevExpress.XtraGrid.GridControl();
			this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcLineNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLineType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcOrderCd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riOrderCd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riOrdQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcPackageSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcShipType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcProductCost = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcFac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowAmt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAllowCnt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcQtyOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcReclaimFlg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcProductUom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riPosValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ghDetail = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.tmrFocusedRowChanged = new System.Windows.Forms.Timer(this.components);
			this.ghAllow = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.xtraGridHelper1 = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.ghXrefSku = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.ghXrefUpc = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.ghHistory = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomMixFlg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNmbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDelivDt.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDelivDt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAbsFlg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaseCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLineCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabBottom)).BeginInit();
			this.tabBottom.SuspendLayout();
			this.tpDealsAndSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scDealsAndSales)).BeginInit();
			this.scDealsAndSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAllow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAllow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riAllowBatchId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.tpXrefUpc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdXrefUpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvXrefUpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riXrefSupplierSkuButtonEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riXrefSupplierSkuTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.tpXrefSku.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdXrefSku)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrefSkuGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
			this.tpOrdHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scTop)).BeginInit();
			this.scTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtConfNmbr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riOrderCd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riOrdQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riPosValid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ghDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ghAllow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ghXrefSku)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ghXrefUpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ghHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// gcXrefPri
			// 
			this.gcXrefPri.Caption = "Prim.";
			this.gcXrefPri.FieldName = "PRI";
			this.gcXrefPri.Name = "gcXrefPri";
			this.gcXrefPri.OptionsColumn.AllowEdit = false;
			this.gcXrefPri.Visible = true;
			this.gcXrefPri.VisibleIndex = 0;
			this.gcXrefPri.Width = 50;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Prim.";
			this.gridColumn5.FieldName = "PRI";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			this.gridColumn5.Width = 50;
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
            this.biTransmit,
            this.biSave,
            this.biCloseOrder,
            this.biReopen,
            this.biRefresh,
            this.biPrint,
            this.biAuditTrail,
            this.biDeleteLines,
            this.biBackRoom,
            this.biClose,
            this.biAddItem,
            this.biEditItems,
            this.biSearch,
            this.biCopy});
			this.barManager1.MaxItemId = 14;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Tools";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biAuditTrail, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biAddItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Caption, this.biSearch, "Add By Search", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biCloseOrder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biTransmit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biReopen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biCopy),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biBackRoom, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Caption, this.biDeleteLines, "Delete Rows", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biEditItems, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableClose = true;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Tools";
			// 
			// biClose
			// 
			this.biClose.Caption = "Close";
			this.biClose.Id = 9;
			this.biClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
			this.biClose.Name = "biClose";
			this.biClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biClose_ItemClick);
			// 
			// biSave
			// 
			this.biSave.Caption = "Save";
			this.biSave.Id = 1;
			this.biSave.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
			this.biSave.Name = "biSave";
			this.biSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSave_ItemClick);
			// 
			// biRefresh
			// 
			this.biRefresh.Caption = "Refresh";
			this.biRefresh.Id = 4;
			this.biRefresh.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.biRefresh.Name = "biRefresh";
			this.biRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRefresh_ItemClick);
			// 
			// biPrint
			// 
			this.biPrint.Caption = "Print";
			this.biPrint.Id = 5;
			this.biPrint.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
			this.biPrint.Name = "biPrint";
			this.biPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrint_ItemClick);
			// 
			// biAuditTrail
			// 
			this.biAuditTrail.Caption = "Audit Trail";
			this.biAuditTrail.Id = 6;
			this.biAuditTrail.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.audit_history;
			this.biAuditTrail.Name = "biAuditTrail";
			this.biAuditTrail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAuditTrail_ItemClick);
			// 
			// biAddItem
			// 
			this.biAddItem.Caption = "New Line";
			this.biAddItem.Id = 10;
			this.biAddItem.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
			this.biAddItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
			this.biAddItem.Name = "biAddItem";
			this.biAddItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAddItem_ItemClock);
			// 
			// biSearch
			// 
			this.biSearch.Caption = "Search";
			this.biSearch.Id = 12;
			this.biSearch.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flashlight;
			this.biSearch.Name = "biSearch";
			this.biSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSearch_ItemClick);
			// 
			// biCloseOrder
			// 
			this.biCloseOrder.Caption = "Close";
			this.biCloseOrder.Id = 2;
			this.biCloseOrder.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flag_yellow;
			this.biCloseOrder.Name = "biCloseOrder";
			this.biCloseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCloseOrder_ItemClick);
			// 
			// biTransmit
			// 
			this.biTransmit.Caption = "Transmit";
			this.biTransmit.Id = 0;
			this.biTransmit.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
			this.biTransmit.Name = "biTransmit";
			this.biTransmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTransmit_ItemClick);
			// 
			// biReopen
			// 
			this.biReopen.Caption = "Re-Open";
			this.biReopen.Id = 3;
			this.biReopen.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.undo;
			this.biReopen.Name = "biReopen";
			this.biReopen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biReopen_ItemClick);
			// 
			// biCopy
			// 
			this.biCopy.Caption = "Copy";
			this.biCopy.Id = 13;
			this.biCopy.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.copy;
			this.biCopy.Name = "biCopy";
			this.biCopy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.biCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCopy_ItemClick);
			// 
			// biBackRoom
			// 
			this.biBackRoom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.biBackRoom.Caption = "Back Room > 0";
			this.biBackRoom.Id = 8;
			this.biBackRoom.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flag_red;
			this.biBackRoom.Name = "biBackRoom";
			this.biBackRoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBackRoom_ItemClick);
			// 
			// biDeleteLines
			// 
			this.biDeleteLines.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.biDeleteLines.Caption = "Delete Rows";
			this.biDeleteLines.Id = 7;
			this.biDeleteLines.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.row_delete;
			this.biDeleteLines.Name = "biDeleteLines";
			this.biDeleteLines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDeleteLines_ItemClick);
			// 
			// biEditItems
			// 
			this.biEditItems.Caption = "Edit Items";
			this.biEditItems.Id = 11;
			this.biEditItems.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
			this.biEditItems.Name = "biEditItems";
			this.biEditItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEditItems_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1288, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 665);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1288, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 634);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1288, 31);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 634);
			// 
			// chkCustomMixFlg
			// 
			this.chkCustomMixFlg.Location = new System.Drawing.Point(3, 214);
			this.chkCustomMixFlg.Name = "chkCustomMixFlg";
			this.chkCustomMixFlg.Properties.Caption = "Custom Mix";
			this.chkCustomMixFlg.Size = new System.Drawing.Size(75, 19);
			this.chkCustomMixFlg.TabIndex = 4;
			this.chkCustomMixFlg.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// txtPoNmbr
			// 
			this.txtPoNmbr.Location = new System.Drawing.Point(3, 188);
			this.txtPoNmbr.Name = "txtPoNmbr";
			this.txtPoNmbr.Properties.MaxLength = 20;
			this.txtPoNmbr.Size = new System.Drawing.Size(133, 20);
			this.txtPoNmbr.TabIndex = 1;
			this.txtPoNmbr.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(3, 169);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(54, 13);
			this.labelControl3.TabIndex = 14;
			this.labelControl3.Text = "PO Number";
			// 
			// deDelivDt
			// 
			this.deDelivDt.EditValue = null;
			this.deDelivDt.Location = new System.Drawing.Point(3, 118);
			this.deDelivDt.Name = "deDelivDt";
			this.deDelivDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDelivDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDelivDt.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			this.deDelivDt.Properties.DisplayFormat.FormatString = "ddd M/d/y";
			this.deDelivDt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.deDelivDt.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			this.deDelivDt.Size = new System.Drawing.Size(133, 20);
			this.deDelivDt.TabIndex = 0;
			this.deDelivDt.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			this.deDelivDt.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.deDelivDt_EditValueChanging);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(3, 99);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(65, 13);
			this.labelControl2.TabIndex = 12;
			this.labelControl2.Text = "Delivery Date";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(3, 54);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(38, 13);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "Supplier";
			// 
			// chkAbsFlg
			// 
			this.chkAbsFlg.Location = new System.Drawing.Point(3, 238);
			this.chkAbsFlg.Name = "chkAbsFlg";
			this.chkAbsFlg.Properties.Caption = "Abs";
			this.chkAbsFlg.Size = new System.Drawing.Size(65, 19);
			this.chkAbsFlg.TabIndex = 18;
			this.chkAbsFlg.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkAbsFlg_EditValueChanging);
			// 
			// txtSupplier
			// 
			this.txtSupplier.Location = new System.Drawing.Point(3, 73);
			this.txtSupplier.Name = "txtSupplier";
			this.txtSupplier.Properties.MaxLength = 20;
			this.txtSupplier.Properties.ReadOnly = true;
			this.txtSupplier.Size = new System.Drawing.Size(133, 20);
			this.txtSupplier.TabIndex = 1;
			this.txtSupplier.TabStop = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(3, 6);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(31, 13);
			this.labelControl4.TabIndex = 24;
			this.labelControl4.Text = "Status";
			// 
			// txtOrderStatus
			// 
			this.txtOrderStatus.EditValue = "OPEN";
			this.txtOrderStatus.Location = new System.Drawing.Point(3, 25);
			this.txtOrderStatus.Name = "txtOrderStatus";
			this.txtOrderStatus.Properties.MaxLength = 20;
			this.txtOrderStatus.Properties.ReadOnly = true;
			this.txtOrderStatus.Size = new System.Drawing.Size(133, 20);
			this.txtOrderStatus.TabIndex = 0;
			this.txtOrderStatus.TabStop = false;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(3, 288);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(29, 13);
			this.labelControl5.TabIndex = 26;
			this.labelControl5.Text = "Cases";
			// 
			// txtCaseCount
			// 
			this.txtCaseCount.EditValue = "0";
			this.txtCaseCount.Location = new System.Drawing.Point(3, 307);
			this.txtCaseCount.Name = "txtCaseCount";
			this.txtCaseCount.Properties.DisplayFormat.FormatString = "n0";
			this.txtCaseCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCaseCount.Properties.MaxLength = 20;
			this.txtCaseCount.Properties.ReadOnly = true;
			this.txtCaseCount.Size = new System.Drawing.Size(65, 20);
			this.txtCaseCount.TabIndex = 27;
			this.txtCaseCount.TabStop = false;
			// 
			// txtLineCount
			// 
			this.txtLineCount.EditValue = "0";
			this.txtLineCount.Location = new System.Drawing.Point(74, 307);
			this.txtLineCount.Name = "txtLineCount";
			this.txtLineCount.Properties.DisplayFormat.FormatString = "n0";
			this.txtLineCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtLineCount.Properties.MaxLength = 20;
			this.txtLineCount.Properties.ReadOnly = true;
			this.txtLineCount.Size = new System.Drawing.Size(62, 20);
			this.txtLineCount.TabIndex = 29;
			this.txtLineCount.TabStop = false;
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(74, 288);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(24, 13);
			this.labelControl6.TabIndex = 28;
			this.labelControl6.Text = "Lines";
			// 
			// txtTotalCost
			// 
			this.txtTotalCost.EditValue = "0.00";
			this.txtTotalCost.Location = new System.Drawing.Point(3, 352);
			this.txtTotalCost.Name = "txtTotalCost";
			this.txtTotalCost.Properties.DisplayFormat.FormatString = "n2";
			this.txtTotalCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtTotalCost.Properties.MaxLength = 20;
			this.txtTotalCost.Properties.ReadOnly = true;
			this.txtTotalCost.Size = new System.Drawing.Size(133, 20);
			this.txtTotalCost.TabIndex = 31;
			this.txtTotalCost.TabStop = false;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(3, 333);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(72, 13);
			this.labelControl7.TabIndex = 30;
			this.labelControl7.Text = "Estimated Cost";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Appearance.BackColor = System.Drawing.Color.White;
			this.pnlBottom.Appearance.Options.UseBackColor = true;
			this.pnlBottom.Controls.Add(this.tabBottom);
			this.pnlBottom.Controls.Add(this.itemInfoPanel1);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 491);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(1288, 174);
			this.pnlBottom.TabIndex = 33;
			// 
			// tabBottom
			// 
			this.tabBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabBottom.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.tabBottom.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.tabBottom.Location = new System.Drawing.Point(351, 2);
			this.tabBottom.Name = "tabBottom";
			this.tabBottom.PaintStyleName = "PropertyView";
			this.tabBottom.SelectedTabPage = this.tpDealsAndSales;
			this.tabBottom.Size = new System.Drawing.Size(935, 170);
			this.tabBottom.TabIndex = 1;
			this.tabBottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDealsAndSales,
            this.tpXrefUpc,
            this.tpXrefSku,
            this.tpOrdHistory});
			// 
			// tpDealsAndSales
			// 
			this.tpDealsAndSales.Controls.Add(this.scDealsAndSales);
			this.tpDealsAndSales.Name = "tpDealsAndSales";
			this.tpDealsAndSales.Size = new System.Drawing.Size(933, 149);
			this.tpDealsAndSales.Text = "Deals/Sales";
			// 
			// scDealsAndSales
			// 
			this.scDealsAndSales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scDealsAndSales.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.scDealsAndSales.Location = new System.Drawing.Point(0, 0);
			this.scDealsAndSales.Name = "scDealsAndSales";
			// 
			// scDealsAndSales.Panel1
			// 
			this.scDealsAndSales.Panel1.Controls.Add(this.grdAllow);
			this.scDealsAndSales.Panel1.Text = "Panel1";
			// 
			// scDealsAndSales.Panel2
			// 
			this.scDealsAndSales.Panel2.Controls.Add(this.itemWeeklySalesGrid1);
			this.scDealsAndSales.Panel2.Text = "Panel2";
			this.scDealsAndSales.Size = new System.Drawing.Size(933, 149);
			this.scDealsAndSales.SplitterPosition = 545;
			this.scDealsAndSales.TabIndex = 3;
			// 
			// grdAllow
			// 
			this.grdAllow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdAllow.Location = new System.Drawing.Point(0, 0);
			this.grdAllow.MainView = this.gvAllow;
			this.grdAllow.MenuManager = this.barManager1;
			this.grdAllow.Name = "grdAllow";
			this.grdAllow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAllowBatchId});
			this.grdAllow.Size = new System.Drawing.Size(545, 149);
			this.grdAllow.TabIndex = 0;
			this.grdAllow.TabStop = false;
			this.grdAllow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAllow,
            this.gridView1});
			// 
			// gvAllow
			// 
			this.gvAllow.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gvAllow.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvAllow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAllowType,
            this.gcAllowDays,
            this.gcAllowAmount,
            this.gcAllowStartDate,
            this.gcAllowEndDate,
            this.gcAllowBatchId,
            this.gcAllowUnitAllowance});
			gridFormatRule1.Name = "Format0";
			gridFormatRule1.Rule = null;
			this.gvAllow.FormatRules.Add(gridFormatRule1);
			this.gvAllow.GridControl = this.grdAllow;
			this.gvAllow.Name = "gvAllow";
			this.gvAllow.OptionsView.ColumnAutoWidth = false;
			this.gvAllow.OptionsView.ShowGroupPanel = false;
			this.gvAllow.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAllow_RowCellStyle);
			// 
			// gcAllowType
			// 
			this.gcAllowType.Caption = "Type";
			this.gcAllowType.FieldName = "Type";
			this.gcAllowType.Name = "gcAllowType";
			this.gcAllowType.OptionsColumn.AllowEdit = false;
			this.gcAllowType.Visible = true;
			this.gcAllowType.VisibleIndex = 0;
			this.gcAllowType.Width = 52;
			// 
			// gcAllowDays
			// 
			this.gcAllowDays.Caption = "Days";
			this.gcAllowDays.FieldName = "Days";
			this.gcAllowDays.Name = "gcAllowDays";
			this.gcAllowDays.OptionsColumn.AllowEdit = false;
			this.gcAllowDays.Visible = true;
			this.gcAllowDays.VisibleIndex = 1;
			this.gcAllowDays.Width = 40;
			// 
			// gcAllowAmount
			// 
			this.gcAllowAmount.Caption = "Allow.";
			this.gcAllowAmount.FieldName = "Amount";
			this.gcAllowAmount.Name = "gcAllowAmount";
			this.gcAllowAmount.OptionsColumn.AllowEdit = false;
			this.gcAllowAmount.Visible = true;
			this.gcAllowAmount.VisibleIndex = 2;
			this.gcAllowAmount.Width = 60;
			// 
			// gcAllowStartDate
			// 
			this.gcAllowStartDate.Caption = "Start";
			this.gcAllowStartDate.DisplayFormat.FormatString = "ddd M/d/yy";
			this.gcAllowStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcAllowStartDate.FieldName = "StartDate";
			this.gcAllowStartDate.Name = "gcAllowStartDate";
			this.gcAllowStartDate.OptionsColumn.AllowEdit = false;
			this.gcAllowStartDate.Visible = true;
			this.gcAllowStartDate.VisibleIndex = 4;
			this.gcAllowStartDate.Width = 100;
			// 
			// gcAllowEndDate
			// 
			this.gcAllowEndDate.Caption = "End";
			this.gcAllowEndDate.DisplayFormat.FormatString = "ddd M/d/yy";
			this.gcAllowEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcAllowEndDate.FieldName = "EndDate";
			this.gcAllowEndDate.Name = "gcAllowEndDate";
			this.gcAllowEndDate.OptionsColumn.AllowEdit = false;
			this.gcAllowEndDate.Visible = true;
			this.gcAllowEndDate.VisibleIndex = 5;
			this.gcAllowEndDate.Width = 100;
			// 
			// gcAllowBatchId
			// 
			this.gcAllowBatchId.Caption = "BatchId";
			this.gcAllowBatchId.ColumnEdit = this.riAllowBatchId;
			this.gcAllowBatchId.DisplayFormat.FormatString = "n0";
			this.gcAllowBatchId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcAllowBatchId.FieldName = "BatchId";
			this.gcAllowBatchId.Name = "gcAllowBatchId";
			this.gcAllowBatchId.Visible = true;
			this.gcAllowBatchId.VisibleIndex = 6;
			this.gcAllowBatchId.Width = 60;
			// 
			// riAllowBatchId
			// 
			this.riAllowBatchId.AutoHeight = false;
			this.riAllowBatchId.Name = "riAllowBatchId";
			this.riAllowBatchId.SingleClick = true;
			this.riAllowBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riAllowBatchId_OpenLink);
			// 
			// gcAllowUnitAllowance
			// 
			this.gcAllowUnitAllowance.Caption = "Unit Allow.";
			this.gcAllowUnitAllowance.DisplayFormat.FormatString = "n2";
			this.gcAllowUnitAllowance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcAllowUnitAllowance.FieldName = "UnitAllowance";
			this.gcAllowUnitAllowance.Name = "gcAllowUnitAllowance";
			this.gcAllowUnitAllowance.OptionsColumn.AllowEdit = false;
			this.gcAllowUnitAllowance.Visible = true;
			this.gcAllowUnitAllowance.VisibleIndex = 3;
			this.gcAllowUnitAllowance.Width = 60;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.grdAllow;
			this.gridView1.Name = "gridView1";
			// 
			// itemWeeklySalesGrid1
			// 
			this.itemWeeklySalesGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemWeeklySalesGrid1.Location = new System.Drawing.Point(0, 0);
			this.itemWeeklySalesGrid1.Name = "itemWeeklySalesGrid1";
			this.itemWeeklySalesGrid1.Size = new System.Drawing.Size(383, 149);
			this.itemWeeklySalesGrid1.TabIndex = 2;
			this.itemWeeklySalesGrid1.TabStop = false;
			this.itemWeeklySalesGrid1.Upc = null;
			this.itemWeeklySalesGrid1.Weeks = 13;
			// 
			// tpXrefUpc
			// 
			this.tpXrefUpc.Controls.Add(this.grdXrefUpc);
			this.tpXrefUpc.Name = "tpXrefUpc";
			this.tpXrefUpc.Size = new System.Drawing.Size(933, 149);
			this.tpXrefUpc.Tag = "Xref/Upc";
			this.tpXrefUpc.Text = "Xref/Upc";
			// 
			// grdXrefUpc
			// 
			this.grdXrefUpc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdXrefUpc.Location = new System.Drawing.Point(0, 0);
			this.grdXrefUpc.MainView = this.gvXrefUpc;
			this.grdXrefUpc.Name = "grdXrefUpc";
			this.grdXrefUpc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riXrefSupplierSkuButtonEdit,
            this.riXrefSupplierSkuTextEdit});
			this.grdXrefUpc.Size = new System.Drawing.Size(933, 149);
			this.grdXrefUpc.TabIndex = 3;
			this.grdXrefUpc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvXrefUpc,
            this.gridView2});
			// 
			// gvXrefUpc
			// 
			this.gvXrefUpc.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.gvXrefUpc.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.gvXrefUpc.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.DetailTip.Options.UseFont = true;
			this.gvXrefUpc.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.Empty.Options.UseFont = true;
			this.gvXrefUpc.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.EvenRow.Options.UseFont = true;
			this.gvXrefUpc.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.FilterCloseButton.Options.UseFont = true;
			this.gvXrefUpc.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.FilterPanel.Options.UseFont = true;
			this.gvXrefUpc.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.FixedLine.Options.UseFont = true;
			this.gvXrefUpc.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.FocusedCell.Options.UseFont = true;
			this.gvXrefUpc.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.FooterPanel.Options.UseFont = true;
			this.gvXrefUpc.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.GroupButton.Options.UseFont = true;
			this.gvXrefUpc.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.GroupFooter.Options.UseFont = true;
			this.gvXrefUpc.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.GroupPanel.Options.UseFont = true;
			this.gvXrefUpc.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvXrefUpc.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.HideSelectionRow.Options.UseFont = true;
			this.gvXrefUpc.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.HorzLine.Options.UseFont = true;
			this.gvXrefUpc.Appearance.RowSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.RowSeparator.Options.UseFont = true;
			this.gvXrefUpc.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.SelectedRow.Options.UseFont = true;
			this.gvXrefUpc.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.gvXrefUpc.Appearance.VertLine.Options.UseFont = true;
			this.gvXrefUpc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcXrefOrdDescr,
            this.gcXrefUpc,
            this.gcXrefSupplierSku,
            this.gcXrefFac,
            this.gcXrefPri,
            this.gcXrefPackageSize,
            this.gcXrefCaseWeight,
            this.gcXrefProductCost,
            this.gcXrefProductStatus,
            this.gcXrefShipType,
            this.gcXrefLongName,
            this.gcXrefUpcBrandName,
            this.gcXrefUpcBrandItemDescription,
            this.gcXrefSupplierId});
			gridFormatRule2.ApplyToRow = true;
			gridFormatRule2.Column = this.gcXrefPri;
			gridFormatRule2.Name = "Blue If Primary";
			formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Blue;
			formatConditionRuleValue2.Appearance.Options.UseFont = true;
			formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue2.Value1 = "Y";
			gridFormatRule2.Rule = formatConditionRuleValue2;
			this.gvXrefUpc.FormatRules.Add(gridFormatRule2);
			this.gvXrefUpc.GridControl = this.grdXrefUpc;
			this.gvXrefUpc.Name = "gvXrefUpc";
			this.gvXrefUpc.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvXrefUpc.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvXrefUpc.OptionsView.ColumnAutoWidth = false;
			this.gvXrefUpc.OptionsView.ShowGroupPanel = false;
			this.gvXrefUpc.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefPri, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcXrefSupplierSku, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvXrefUpc.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvXrefUpc_CustomRowCellEdit);
			this.gvXrefUpc.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvXrefUpc_CustomUnboundColumnData);
			this.gvXrefUpc.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvXrefUpc_CustomColumnDisplayText);
			// 
			// gcXrefOrdDescr
			// 
			this.gcXrefOrdDescr.Caption = "Orderable Description";
			this.gcXrefOrdDescr.FieldName = "OrdDescription";
			this.gcXrefOrdDescr.Name = "gcXrefOrdDescr";
			this.gcXrefOrdDescr.OptionsColumn.AllowEdit = false;
			this.gcXrefOrdDescr.Visible = true;
			this.gcXrefOrdDescr.VisibleIndex = 2;
			this.gcXrefOrdDescr.Width = 186;
			// 
			// gcXrefUpc
			// 
			this.gcXrefUpc.Caption = "UPC";
			this.gcXrefUpc.FieldName = "UPC";
			this.gcXrefUpc.Name = "gcXrefUpc";
			this.gcXrefUpc.OptionsColumn.AllowEdit = false;
			this.gcXrefUpc.Visible = true;
			this.gcXrefUpc.VisibleIndex = 8;
			this.gcXrefUpc.Width = 120;
			// 
			// gcXrefSupplierSku
			// 
			this.gcXrefSupplierSku.Caption = "SKU";
			this.gcXrefSupplierSku.ColumnEdit = this.riXrefSupplierSkuButtonEdit;
			this.gcXrefSupplierSku.FieldName = "FormattedOrderCd";
			this.gcXrefSupplierSku.Name = "gcXrefSupplierSku";
			this.gcXrefSupplierSku.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gcXrefSupplierSku.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.gcXrefSupplierSku.Visible = true;
			this.gcXrefSupplierSku.VisibleIndex = 1;
			this.gcXrefSupplierSku.Width = 104;
			// 
			// riXrefSupplierSkuButtonEdit
			// 
			this.riXrefSupplierSkuButtonEdit.AutoHeight = false;
			editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
			this.riXrefSupplierSkuButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Swap", 60, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, serializableAppearanceObject1, serializableAppearanceObject4, serializableAppearanceObject3, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.riXrefSupplierSkuButtonEdit.Name = "riXrefSupplierSkuButtonEdit";
			this.riXrefSupplierSkuButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.riXrefSupplierSkuButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riXrefSupplierSkuButtonEdit_ButtonClick);
			// 
			// gcXrefFac
			// 
			this.gcXrefFac.Caption = "Facility";
			this.gcXrefFac.FieldName = "FAC";
			this.gcXrefFac.Name = "gcXrefFac";
			this.gcXrefFac.OptionsColumn.AllowEdit = false;
			this.gcXrefFac.Visible = true;
			this.gcXrefFac.VisibleIndex = 3;
			this.gcXrefFac.Width = 40;
			// 
			// gcXrefPackageSize
			// 
			this.gcXrefPackageSize.Caption = "Pack";
			this.gcXrefPackageSize.FieldName = "PackageSize";
			this.gcXrefPackageSize.Name = "gcXrefPackageSize";
			this.gcXrefPackageSize.OptionsColumn.AllowEdit = false;
			this.gcXrefPackageSize.Visible = true;
			this.gcXrefPackageSize.VisibleIndex = 4;
			this.gcXrefPackageSize.Width = 40;
			// 
			// gcXrefCaseWeight
			// 
			this.gcXrefCaseWeight.Caption = "Case Weight";
			this.gcXrefCaseWeight.FieldName = "CaseWeight";
			this.gcXrefCaseWeight.Name = "gcXrefCaseWeight";
			this.gcXrefCaseWeight.OptionsColumn.AllowEdit = false;
			this.gcXrefCaseWeight.Width = 85;
			// 
			// gcXrefProductCost
			// 
			this.gcXrefProductCost.Caption = "Cost";
			this.gcXrefProductCost.FieldName = "ProductCost";
			this.gcXrefProductCost.Name = "gcXrefProductCost";
			this.gcXrefProductCost.OptionsColumn.AllowEdit = false;
			this.gcXrefProductCost.Visible = true;
			this.gcXrefProductCost.VisibleIndex = 5;
			this.gcXrefProductCost.Width = 60;
			// 
			// gcXrefProductStatus
			// 
			this.gcXrefProductStatus.Caption = "Status";
			this.gcXrefProductStatus.FieldName = "ProductStatus";
			this.gcXrefProductStatus.Name = "gcXrefProductStatus";
			this.gcXrefProductStatus.OptionsColumn.AllowEdit = false;
			this.gcXrefProductStatus.Visible = true;
			this.gcXrefProductStatus.VisibleIndex = 6;
			this.gcXrefProductStatus.Width = 44;
			// 
			// gcXrefShipType
			// 
			this.gcXrefShipType.Caption = "ShipType";
			this.gcXrefShipType.FieldName = "ShipType";
			this.gcXrefShipType.Name = "gcXrefShipType";
			this.gcXrefShipType.OptionsColumn.AllowEdit = false;
			this.gcXrefShipType.Visible = true;
			this.gcXrefShipType.VisibleIndex = 7;
			this.gcXrefShipType.Width = 50;
			// 
			// gcXrefLongName
			// 
			this.gcXrefLongName.Caption = "Ship Type Descr";
			this.gcXrefLongName.FieldName = "LongName";
			this.gcXrefLongName.Name = "gcXrefLongName";
			this.gcXrefLongName.OptionsColumn.AllowEdit = false;
			this.gcXrefLongName.Width = 99;
			// 
			// gcXrefUpcBrandName
			// 
			this.gcXrefUpcBrandName.Caption = "Brand";
			this.gcXrefUpcBrandName.FieldName = "BrandName";
			this.gcXrefUpcBrandName.Name = "gcXrefUpcBrandName";
			this.gcXrefUpcBrandName.OptionsColumn.AllowEdit = false;
			this.gcXrefUpcBrandName.Visible = true;
			this.gcXrefUpcBrandName.VisibleIndex = 9;
			// 
			// gcXrefUpcBrandItemDescription
			// 
			this.gcXrefUpcBrandItemDescription.Caption = "Description";
			this.gcXrefUpcBrandItemDescription.FieldName = "BrandItemDescription";
			this.gcXrefUpcBrandItemDescription.Name = "gcXrefUpcBrandItemDescription";
			this.gcXrefUpcBrandItemDescription.OptionsColumn.AllowEdit = false;
			this.gcXrefUpcBrandItemDescription.Visible = true;
			this.gcXrefUpcBrandItemDescription.VisibleIndex = 10;
			// 
			// gcXrefSupplierId
			// 
			this.gcXrefSupplierId.Caption = "SuppId";
			this.gcXrefSupplierId.FieldName = "SupplierId";
			this.gcXrefSupplierId.Name = "gcXrefSupplierId";
			this.gcXrefSupplierId.OptionsColumn.AllowEdit = false;
			this.gcXrefSupplierId.Width = 51;
			// 
			// riXrefSupplierSkuTextEdit
			// 
			this.riXrefSupplierSkuTextEdit.AutoHeight = false;
			this.riXrefSupplierSkuTextEdit.Name = "riXrefSupplierSkuTextEdit";
			this.riXrefSupplierSkuTextEdit.ReadOnly = true;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.grdXrefUpc;
			this.gridView2.Name = "gridView2";
			// 
			// tpXrefSku
			// 
			this.tpXrefSku.Controls.Add(this.grdXrefSku);
			this.tpXrefSku.Name = "tpXrefSku";
			this.tpXrefSku.Size = new System.Drawing.Size(933, 149);
			this.tpXrefSku.Tag = "Xref/Sku";
			this.tpXrefSku.Text = "Xref/Sku";
			// 
			// grdXrefSku
			// 
			this.grdXrefSku.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdXrefSku.Location = new System.Drawing.Point(0, 0);
			this.grdXrefSku.MainView = this.xrefSkuGridView;
			this.grdXrefSku.Name = "grdXrefSku";
			this.grdXrefSku.Size = new System.Drawing.Size(933, 149);
			this.grdXrefSku.TabIndex = 4;
			this.grdXrefSku.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.xrefSkuGridView,
            this.gridView5});
			// 
			// xrefSkuGridView
			// 
			this.xrefSkuGridView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.DetailTip.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.Empty.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.FilterCloseButton.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.FilterPanel.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.FixedLine.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.FocusedCell.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.FooterPanel.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.GroupButton.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.xrefSkuGridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.HideSelectionRow.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.HorzLine.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.OddRow.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.Preview.Options.UseFont = true;
			this.xrefSkuGridView.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.xrefSkuGridView.Appearance.SelectedRow.Options.UseFont = true;
			this.xrefSkuGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
			styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
			styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
			styleFormatCondition2.Appearance.Options.UseFont = true;
			styleFormatCondition2.Appearance.Options.UseForeColor = true;
			styleFormatCondition2.ApplyToRow = true;
			styleFormatCondition2.Column = this.gridColumn5;
			styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition2.Value1 = "Y";
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Purple;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.gridColumn5;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Value1 = "";
			this.xrefSkuGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2,
            styleFormatCondition1});
			this.xrefSkuGridView.GridControl = this.grdXrefSku;
			this.xrefSkuGridView.Name = "xrefSkuGridView";
			this.xrefSkuGridView.OptionsBehavior.Editable = false;
			this.xrefSkuGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.xrefSkuGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.xrefSkuGridView.OptionsView.ColumnAutoWidth = false;
			this.xrefSkuGridView.OptionsView.ShowGroupPanel = false;
			this.xrefSkuGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Orderable Description";
			this.gridColumn1.FieldName = "OrdDescription";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			this.gridColumn1.Width = 186;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "UPC";
			this.gridColumn2.FieldName = "UPC";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 102;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "SKU";
			this.gridColumn3.FieldName = "SupplierSKU";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 60;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Facility";
			this.gridColumn4.FieldName = "FAC";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 6;
			this.gridColumn4.Width = 40;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Pack";
			this.gridColumn6.FieldName = "PackageSize";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 7;
			this.gridColumn6.Width = 40;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Case Weight";
			this.gridColumn7.FieldName = "CaseWeight";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Width = 85;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Cost";
			this.gridColumn8.FieldName = "ProductCost";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 8;
			this.gridColumn8.Width = 60;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Status";
			this.gridColumn9.FieldName = "ProductStatus";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 9;
			this.gridColumn9.Width = 44;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "ShipType";
			this.gridColumn10.FieldName = "ShipType";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 10;
			this.gridColumn10.Width = 50;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Ship Type Descr";
			this.gridColumn11.FieldName = "LongName";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Width = 99;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Brand";
			this.gridColumn12.FieldName = "BrandName";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 4;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Description";
			this.gridColumn13.FieldName = "BrandItemDescription";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 5;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "SuppId";
			this.gridColumn14.FieldName = "SupplierId";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Width = 51;
			// 
			// gridView5
			// 
			this.gridView5.GridControl = this.grdXrefSku;
			this.gridView5.Name = "gridView5";
			// 
			// tpOrdHistory
			// 
			this.tpOrdHistory.Controls.Add(this.grdHistory);
			this.tpOrdHistory.Name = "tpOrdHistory";
			this.tpOrdHistory.Size = new System.Drawing.Size(933, 149);
			this.tpOrdHistory.Text = "Order History";
			// 
			// grdHistory
			// 
			this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdHistory.Location = new System.Drawing.Point(0, 0);
			this.grdHistory.MainView = this.gvHistory;
			this.grdHistory.Name = "grdHistory";
			this.grdHistory.Size = new System.Drawing.Size(933, 149);
			this.grdHistory.TabIndex = 1;
			this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory,
            this.gridView3});
			// 
			// gvHistory
			// 
			this.gvHistory.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.gvHistory.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvHistory.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gvHistory.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHistoryOrderQty,
            this.gcHistoryOrdId,
            this.gcHistoryDelivDt,
            this.gcHistoryPoNmbr,
            this.gcHistoryCustomMixFlg,
            this.gcHistorySupplierId,
            this.gcHistoryConfNmbr,
            this.gcHistorySupplierName});
			this.gvHistory.GridControl = this.grdHistory;
			this.gvHistory.Name = "gvHistory";
			this.gvHistory.OptionsBehavior.Editable = false;
			this.gvHistory.OptionsCustomization.AllowFilter = false;
			this.gvHistory.OptionsCustomization.AllowGroup = false;
			this.gvHistory.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvHistory.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvHistory.OptionsView.ColumnAutoWidth = false;
			this.gvHistory.OptionsView.ShowGroupPanel = false;
			this.gvHistory.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcHistoryDelivDt, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// gcHistoryOrderQty
			// 
			this.gcHistoryOrderQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcHistoryOrderQty.AppearanceCell.Options.UseFont = true;
			this.gcHistoryOrderQty.Caption = "Order Qty";
			this.gcHistoryOrderQty.DisplayFormat.FormatString = "n0";
			this.gcHistoryOrderQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcHistoryOrderQty.FieldName = "OrderQty";
			this.gcHistoryOrderQty.Name = "gcHistoryOrderQty";
			this.gcHistoryOrderQty.Visible = true;
			this.gcHistoryOrderQty.VisibleIndex = 2;
			this.gcHistoryOrderQty.Width = 60;
			// 
			// gcHistoryOrdId
			// 
			this.gcHistoryOrdId.Caption = "Order #";
			this.gcHistoryOrdId.DisplayFormat.FormatString = "n0";
			this.gcHistoryOrdId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcHistoryOrdId.FieldName = "OrdId";
			this.gcHistoryOrdId.Name = "gcHistoryOrdId";
			this.gcHistoryOrdId.Visible = true;
			this.gcHistoryOrdId.VisibleIndex = 0;
			this.gcHistoryOrdId.Width = 60;
			// 
			// gcHistoryDelivDt
			// 
			this.gcHistoryDelivDt.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcHistoryDelivDt.AppearanceCell.Options.UseFont = true;
			this.gcHistoryDelivDt.Caption = "Delivery Date";
			this.gcHistoryDelivDt.DisplayFormat.FormatString = "ddd M/d/yy";
			this.gcHistoryDelivDt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gcHistoryDelivDt.FieldName = "DelivDt";
			this.gcHistoryDelivDt.Name = "gcHistoryDelivDt";
			this.gcHistoryDelivDt.Visible = true;
			this.gcHistoryDelivDt.VisibleIndex = 1;
			this.gcHistoryDelivDt.Width = 100;
			// 
			// gcHistoryPoNmbr
			// 
			this.gcHistoryPoNmbr.Caption = "Po #";
			this.gcHistoryPoNmbr.FieldName = "PoNmbr";
			this.gcHistoryPoNmbr.Name = "gcHistoryPoNmbr";
			this.gcHistoryPoNmbr.Visible = true;
			this.gcHistoryPoNmbr.VisibleIndex = 6;
			this.gcHistoryPoNmbr.Width = 52;
			// 
			// gcHistoryCustomMixFlg
			// 
			this.gcHistoryCustomMixFlg.Caption = "Custom Mix";
			this.gcHistoryCustomMixFlg.FieldName = "CustomMixFlg";
			this.gcHistoryCustomMixFlg.Name = "gcHistoryCustomMixFlg";
			this.gcHistoryCustomMixFlg.Visible = true;
			this.gcHistoryCustomMixFlg.VisibleIndex = 7;
			this.gcHistoryCustomMixFlg.Width = 61;
			// 
			// gcHistorySupplierId
			// 
			this.gcHistorySupplierId.Caption = "SupplierId";
			this.gcHistorySupplierId.FieldName = "SupplierId";
			this.gcHistorySupplierId.Name = "gcHistorySupplierId";
			this.gcHistorySupplierId.Visible = true;
			this.gcHistorySupplierId.VisibleIndex = 4;
			this.gcHistorySupplierId.Width = 60;
			// 
			// gcHistoryConfNmbr
			// 
			this.gcHistoryConfNmbr.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
			this.gcHistoryConfNmbr.AppearanceCell.Options.UseForeColor = true;
			this.gcHistoryConfNmbr.Caption = "Conf #";
			this.gcHistoryConfNmbr.FieldName = "ConfNmbr";
			this.gcHistoryConfNmbr.Name = "gcHistoryConfNmbr";
			this.gcHistoryConfNmbr.Visible = true;
			this.gcHistoryConfNmbr.VisibleIndex = 3;
			this.gcHistoryConfNmbr.Width = 85;
			// 
			// gcHistorySupplierName
			// 
			this.gcHistorySupplierName.Caption = "Supplier Name";
			this.gcHistorySupplierName.FieldName = "SupplierName";
			this.gcHistorySupplierName.Name = "gcHistorySupplierName";
			this.gcHistorySupplierName.Visible = true;
			this.gcHistorySupplierName.VisibleIndex = 5;
			this.gcHistorySupplierName.Width = 120;
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.grdHistory;
			this.gridView3.Name = "gridView3";
			// 
			// itemInfoPanel1
			// 
			this.itemInfoPanel1.CurrentLabelType = null;
			this.itemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.itemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.itemInfoPanel1.Location = new System.Drawing.Point(2, 2);
			this.itemInfoPanel1.Name = "itemInfoPanel1";
			this.itemInfoPanel1.Size = new System.Drawing.Size(349, 170);
			this.itemInfoPanel1.TabIndex = 0;
			this.itemInfoPanel1.TabStop = false;
			this.itemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.ItemInfoPanel.onUpcHyperlinkClick(this.itemInfoPanel1_UpcHyperlinkClick);
			// 
			// scTop
			// 
			this.scTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scTop.IsSplitterFixed = true;
			this.scTop.Location = new System.Drawing.Point(0, 31);
			this.scTop.Name = "scTop";
			// 
			// scTop.Panel1
			// 
			this.scTop.Panel1.Controls.Add(this.lblConfNmbr);
			this.scTop.Panel1.Controls.Add(this.txtConfNmbr);
			this.scTop.Panel1.Controls.Add(this.labelControl4);
			this.scTop.Panel1.Controls.Add(this.labelControl1);
			this.scTop.Panel1.Controls.Add(this.txtTotalCost);
			this.scTop.Panel1.Controls.Add(this.labelControl2);
			this.scTop.Panel1.Controls.Add(this.labelControl7);
			this.scTop.Panel1.Controls.Add(this.deDelivDt);
			this.scTop.Panel1.Controls.Add(this.txtLineCount);
			this.scTop.Panel1.Controls.Add(this.labelControl3);
			this.scTop.Panel1.Controls.Add(this.labelControl6);
			this.scTop.Panel1.Controls.Add(this.txtPoNmbr);
			this.scTop.Panel1.Controls.Add(this.txtCaseCount);
			this.scTop.Panel1.Controls.Add(this.chkCustomMixFlg);
			this.scTop.Panel1.Controls.Add(this.labelControl5);
			this.scTop.Panel1.Controls.Add(this.lblOrderDueTime);
			this.scTop.Panel1.Controls.Add(this.txtOrderStatus);
			this.scTop.Panel1.Controls.Add(this.chkAbsFlg);
			this.scTop.Panel1.Controls.Add(this.txtSupplier);
			this.scTop.Panel1.Text = "Panel1";
			// 
			// scTop.Panel2
			// 
			this.scTop.Panel2.Controls.Add(this.grdDetail);
			this.scTop.Panel2.Text = "Panel2";
			this.scTop.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.scTop.Size = new System.Drawing.Size(1288, 460);
			this.scTop.SplitterPosition = 143;
			this.scTop.TabIndex = 0;
			// 
			// lblConfNmbr
			// 
			this.lblConfNmbr.Location = new System.Drawing.Point(3, 404);
			this.lblConfNmbr.Name = "lblConfNmbr";
			this.lblConfNmbr.Size = new System.Drawing.Size(72, 13);
			this.lblConfNmbr.TabIndex = 32;
			this.lblConfNmbr.Text = "Confirmation #";
			// 
			// txtConfNmbr
			// 
			this.txtConfNmbr.Location = new System.Drawing.Point(3, 423);
			this.txtConfNmbr.Name = "txtConfNmbr";
			this.txtConfNmbr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtConfNmbr.Properties.Appearance.Options.UseFont = true;
			this.txtConfNmbr.Properties.MaxLength = 20;
			this.txtConfNmbr.Properties.ReadOnly = true;
			this.txtConfNmbr.Size = new System.Drawing.Size(133, 20);
			this.txtConfNmbr.TabIndex = 33;
			this.txtConfNmbr.TabStop = false;
			// 
			// lblOrderDueTime
			// 
			this.lblOrderDueTime.Appearance.BackColor = System.Drawing.Color.Black;
			this.lblOrderDueTime.Appearance.ForeColor = System.Drawing.Color.Lime;
			this.lblOrderDueTime.Appearance.Options.UseBackColor = true;
			this.lblOrderDueTime.Appearance.Options.UseForeColor = true;
			this.lblOrderDueTime.Appearance.Options.UseTextOptions = true;
			this.lblOrderDueTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblOrderDueTime.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.lblOrderDueTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblOrderDueTime.Location = new System.Drawing.Point(3, 144);
			this.lblOrderDueTime.Name = "lblOrderDueTime";
			this.lblOrderDueTime.Size = new System.Drawing.Size(134, 20);
			this.lblOrderDueTime.TabIndex = 17;
			this.lblOrderDueTime.Text = " hh:mm tt ddd M/d/y";
			// 
			// grdDetail
			// 
			this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode2.RelationName = "Level1";
			this.grdDetail.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
			this.grdDetail.Location = new System.Drawing.Point(0, 0);
			this.grdDetail.MainView = this.gvDetail;
			this.grdDetail.MenuManager = this.barManager1;
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPosValid,
            this.riOrderCd,
            this.riUpc,
            this.riOrdQty});
			this.grdDetail.Size = new System.Drawing.Size(1140, 460);
			this.grdDetail.TabIndex = 0;
			this.grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
			this.grdDetail.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetail_EditorKeyDown);
			// 
			// gvDetail
			// 
			this.gvDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gvDetail.Appearance.HeaderPanel.Options.UseFont = true;
			this.gvDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvDetail.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gvDetail.ColumnPanelRowHeight = 34;
			this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLineNmbr,
            this.gcLineType,
            this.gcOrderCd,
            this.gcOrderQty,
            this.gcUpc,
            this.gcPackageSize,
            this.gcShipType,
            this.gcProductCost,
            this.gcFac,
            this.gcAllowAmt,
            this.gcAllowCnt,
            this.gcQtyOnHand,
            this.gcReclaimFlg,
            this.gcSupplierId,
            this.gcSupplierName,
            this.gcBrandName,
            this.gcBrandItemDescription,
            this.gcProductSize,
            this.gcProductUom,
            this.gcPosValid});
			this.gvDetail.GridControl = this.grdDetail;
			this.gvDetail.Name = "gvDetail";
			this.gvDetail.NewItemRowText = "Click here to add item to order.  ESC twice to cancel.";
			this.gvDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			this.gvDetail.OptionsFind.FindDelay = 200;
			this.gvDetail.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
			this.gvDetail.OptionsFind.ShowCloseButton = false;
			this.gvDetail.OptionsFind.ShowFindButton = false;
			this.gvDetail.OptionsSelection.MultiSelect = true;
			this.gvDetail.OptionsView.ColumnAutoWidth = false;
			this.gvDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gvDetail.OptionsView.ShowGroupPanel = false;
			this.gvDetail.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLineNmbr, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gvDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvDetail_ShowingEditor);
			this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
			this.gvDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvDetail_FocusedColumnChanged);
			this.gvDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvDetail_InvalidRowException);
			this.gvDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvDetail_ValidateRow);
			this.gvDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDetail_CustomColumnDisplayText);
			this.gvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDetail_KeyDown);
			this.gvDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvDetail_ValidatingEditor);
			this.gvDetail.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvDetail_InvalidValueException);
			// 
			// gcLineNmbr
			// 
			this.gcLineNmbr.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
			this.gcLineNmbr.AppearanceCell.Options.UseBackColor = true;
			this.gcLineNmbr.Caption = "Line #";
			this.gcLineNmbr.DisplayFormat.FormatString = "n0";
			this.gcLineNmbr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcLineNmbr.FieldName = "LineNmbr";
			this.gcLineNmbr.Name = "gcLineNmbr";
			this.gcLineNmbr.OptionsColumn.AllowEdit = false;
			this.gcLineNmbr.OptionsColumn.AllowFocus = false;
			this.gcLineNmbr.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.gcLineNmbr.Visible = true;
			this.gcLineNmbr.VisibleIndex = 0;
			this.gcLineNmbr.Width = 44;
			// 
			// gcLineType
			// 
			this.gcLineType.Caption = "Line Type";
			this.gcLineType.FieldName = "LineType";
			this.gcLineType.Name = "gcLineType";
			this.gcLineType.OptionsColumn.AllowEdit = false;
			this.gcLineType.OptionsColumn.AllowFocus = false;
			this.gcLineType.Visible = true;
			this.gcLineType.VisibleIndex = 9;
			this.gcLineType.Width = 51;
			// 
			// gcOrderCd
			// 
			this.gcOrderCd.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcOrderCd.AppearanceCell.Options.UseFont = true;
			this.gcOrderCd.Caption = "Order Cd";
			this.gcOrderCd.ColumnEdit = this.riOrderCd;
			this.gcOrderCd.FieldName = "OrderCd";
			this.gcOrderCd.Name = "gcOrderCd";
			this.gcOrderCd.Visible = true;
			this.gcOrderCd.VisibleIndex = 1;
			this.gcOrderCd.Width = 81;
			// 
			// riOrderCd
			// 
			this.riOrderCd.AutoHeight = false;
			this.riOrderCd.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.riOrderCd.Mask.EditMask = "\\d{1,13}";
			this.riOrderCd.Mask.IgnoreMaskBlank = false;
			this.riOrderCd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riOrderCd.Mask.ShowPlaceHolders = false;
			this.riOrderCd.Name = "riOrderCd";
			// 
			// gcOrderQty
			// 
			this.gcOrderQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gcOrderQty.AppearanceCell.Options.UseFont = true;
			this.gcOrderQty.Caption = "Order Qty";
			this.gcOrderQty.ColumnEdit = this.riOrdQty;
			this.gcOrderQty.DisplayFormat.FormatString = "n0";
			this.gcOrderQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcOrderQty.FieldName = "OrderQty";
			this.gcOrderQty.Name = "gcOrderQty";
			this.gcOrderQty.Visible = true;
			this.gcOrderQty.VisibleIndex = 3;
			this.gcOrderQty.Width = 44;
			// 
			// riOrdQty
			// 
			this.riOrdQty.AutoHeight = false;
			this.riOrdQty.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.riOrdQty.Mask.EditMask = "[0-9]{1,5}";
			this.riOrdQty.Mask.IgnoreMaskBlank = false;
			this.riOrdQty.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riOrdQty.Mask.ShowPlaceHolders = false;
			this.riOrdQty.Name = "riOrdQty";
			// 
			// gcUpc
			// 
			this.gcUpc.Caption = "Upc";
			this.gcUpc.ColumnEdit = this.riUpc;
			this.gcUpc.FieldName = "Upc";
			this.gcUpc.Name = "gcUpc";
			this.gcUpc.Visible = true;
			this.gcUpc.VisibleIndex = 2;
			this.gcUpc.Width = 110;
			// 
			// riUpc
			// 
			this.riUpc.AutoHeight = false;
			this.riUpc.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.riUpc.Mask.EditMask = "\\d{1,13}";
			this.riUpc.Mask.IgnoreMaskBlank = false;
			this.riUpc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riUpc.Mask.ShowPlaceHolders = false;
			this.riUpc.Name = "riUpc";
			// 
			// gcPackageSize
			// 
			this.gcPackageSize.Caption = "Pack";
			this.gcPackageSize.DisplayFormat.FormatString = "n0";
			this.gcPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcPackageSize.FieldName = "PackageSize";
			this.gcPackageSize.Name = "gcPackageSize";
			this.gcPackageSize.OptionsColumn.AllowEdit = false;
			this.gcPackageSize.OptionsColumn.AllowFocus = false;
			this.gcPackageSize.Visible = true;
			this.gcPackageSize.VisibleIndex = 8;
			this.gcPackageSize.Width = 40;
			// 
			// gcShipType
			// 
			this.gcShipType.Caption = "Ship Type";
			this.gcShipType.FieldName = "ShipType";
			this.gcShipType.Name = "gcShipType";
			this.gcShipType.OptionsColumn.AllowEdit = false;
			this.gcShipType.OptionsColumn.AllowFocus = false;
			this.gcShipType.Visible = true;
			this.gcShipType.VisibleIndex = 10;
			this.gcShipType.Width = 40;
			// 
			// gcProductCost
			// 
			this.gcProductCost.Caption = "Case Cost";
			this.gcProductCost.DisplayFormat.FormatString = "n2";
			this.gcProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcProductCost.FieldName = "ProductCost";
			this.gcProductCost.Name = "gcProductCost";
			this.gcProductCost.OptionsColumn.AllowEdit = false;
			this.gcProductCost.OptionsColumn.AllowFocus = false;
			this.gcProductCost.Visible = true;
			this.gcProductCost.VisibleIndex = 5;
			this.gcProductCost.Width = 44;
			// 
			// gcFac
			// 
			this.gcFac.Caption = "Fac";
			this.gcFac.FieldName = "Fac";
			this.gcFac.Name = "gcFac";
			this.gcFac.OptionsColumn.AllowEdit = false;
			this.gcFac.OptionsColumn.AllowFocus = false;
			this.gcFac.Visible = true;
			this.gcFac.VisibleIndex = 11;
			this.gcFac.Width = 34;
			// 
			// gcAllowAmt
			// 
			this.gcAllowAmt.Caption = "Allow Amt";
			this.gcAllowAmt.DisplayFormat.FormatString = "n2";
			this.gcAllowAmt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcAllowAmt.FieldName = "AllowAmt";
			this.gcAllowAmt.Name = "gcAllowAmt";
			this.gcAllowAmt.OptionsColumn.AllowEdit = false;
			this.gcAllowAmt.OptionsColumn.AllowFocus = false;
			this.gcAllowAmt.Visible = true;
			this.gcAllowAmt.VisibleIndex = 6;
			this.gcAllowAmt.Width = 45;
			// 
			// gcAllowCnt
			// 
			this.gcAllowCnt.Caption = "# Allow";
			this.gcAllowCnt.DisplayFormat.FormatString = "n0";
			this.gcAllowCnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcAllowCnt.FieldName = "AllowCnt";
			this.gcAllowCnt.Name = "gcAllowCnt";
			this.gcAllowCnt.OptionsColumn.AllowEdit = false;
			this.gcAllowCnt.OptionsColumn.AllowFocus = false;
			this.gcAllowCnt.Visible = true;
			this.gcAllowCnt.VisibleIndex = 7;
			this.gcAllowCnt.Width = 34;
			// 
			// gcQtyOnHand
			// 
			this.gcQtyOnHand.Caption = "Back Room";
			this.gcQtyOnHand.DisplayFormat.FormatString = "n0";
			this.gcQtyOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcQtyOnHand.FieldName = "QtyOnHand";
			this.gcQtyOnHand.Name = "gcQtyOnHand";
			this.gcQtyOnHand.OptionsColumn.AllowEdit = false;
			this.gcQtyOnHand.OptionsColumn.AllowFocus = false;
			this.gcQtyOnHand.Visible = true;
			this.gcQtyOnHand.VisibleIndex = 4;
			this.gcQtyOnHand.Width = 42;
			// 
			// gcReclaimFlg
			// 
			this.gcReclaimFlg.Caption = "Reclaim Flg";
			this.gcReclaimFlg.FieldName = "ReclaimFlg";
			this.gcReclaimFlg.Name = "gcReclaimFlg";
			this.gcReclaimFlg.OptionsColumn.AllowEdit = false;
			this.gcReclaimFlg.OptionsColumn.AllowFocus = false;
			this.gcReclaimFlg.Visible = true;
			this.gcReclaimFlg.VisibleIndex = 19;
			this.gcReclaimFlg.Width = 62;
			// 
			// gcSupplierId
			// 
			this.gcSupplierId.Caption = "Supp Id.";
			this.gcSupplierId.FieldName = "SupplierId";
			this.gcSupplierId.Name = "gcSupplierId";
			this.gcSupplierId.OptionsColumn.AllowEdit = false;
			this.gcSupplierId.OptionsColumn.AllowFocus = false;
			this.gcSupplierId.Visible = true;
			this.gcSupplierId.VisibleIndex = 12;
			this.gcSupplierId.Width = 39;
			// 
			// gcSupplierName
			// 
			this.gcSupplierName.Caption = "Supp. Name";
			this.gcSupplierName.FieldName = "SupplierName";
			this.gcSupplierName.Name = "gcSupplierName";
			this.gcSupplierName.OptionsColumn.AllowEdit = false;
			this.gcSupplierName.OptionsColumn.AllowFocus = false;
			this.gcSupplierName.Visible = true;
			this.gcSupplierName.VisibleIndex = 13;
			this.gcSupplierName.Width = 103;
			// 
			// gcBrandName
			// 
			this.gcBrandName.Caption = "Brand";
			this.gcBrandName.FieldName = "BrandName";
			this.gcBrandName.Name = "gcBrandName";
			this.gcBrandName.OptionsColumn.AllowEdit = false;
			this.gcBrandName.OptionsColumn.AllowFocus = false;
			this.gcBrandName.Visible = true;
			this.gcBrandName.VisibleIndex = 14;
			this.gcBrandName.Width = 98;
			// 
			// gcBrandItemDescription
			// 
			this.gcBrandItemDescription.Caption = "Description";
			this.gcBrandItemDescription.FieldName = "BrandItemDescription";
			this.gcBrandItemDescription.Name = "gcBrandItemDescription";
			this.gcBrandItemDescription.OptionsColumn.AllowEdit = false;
			this.gcBrandItemDescription.OptionsColumn.AllowFocus = false;
			this.gcBrandItemDescription.Visible = true;
			this.gcBrandItemDescription.VisibleIndex = 15;
			this.gcBrandItemDescription.Width = 150;
			// 
			// gcProductSize
			// 
			this.gcProductSize.Caption = "Size";
			this.gcProductSize.DisplayFormat.FormatString = "#0.###";
			this.gcProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gcProductSize.FieldName = "ProductSize";
			this.gcProductSize.Name = "gcProductSize";
			this.gcProductSize.OptionsColumn.AllowEdit = false;
			this.gcProductSize.OptionsColumn.AllowFocus = false;
			this.gcProductSize.Visible = true;
			this.gcProductSize.VisibleIndex = 16;
			this.gcProductSize.Width = 49;
			// 
			// gcProductUom
			// 
			this.gcProductUom.Caption = "Uom";
			this.gcProductUom.FieldName = "ProductUom";
			this.gcProductUom.Name = "gcProductUom";
			this.gcProductUom.OptionsColumn.AllowEdit = false;
			this.gcProductUom.OptionsColumn.AllowFocus = false;
			this.gcProductUom.Visible = true;
			this.gcProductUom.VisibleIndex = 17;
			this.gcProductUom.Width = 39;
			// 
			// gcPosValid
			// 
			this.gcPosValid.Caption = "Pv";
			this.gcPosValid.ColumnEdit = this.riPosValid;
			this.gcPosValid.FieldName = "PosValid";
			this.gcPosValid.Name = "gcPosValid";
			this.gcPosValid.OptionsColumn.AllowEdit = false;
			this.gcPosValid.OptionsColumn.AllowFocus = false;
			this.gcPosValid.Visible = true;
			this.gcPosValid.VisibleIndex = 18;
			this.gcPosValid.Width = 30;
			// 
			// riPosValid
			// 
			this.riPosValid.AutoHeight = false;
			this.riPosValid.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
			this.riPosValid.Name = "riPosValid";
			// 
			// ghDetail
			// 
			this.ghDetail.CurrentLayoutName = null;
			this.ghDetail.EmptyGridText = "No data to display";
			this.ghDetail.FindPanelVisible = false;
			this.ghDetail.GridControl = this.grdDetail;
			this.ghDetail.NamedLayouts = null;
			this.ghDetail.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghDetail.UserConfig = null;
			// 
			// tmrFocusedRowChanged
			// 
			this.tmrFocusedRowChanged.Interval = 200;
			this.tmrFocusedRowChanged.Tick += new System.EventHandler(this.tmrFocusedRowChanged_Tick);
			// 
			// ghAllow
			// 
			this.ghAllow.CurrentLayoutName = null;
			this.ghAllow.EmptyGridText = "No data to display";
			this.ghAllow.FindPanelVisible = false;
			this.ghAllow.GridControl = this.grdAllow;
			this.ghAllow.NamedLayouts = null;
			this.ghAllow.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghAllow.UserConfig = null;
			// 
			// xtraGridHelper1
			// 
			this.xtraGridHelper1.CurrentLayoutName = null;
			this.xtraGridHelper1.EmptyGridText = "No data to display";
			this.xtraGridHelper1.FindPanelVisible = false;
			this.xtraGridHelper1.NamedLayouts = null;
			this.xtraGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.xtraGridHelper1.UserConfig = null;
			// 
			// ghXrefSku
			// 
			this.ghXrefSku.CurrentLayoutName = null;
			this.ghXrefSku.EmptyGridText = "No data to display";
			this.ghXrefSku.FindPanelVisible = false;
			this.ghXrefSku.GridControl = this.grdXrefSku;
			this.ghXrefSku.NamedLayouts = null;
			this.ghXrefSku.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghXrefSku.UserConfig = null;
			// 
			// ghXrefUpc
			// 
			this.ghXrefUpc.CurrentLayoutName = null;
			this.ghXrefUpc.EmptyGridText = "No data to display";
			this.ghXrefUpc.FindPanelVisible = false;
			this.ghXrefUpc.GridControl = this.grdXrefUpc;
			this.ghXrefUpc.NamedLayouts = null;
			this.ghXrefUpc.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghXrefUpc.UserConfig = null;
			// 
			// ghHistory
			// 
			this.ghHistory.CurrentLayoutName = null;
			this.ghHistory.EmptyGridText = "No data to display";
			this.ghHistory.FindPanelVisible = false;
			this.ghHistory.GridControl = this.grdHistory;
			this.ghHistory.NamedLayouts = null;
			this.ghHistory.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghHistory.UserConfig = null;
			// 
			// OrderPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.scTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "OrderPage";
			this.Size = new System.Drawing.Size(1288, 665);
			this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.OrderPage_Closing);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.OrderPage_RestoreUISettings);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.pnlBottom, 0);
			this.Controls.SetChildIndex(this.scTop, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomMixFlg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNmbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDelivDt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDelivDt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAbsFlg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaseCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLineCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabBottom)).EndInit();
			this.tabBottom.ResumeLayout(false);
			this.tpDealsAndSales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scDealsAndSales)).EndInit();
			this.scDealsAndSales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAllow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAllow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riAllowBatchId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.tpXrefUpc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdXrefUpc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvXrefUpc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riXrefSupplierSkuButtonEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riXrefSupplierSkuTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.tpXrefSku.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdXrefSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrefSkuGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
			this.tpOrdHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scTop)).EndInit();
			this.scTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtConfNmbr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riOrderCd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riOrdQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riPosValid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghAllow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghXrefSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghXrefUpc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
