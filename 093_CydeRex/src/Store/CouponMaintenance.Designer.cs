namespace CydeRex.Store
{
    partial class CouponMaintenance
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CouponMaintenance));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.saveButton = new DevExpress.XtraBars.BarButtonItem();
            this.clearButton = new DevExpress.XtraBars.BarButtonItem();
            this.updatePosButton = new DevExpress.XtraBars.BarButtonItem();
            this.lookupAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.lookupEditable = new DevExpress.XtraBars.BarButtonItem();
            this.newCouponButton = new DevExpress.XtraBars.BarButtonItem();
            this.newMfgCouponButton = new DevExpress.XtraBars.BarButtonItem();
            this.cloneButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iml16x16 = new System.Windows.Forms.ImageList(this.components);
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.movementPivotGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.dateField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.qtyField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.storeKeyField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.displayComment2MemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.itemAttribute2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.itemAttribute1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.displayComment1MemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.multiPriceGroupTextEdit = new DevExpress.XtraEditors.CalcEdit();
            this.dealPriceCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.weightPriceRequiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userOption4CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userOption3CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userOption2CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userOption1CheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.itemLinkToDepositCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.allowPrintCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.restrictSaleHours = new DevExpress.XtraEditors.CheckEdit();
            this.authSaleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.qtyRequiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.qtyAllowedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.advertizedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exceptLogItemSaleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.couponMultipleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.discountableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.applyPointsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.userData2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.foodStampCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.priceRequiredCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.couponFamilyPreviousCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.couponFamilyCurrentCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.keepItemMovementCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxCCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxBCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxACheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.taxDCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.posValidCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.priceMultCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.priceCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.productTypeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.departmentIdGridLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.posDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.brandItemDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.batchesGrid = new DevExpress.XtraGrid.GridControl();
            this.batchesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHeaderBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colHeaderBatchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaderEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchPriceMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchSpecialPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchDealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.refreshMovementButton = new DevExpress.XtraEditors.SimpleButton();
            this.printMovementButton = new DevExpress.XtraEditors.SimpleButton();
            this.couponUpcTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.escapeButton = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bqBatches = new WELVANIX.UI.BackgroundQuery(this.components);
            this.bqMovement = new WELVANIX.UI.BackgroundQuery(this.components);
            this.batchesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.brandLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.statusLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.promoCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.linkCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.priceMethodLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.bottomTabs = new DevExpress.XtraTab.XtraTabControl();
            this.batchesTab = new DevExpress.XtraTab.XtraTabPage();
            this.movementTab = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.auditTab = new DevExpress.XtraTab.XtraTabPage();
            this.auditStartDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.useDateRangeForAuditCheckedit = new DevExpress.XtraEditors.CheckEdit();
            this.refreshAuditButton = new DevExpress.XtraEditors.SimpleButton();
            this.auditEndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.auditGrid = new DevExpress.XtraGrid.GridControl();
            this.auditGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAudit_AuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_AuditType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_Source = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_Category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_FieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_NewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_OldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_ExtraInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudit_StoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.terminalItemCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.bqAudit = new WELVANIX.UI.BackgroundQuery(this.components);
            this.auditGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movementPivotGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment2MemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttribute2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttribute1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment1MemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPriceGroupTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealPriceCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightPriceRequiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption4CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption3CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption2CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption1CheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkToDepositCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowPrintCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.restrictSaleHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authSaleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyRequiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyAllowedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertizedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptLogItemSaleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponMultipleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyPointsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userData2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRequiredCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponFamilyPreviousCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponFamilyCurrentCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keepItemMovementCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posValidCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMultCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentIdGridLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandItemDescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponUpcTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqBatches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brandLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.promoCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMethodLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTabs)).BeginInit();
            this.bottomTabs.SuspendLayout();
            this.batchesTab.SuspendLayout();
            this.movementTab.SuspendLayout();
            this.auditTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDateRangeForAuditCheckedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terminalItemCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).BeginInit();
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
            this.barManager1.Images = this.iml16x16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.saveButton,
            this.printButton,
            this.clearButton,
            this.lookupAllButton,
            this.lookupEditable,
            this.cloneButton,
            this.newCouponButton,
            this.deleteButton,
            this.updatePosButton,
            this.newMfgCouponButton});
            this.barManager1.MaxItemId = 15;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.clearButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, updatePosButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lookupAllButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lookupEditable, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newCouponButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newMfgCouponButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cloneButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.ImageIndex = 1;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // saveButton
            // 
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 1;
            this.saveButton.ImageOptions.ImageIndex = 3;
            this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control))));
            this.saveButton.Name = "saveButton";
            this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
            // 
            // clearButton
            // 
            this.clearButton.Caption = "Clear";
            this.clearButton.Id = 3;
            this.clearButton.ImageOptions.ImageIndex = 5;
            this.clearButton.Name = "clearButton";
            this.clearButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearButton_ItemClick);
            // 
            // updatePosButton
            // 
            this.updatePosButton.Caption = "Update POS";
            this.updatePosButton.Id = 12;
            this.updatePosButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.flash;
            this.updatePosButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9)));
            this.updatePosButton.Name = "updatePosButton";
            this.updatePosButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updatePosButton_ItemClick);
            // 
            // lookupAllButton
            // 
            this.lookupAllButton.Caption = "Lookup All";
            this.lookupAllButton.Id = 4;
            this.lookupAllButton.ImageOptions.ImageIndex = 6;
            this.lookupAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control))));
            this.lookupAllButton.Name = "lookupAllButton";
            this.lookupAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lookupAllButton_ItemClick);
            // 
            // lookupEditable
            // 
            this.lookupEditable.Caption = "Lookup Editable";
            this.lookupEditable.Id = 5;
            this.lookupEditable.ImageOptions.ImageIndex = 7;
            this.lookupEditable.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control))));
            this.lookupEditable.Name = "lookupEditable";
            this.lookupEditable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lookupEditable_ItemClick);
            // 
            // newCouponButton
            // 
            this.newCouponButton.Caption = "New Store Coupon";
            this.newCouponButton.Id = 9;
            this.newCouponButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("newCouponButton.ImageOptions.Image")));
            this.newCouponButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))));
            this.newCouponButton.Name = "newCouponButton";
            this.newCouponButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newCouponButton_ItemClick);
            // 
            // newMfgCouponButton
            // 
            this.newMfgCouponButton.Caption = "New Mfg Coupon";
            this.newMfgCouponButton.Id = 13;
            this.newMfgCouponButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new_16x16_certificate;
            this.newMfgCouponButton.Name = "newMfgCouponButton";
            this.newMfgCouponButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newMfgCouponButton_ItemClick);
            // 
            // cloneButton
            // 
            this.cloneButton.Caption = "Clone";
            this.cloneButton.Id = 8;
            this.cloneButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cloneButton.ImageOptions.Image")));
            this.cloneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control))));
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cloneButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Id = 10;
            this.deleteButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.ImageOptions.Image")));
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(966, 27);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 610);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(966, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 583);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(966, 27);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 583);
            // 
            // iml16x16
            // 
            this.iml16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iml16x16.ImageStream")));
            this.iml16x16.TransparentColor = System.Drawing.Color.Magenta;
            this.iml16x16.Images.SetKeyName(0, "");
            this.iml16x16.Images.SetKeyName(1, "");
            this.iml16x16.Images.SetKeyName(2, "");
            this.iml16x16.Images.SetKeyName(3, "");
            this.iml16x16.Images.SetKeyName(4, "");
            this.iml16x16.Images.SetKeyName(5, "");
            this.iml16x16.Images.SetKeyName(6, "");
            this.iml16x16.Images.SetKeyName(7, "");
            // 
            // printButton
            // 
            this.printButton.Id = 11;
            this.printButton.Name = "printButton";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "\\d{1,5}";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // movementPivotGrid
            // 
            this.movementPivotGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.movementPivotGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.movementPivotGrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.dateField,
            this.qtyField,
            this.storeKeyField});
            this.movementPivotGrid.Location = new System.Drawing.Point(108, 5);
            this.movementPivotGrid.Name = "movementPivotGrid";
            this.movementPivotGrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.movementPivotGrid.OptionsPrint.UsePrintAppearance = true;
            this.movementPivotGrid.OptionsSelection.CellSelection = false;
            this.movementPivotGrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            this.movementPivotGrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
            this.movementPivotGrid.Size = new System.Drawing.Size(837, 271);
            this.movementPivotGrid.TabIndex = 56;
            this.movementPivotGrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.movementPivotGrid_FieldValueDisplayText);
            this.movementPivotGrid.CustomDrawFieldValue += new DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler(this.movementPivotGrid_CustomDrawFieldValue);
            // 
            // dateField
            // 
            this.dateField.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.dateField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.dateField.AreaIndex = 0;
            this.dateField.Caption = "Date";
            this.dateField.CellFormat.FormatString = "MM/dd/yyyy";
            this.dateField.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateField.FieldName = "calendar_date";
            this.dateField.Name = "dateField";
            this.dateField.ValueFormat.FormatString = "MM/dd/yyyy";
            this.dateField.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // qtyField
            // 
            this.qtyField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            this.qtyField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.qtyField.AreaIndex = 0;
            this.qtyField.Caption = "Qty";
            this.qtyField.CellFormat.FormatString = "n0";
            this.qtyField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtyField.FieldName = "sales_quantity";
            this.qtyField.GrandTotalCellFormat.FormatString = "n0";
            this.qtyField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtyField.Name = "qtyField";
            this.qtyField.TotalCellFormat.FormatString = "n0";
            this.qtyField.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtyField.TotalValueFormat.FormatString = "n0";
            this.qtyField.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtyField.ValueFormat.FormatString = "n0";
            this.qtyField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.qtyField.Width = 75;
            // 
            // storeKeyField
            // 
            this.storeKeyField.AllowedAreas = ((DevExpress.XtraPivotGrid.PivotGridAllowedAreas)(((DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea)
            | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea)));
            this.storeKeyField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.storeKeyField.AreaIndex = 0;
            this.storeKeyField.Caption = "Store";
            this.storeKeyField.FieldName = "store_key";
            this.storeKeyField.Name = "storeKeyField";
            this.storeKeyField.Width = 42;
            // 
            // displayComment2MemoEdit
            // 
            this.displayComment2MemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayComment2MemoEdit.Location = new System.Drawing.Point(9, 162);
            this.displayComment2MemoEdit.Name = "displayComment2MemoEdit";
            this.displayComment2MemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.displayComment2MemoEdit.Size = new System.Drawing.Size(219, 94);
            this.displayComment2MemoEdit.TabIndex = 3;
            this.displayComment2MemoEdit.EditValueChanged += new System.EventHandler(this.displayComment2MemoEdit_EditValueChanged);
            // 
            // itemAttribute2CheckEdit
            // 
            this.itemAttribute2CheckEdit.Location = new System.Drawing.Point(7, 141);
            this.itemAttribute2CheckEdit.Name = "itemAttribute2CheckEdit";
            this.itemAttribute2CheckEdit.Properties.Caption = "Formatted Comment";
            this.itemAttribute2CheckEdit.Size = new System.Drawing.Size(168, 18);
            this.itemAttribute2CheckEdit.TabIndex = 2;
            this.itemAttribute2CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // itemAttribute1CheckEdit
            // 
            this.itemAttribute1CheckEdit.Location = new System.Drawing.Point(7, 23);
            this.itemAttribute1CheckEdit.Name = "itemAttribute1CheckEdit";
            this.itemAttribute1CheckEdit.Properties.Caption = "Formatted Price";
            this.itemAttribute1CheckEdit.Size = new System.Drawing.Size(168, 18);
            this.itemAttribute1CheckEdit.TabIndex = 0;
            this.itemAttribute1CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // displayComment1MemoEdit
            // 
            this.displayComment1MemoEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.displayComment1MemoEdit.EditValue = "";
            this.displayComment1MemoEdit.Location = new System.Drawing.Point(9, 44);
            this.displayComment1MemoEdit.Name = "displayComment1MemoEdit";
            this.displayComment1MemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.displayComment1MemoEdit.Size = new System.Drawing.Size(219, 82);
            this.displayComment1MemoEdit.TabIndex = 1;
            this.displayComment1MemoEdit.EditValueChanged += new System.EventHandler(this.displayComment1MemoEdit_EditValueChanged);
            // 
            // multiPriceGroupTextEdit
            // 
            this.multiPriceGroupTextEdit.Location = new System.Drawing.Point(77, 78);
            this.multiPriceGroupTextEdit.Name = "multiPriceGroupTextEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            this.multiPriceGroupTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.multiPriceGroupTextEdit.Properties.DisplayFormat.FormatString = "##;";
            this.multiPriceGroupTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiPriceGroupTextEdit.Properties.EditFormat.FormatString = "##;";
            this.multiPriceGroupTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.multiPriceGroupTextEdit.Properties.Mask.EditMask = "##;";
            this.multiPriceGroupTextEdit.Size = new System.Drawing.Size(64, 20);
            this.multiPriceGroupTextEdit.TabIndex = 9;
            this.multiPriceGroupTextEdit.EditValueChanged += new System.EventHandler(this.multiPriceGroupTextEdit_EditValueChanged);
            // 
            // dealPriceCalcEdit
            // 
            this.dealPriceCalcEdit.Location = new System.Drawing.Point(4, 78);
            this.dealPriceCalcEdit.Name = "dealPriceCalcEdit";
            editorButtonImageOptions2.EnableTransparency = false;
            this.dealPriceCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dealPriceCalcEdit.Properties.DisplayFormat.FormatString = "#####;";
            this.dealPriceCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dealPriceCalcEdit.Properties.EditFormat.FormatString = "#####;";
            this.dealPriceCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dealPriceCalcEdit.Properties.Mask.EditMask = "#####;";
            this.dealPriceCalcEdit.Size = new System.Drawing.Size(70, 20);
            this.dealPriceCalcEdit.TabIndex = 7;
            this.dealPriceCalcEdit.EditValueChanged += new System.EventHandler(this.dealPriceCalcEdit_EditValueChanged);
            // 
            // weightPriceRequiredCheckEdit
            // 
            this.weightPriceRequiredCheckEdit.Location = new System.Drawing.Point(5, 57);
            this.weightPriceRequiredCheckEdit.Name = "weightPriceRequiredCheckEdit";
            this.weightPriceRequiredCheckEdit.Properties.Caption = "Weight Check";
            this.weightPriceRequiredCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.weightPriceRequiredCheckEdit.TabIndex = 2;
            this.weightPriceRequiredCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // userOption4CheckEdit
            // 
            this.userOption4CheckEdit.Location = new System.Drawing.Point(5, 76);
            this.userOption4CheckEdit.Name = "userOption4CheckEdit";
            this.userOption4CheckEdit.Properties.Caption = "Cpn Lb Limit";
            this.userOption4CheckEdit.Size = new System.Drawing.Size(92, 18);
            this.userOption4CheckEdit.TabIndex = 3;
            this.userOption4CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // userOption3CheckEdit
            // 
            this.userOption3CheckEdit.Location = new System.Drawing.Point(5, 58);
            this.userOption3CheckEdit.Name = "userOption3CheckEdit";
            this.userOption3CheckEdit.Properties.Caption = "Big Cpn Limit";
            this.userOption3CheckEdit.Size = new System.Drawing.Size(92, 18);
            this.userOption3CheckEdit.TabIndex = 2;
            this.userOption3CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // userOption2CheckEdit
            // 
            this.userOption2CheckEdit.Location = new System.Drawing.Point(5, 40);
            this.userOption2CheckEdit.Name = "userOption2CheckEdit";
            this.userOption2CheckEdit.Properties.Caption = "Grp Match 2";
            this.userOption2CheckEdit.Size = new System.Drawing.Size(92, 18);
            this.userOption2CheckEdit.TabIndex = 1;
            this.userOption2CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // userOption1CheckEdit
            // 
            this.userOption1CheckEdit.Location = new System.Drawing.Point(5, 22);
            this.userOption1CheckEdit.Name = "userOption1CheckEdit";
            this.userOption1CheckEdit.Properties.Caption = "Age 18";
            this.userOption1CheckEdit.Size = new System.Drawing.Size(92, 18);
            this.userOption1CheckEdit.TabIndex = 0;
            this.userOption1CheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // itemLinkToDepositCheckEdit
            // 
            this.itemLinkToDepositCheckEdit.Location = new System.Drawing.Point(267, 75);
            this.itemLinkToDepositCheckEdit.Name = "itemLinkToDepositCheckEdit";
            this.itemLinkToDepositCheckEdit.Properties.Caption = "Separate Min./Coupon";
            this.itemLinkToDepositCheckEdit.Size = new System.Drawing.Size(127, 18);
            this.itemLinkToDepositCheckEdit.TabIndex = 11;
            this.itemLinkToDepositCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // allowPrintCheckEdit
            // 
            this.allowPrintCheckEdit.Location = new System.Drawing.Point(267, 57);
            this.allowPrintCheckEdit.Name = "allowPrintCheckEdit";
            this.allowPrintCheckEdit.Properties.Caption = "Shelf Label Print";
            this.allowPrintCheckEdit.Size = new System.Drawing.Size(119, 18);
            this.allowPrintCheckEdit.TabIndex = 10;
            this.allowPrintCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // restrictSaleHours
            // 
            this.restrictSaleHours.Location = new System.Drawing.Point(267, 39);
            this.restrictSaleHours.Name = "restrictSaleHours";
            this.restrictSaleHours.Properties.Caption = "Age 21";
            this.restrictSaleHours.Size = new System.Drawing.Size(119, 18);
            this.restrictSaleHours.TabIndex = 9;
            this.restrictSaleHours.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // authSaleCheckEdit
            // 
            this.authSaleCheckEdit.Location = new System.Drawing.Point(267, 21);
            this.authSaleCheckEdit.Name = "authSaleCheckEdit";
            this.authSaleCheckEdit.Properties.Caption = "Auth Sale";
            this.authSaleCheckEdit.Size = new System.Drawing.Size(119, 18);
            this.authSaleCheckEdit.TabIndex = 8;
            this.authSaleCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // qtyRequiredCheckEdit
            // 
            this.qtyRequiredCheckEdit.Location = new System.Drawing.Point(144, 75);
            this.qtyRequiredCheckEdit.Name = "qtyRequiredCheckEdit";
            this.qtyRequiredCheckEdit.Properties.Caption = "Qty Required";
            this.qtyRequiredCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.qtyRequiredCheckEdit.TabIndex = 7;
            this.qtyRequiredCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // qtyAllowedCheckEdit
            // 
            this.qtyAllowedCheckEdit.Location = new System.Drawing.Point(144, 57);
            this.qtyAllowedCheckEdit.Name = "qtyAllowedCheckEdit";
            this.qtyAllowedCheckEdit.Properties.Caption = "Qty Allowed";
            this.qtyAllowedCheckEdit.Size = new System.Drawing.Size(115, 18);
            this.qtyAllowedCheckEdit.TabIndex = 6;
            this.qtyAllowedCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // advertizedCheckEdit
            // 
            this.advertizedCheckEdit.Location = new System.Drawing.Point(144, 39);
            this.advertizedCheckEdit.Name = "advertizedCheckEdit";
            this.advertizedCheckEdit.Properties.Caption = "Points Only Coupon";
            this.advertizedCheckEdit.Size = new System.Drawing.Size(130, 18);
            this.advertizedCheckEdit.TabIndex = 5;
            this.advertizedCheckEdit.CheckedChanged += new System.EventHandler(this.advertizedCheckEdit_CheckedChanged);
            this.advertizedCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // exceptLogItemSaleCheckEdit
            // 
            this.exceptLogItemSaleCheckEdit.Location = new System.Drawing.Point(144, 21);
            this.exceptLogItemSaleCheckEdit.Name = "exceptLogItemSaleCheckEdit";
            this.exceptLogItemSaleCheckEdit.Properties.Caption = "Except Log Item Sale";
            this.exceptLogItemSaleCheckEdit.Size = new System.Drawing.Size(130, 18);
            this.exceptLogItemSaleCheckEdit.TabIndex = 4;
            this.exceptLogItemSaleCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // couponMultipleCheckEdit
            // 
            this.couponMultipleCheckEdit.Location = new System.Drawing.Point(4, 75);
            this.couponMultipleCheckEdit.Name = "couponMultipleCheckEdit";
            this.couponMultipleCheckEdit.Properties.Caption = "Coupon Value Mult.";
            this.couponMultipleCheckEdit.Size = new System.Drawing.Size(146, 18);
            this.couponMultipleCheckEdit.TabIndex = 3;
            this.couponMultipleCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // discountableCheckEdit
            // 
            this.discountableCheckEdit.Location = new System.Drawing.Point(4, 57);
            this.discountableCheckEdit.Name = "discountableCheckEdit";
            this.discountableCheckEdit.Properties.Caption = "Discountable Item";
            this.discountableCheckEdit.Size = new System.Drawing.Size(146, 18);
            this.discountableCheckEdit.TabIndex = 2;
            this.discountableCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // applyPointsCheckEdit
            // 
            this.applyPointsCheckEdit.Location = new System.Drawing.Point(4, 39);
            this.applyPointsCheckEdit.Name = "applyPointsCheckEdit";
            this.applyPointsCheckEdit.Properties.Caption = "Item Not in Purchase Min";
            this.applyPointsCheckEdit.Size = new System.Drawing.Size(140, 18);
            this.applyPointsCheckEdit.TabIndex = 1;
            this.applyPointsCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // userData2TextEdit
            // 
            this.userData2TextEdit.Location = new System.Drawing.Point(78, 121);
            this.userData2TextEdit.Name = "userData2TextEdit";
            this.userData2TextEdit.Properties.DisplayFormat.FormatString = "\\d{1,5}";
            this.userData2TextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.userData2TextEdit.Properties.Mask.EditMask = "\\d{1,5}";
            this.userData2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.userData2TextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.userData2TextEdit.Properties.Validating += new System.ComponentModel.CancelEventHandler(this.userData2TextEdit_Properties_Validating);
            this.userData2TextEdit.Size = new System.Drawing.Size(64, 20);
            this.userData2TextEdit.TabIndex = 15;
            this.userData2TextEdit.EditValueChanged += new System.EventHandler(this.userData2TextEdit_EditValueChanged);
            // 
            // foodStampCheckEdit
            // 
            this.foodStampCheckEdit.Location = new System.Drawing.Point(5, 21);
            this.foodStampCheckEdit.Name = "foodStampCheckEdit";
            this.foodStampCheckEdit.Properties.Caption = "Food Stamp Item";
            this.foodStampCheckEdit.Size = new System.Drawing.Size(135, 18);
            this.foodStampCheckEdit.TabIndex = 0;
            this.foodStampCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // priceRequiredCheckEdit
            // 
            this.priceRequiredCheckEdit.Location = new System.Drawing.Point(5, 39);
            this.priceRequiredCheckEdit.Name = "priceRequiredCheckEdit";
            this.priceRequiredCheckEdit.Properties.Caption = "Price Req";
            this.priceRequiredCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.priceRequiredCheckEdit.TabIndex = 1;
            this.priceRequiredCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // couponFamilyPreviousCalcEdit
            // 
            this.couponFamilyPreviousCalcEdit.Location = new System.Drawing.Point(57, 46);
            this.couponFamilyPreviousCalcEdit.Name = "couponFamilyPreviousCalcEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            this.couponFamilyPreviousCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.couponFamilyPreviousCalcEdit.Properties.DisplayFormat.FormatString = "###0;";
            this.couponFamilyPreviousCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponFamilyPreviousCalcEdit.Properties.Mask.EditMask = "\\d{1,3}";
            this.couponFamilyPreviousCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.couponFamilyPreviousCalcEdit.Properties.Mask.SaveLiteral = false;
            this.couponFamilyPreviousCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.couponFamilyPreviousCalcEdit.Size = new System.Drawing.Size(50, 20);
            this.couponFamilyPreviousCalcEdit.TabIndex = 3;
            this.couponFamilyPreviousCalcEdit.EditValueChanged += new System.EventHandler(this.couponFamilyPreviousCalcEdit_EditValueChanged);
            // 
            // couponFamilyCurrentCalcEdit
            // 
            this.couponFamilyCurrentCalcEdit.Location = new System.Drawing.Point(57, 24);
            this.couponFamilyCurrentCalcEdit.Name = "couponFamilyCurrentCalcEdit";
            this.couponFamilyCurrentCalcEdit.Properties.DisplayFormat.FormatString = "###0;";
            this.couponFamilyCurrentCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponFamilyCurrentCalcEdit.Properties.EditFormat.FormatString = "###0;";
            this.couponFamilyCurrentCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.couponFamilyCurrentCalcEdit.Properties.Mask.EditMask = "\\d{1,3}";
            this.couponFamilyCurrentCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.couponFamilyCurrentCalcEdit.Properties.Mask.SaveLiteral = false;
            this.couponFamilyCurrentCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.couponFamilyCurrentCalcEdit.Size = new System.Drawing.Size(50, 20);
            this.couponFamilyCurrentCalcEdit.TabIndex = 1;
            this.couponFamilyCurrentCalcEdit.EditValueChanged += new System.EventHandler(this.couponFamilyCurrentCalcEdit_EditValueChanged);
            // 
            // keepItemMovementCheckEdit
            // 
            this.keepItemMovementCheckEdit.Location = new System.Drawing.Point(5, 75);
            this.keepItemMovementCheckEdit.Name = "keepItemMovementCheckEdit";
            this.keepItemMovementCheckEdit.Properties.Caption = "Keep Item Mvmt.";
            this.keepItemMovementCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.keepItemMovementCheckEdit.TabIndex = 3;
            this.keepItemMovementCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // taxCCheckEdit
            // 
            this.taxCCheckEdit.Location = new System.Drawing.Point(4, 58);
            this.taxCCheckEdit.Name = "taxCCheckEdit";
            this.taxCCheckEdit.Properties.Caption = "Tax C";
            this.taxCCheckEdit.Size = new System.Drawing.Size(86, 18);
            this.taxCCheckEdit.TabIndex = 2;
            this.taxCCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // taxBCheckEdit
            // 
            this.taxBCheckEdit.Location = new System.Drawing.Point(4, 40);
            this.taxBCheckEdit.Name = "taxBCheckEdit";
            this.taxBCheckEdit.Properties.Caption = "Tax B";
            this.taxBCheckEdit.Size = new System.Drawing.Size(86, 18);
            this.taxBCheckEdit.TabIndex = 1;
            this.taxBCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // taxACheckEdit
            // 
            this.taxACheckEdit.Location = new System.Drawing.Point(5, 22);
            this.taxACheckEdit.Name = "taxACheckEdit";
            this.taxACheckEdit.Properties.Caption = "Tax A";
            this.taxACheckEdit.Size = new System.Drawing.Size(86, 18);
            this.taxACheckEdit.TabIndex = 0;
            this.taxACheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // taxDCheckEdit
            // 
            this.taxDCheckEdit.Location = new System.Drawing.Point(4, 76);
            this.taxDCheckEdit.Name = "taxDCheckEdit";
            this.taxDCheckEdit.Properties.Caption = "Tax D";
            this.taxDCheckEdit.Size = new System.Drawing.Size(86, 18);
            this.taxDCheckEdit.TabIndex = 3;
            this.taxDCheckEdit.Tag = "";
            this.taxDCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // posValidCheckEdit
            // 
            this.posValidCheckEdit.Location = new System.Drawing.Point(5, 21);
            this.posValidCheckEdit.Name = "posValidCheckEdit";
            this.posValidCheckEdit.Properties.Caption = "POS Valid";
            this.posValidCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.posValidCheckEdit.TabIndex = 0;
            this.posValidCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // priceMultCalcEdit
            // 
            this.priceMultCalcEdit.Location = new System.Drawing.Point(144, 39);
            this.priceMultCalcEdit.Name = "priceMultCalcEdit";
            this.priceMultCalcEdit.Properties.DisplayFormat.FormatString = "#0;";
            this.priceMultCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceMultCalcEdit.Properties.EditFormat.FormatString = "#0;";
            this.priceMultCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceMultCalcEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.priceMultCalcEdit.Properties.Mask.EditMask = "[1-9][0-9]?";
            this.priceMultCalcEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.priceMultCalcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.priceMultCalcEdit.Properties.Mask.ShowPlaceHolders = false;
            this.priceMultCalcEdit.Size = new System.Drawing.Size(67, 20);
            this.priceMultCalcEdit.TabIndex = 5;
            this.priceMultCalcEdit.EditValueChanged += new System.EventHandler(this.priceMultCalcEdit_EditValueChanged);
            // 
            // priceCalcEdit
            // 
            this.priceCalcEdit.Location = new System.Drawing.Point(77, 39);
            this.priceCalcEdit.Name = "priceCalcEdit";
            this.priceCalcEdit.Properties.DisplayFormat.FormatString = "##0.00;";
            this.priceCalcEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceCalcEdit.Properties.EditFormat.FormatString = "##0.00;";
            this.priceCalcEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceCalcEdit.Properties.Mask.EditMask = "##0.00;";
            this.priceCalcEdit.Size = new System.Drawing.Size(64, 20);
            this.priceCalcEdit.TabIndex = 3;
            this.priceCalcEdit.EditValueChanged += new System.EventHandler(this.priceCalcEdit_EditValueChanged);
            // 
            // productTypeRadioGroup
            // 
            this.productTypeRadioGroup.Location = new System.Drawing.Point(606, 119);
            this.productTypeRadioGroup.Name = "productTypeRadioGroup";
            this.productTypeRadioGroup.Properties.Columns = 1;
            this.productTypeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("7", "Store Coupon"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("6", "Mfg. Coupon")});
            this.productTypeRadioGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.productTypeRadioGroup.Size = new System.Drawing.Size(112, 53);
            this.productTypeRadioGroup.TabIndex = 4;
            this.productTypeRadioGroup.EditValueChanged += new System.EventHandler(this.productTypeRadioGroup_EditValueChanged);
            // 
            // departmentIdGridLookupEdit
            // 
            this.departmentIdGridLookupEdit.Location = new System.Drawing.Point(57, 129);
            this.departmentIdGridLookupEdit.Name = "departmentIdGridLookupEdit";
            this.departmentIdGridLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.departmentIdGridLookupEdit.Properties.DisplayMember = "DepartmentName";
            this.departmentIdGridLookupEdit.Properties.NullText = "";
            this.departmentIdGridLookupEdit.Properties.PopupView = this.gridLookUpEdit1View;
            this.departmentIdGridLookupEdit.Properties.ValueMember = "DepartmentId";
            this.departmentIdGridLookupEdit.Size = new System.Drawing.Size(322, 20);
            this.departmentIdGridLookupEdit.TabIndex = 10;
            this.departmentIdGridLookupEdit.EditValueChanged += new System.EventHandler(this.departmentIdGridLookupEdit_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "DepartmentId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Name";
            this.gridColumn2.FieldName = "DepartmentName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 150;
            // 
            // posDescriptionTextEdit
            // 
            this.posDescriptionTextEdit.Location = new System.Drawing.Point(57, 51);
            this.posDescriptionTextEdit.Name = "posDescriptionTextEdit";
            this.posDescriptionTextEdit.Properties.MaxLength = 18;
            this.posDescriptionTextEdit.Size = new System.Drawing.Size(322, 20);
            this.posDescriptionTextEdit.TabIndex = 4;
            this.posDescriptionTextEdit.EditValueChanged += new System.EventHandler(this.posDescriptionTextEdit_EditValueChanged);
            // 
            // brandItemDescriptionTextEdit
            // 
            this.brandItemDescriptionTextEdit.Location = new System.Drawing.Point(57, 103);
            this.brandItemDescriptionTextEdit.Name = "brandItemDescriptionTextEdit";
            this.brandItemDescriptionTextEdit.Properties.MaxLength = 50;
            this.brandItemDescriptionTextEdit.Size = new System.Drawing.Size(322, 20);
            this.brandItemDescriptionTextEdit.TabIndex = 8;
            this.brandItemDescriptionTextEdit.EditValueChanged += new System.EventHandler(this.brandItemDescriptionTextEdit_EditValueChanged);
            // 
            // batchesGrid
            // 
            this.batchesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchesGrid.Location = new System.Drawing.Point(0, 0);
            this.batchesGrid.MainView = this.batchesGridView;
            this.batchesGrid.Name = "batchesGrid";
            this.batchesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.batchesGrid.Size = new System.Drawing.Size(951, 281);
            this.batchesGrid.TabIndex = 44;
            this.batchesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.batchesGridView});
            // 
            // batchesGridView
            // 
            this.batchesGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.batchesGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.batchesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHeaderBatchId,
            this.colHeaderBatchDescription,
            this.colHeaderStartDate,
            this.colHeaderEndDate,
            this.colBatchPriceMethod,
            this.colBatchSpecialPrice,
            this.colBatchDealQty,
            this.colCouponUPC,
            this.colPromoCode,
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentName});
            this.batchesGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.batchesGridView.GridControl = this.batchesGrid;
            this.batchesGridView.Name = "batchesGridView";
            this.batchesGridView.OptionsCustomization.AllowFilter = false;
            this.batchesGridView.OptionsCustomization.AllowGroup = false;
            this.batchesGridView.OptionsView.ColumnAutoWidth = false;
            this.batchesGridView.OptionsView.ShowGroupPanel = false;
            this.batchesGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.batchesGridView_CustomColumnDisplayText);
            // 
            // colHeaderBatchId
            // 
            this.colHeaderBatchId.Caption = "Batch";
            this.colHeaderBatchId.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colHeaderBatchId.FieldName = "BatchId";
            this.colHeaderBatchId.Name = "colHeaderBatchId";
            this.colHeaderBatchId.Visible = true;
            this.colHeaderBatchId.VisibleIndex = 0;
            this.colHeaderBatchId.Width = 50;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // colHeaderBatchDescription
            // 
            this.colHeaderBatchDescription.Caption = "Description";
            this.colHeaderBatchDescription.FieldName = "Description";
            this.colHeaderBatchDescription.Name = "colHeaderBatchDescription";
            this.colHeaderBatchDescription.OptionsColumn.AllowEdit = false;
            this.colHeaderBatchDescription.Visible = true;
            this.colHeaderBatchDescription.VisibleIndex = 1;
            this.colHeaderBatchDescription.Width = 184;
            // 
            // colHeaderStartDate
            // 
            this.colHeaderStartDate.Caption = "Start Date";
            this.colHeaderStartDate.FieldName = "StartDate";
            this.colHeaderStartDate.Name = "colHeaderStartDate";
            this.colHeaderStartDate.OptionsColumn.AllowEdit = false;
            this.colHeaderStartDate.Visible = true;
            this.colHeaderStartDate.VisibleIndex = 2;
            this.colHeaderStartDate.Width = 80;
            // 
            // colHeaderEndDate
            // 
            this.colHeaderEndDate.Caption = "End Date";
            this.colHeaderEndDate.FieldName = "EndDate";
            this.colHeaderEndDate.Name = "colHeaderEndDate";
            this.colHeaderEndDate.OptionsColumn.AllowEdit = false;
            this.colHeaderEndDate.Visible = true;
            this.colHeaderEndDate.VisibleIndex = 3;
            this.colHeaderEndDate.Width = 80;
            // 
            // colBatchPriceMethod
            // 
            this.colBatchPriceMethod.Caption = "PM";
            this.colBatchPriceMethod.FieldName = "BatchPriceMethod";
            this.colBatchPriceMethod.Name = "colBatchPriceMethod";
            this.colBatchPriceMethod.OptionsColumn.AllowEdit = false;
            this.colBatchPriceMethod.Visible = true;
            this.colBatchPriceMethod.VisibleIndex = 10;
            this.colBatchPriceMethod.Width = 27;
            // 
            // colBatchSpecialPrice
            // 
            this.colBatchSpecialPrice.Caption = "Price";
            this.colBatchSpecialPrice.DisplayFormat.FormatString = "n2";
            this.colBatchSpecialPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchSpecialPrice.FieldName = "BatchSpecialPrice";
            this.colBatchSpecialPrice.Name = "colBatchSpecialPrice";
            this.colBatchSpecialPrice.OptionsColumn.AllowEdit = false;
            this.colBatchSpecialPrice.Visible = true;
            this.colBatchSpecialPrice.VisibleIndex = 11;
            this.colBatchSpecialPrice.Width = 60;
            // 
            // colBatchDealQty
            // 
            this.colBatchDealQty.Caption = "Mult";
            this.colBatchDealQty.DisplayFormat.FormatString = "n0";
            this.colBatchDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBatchDealQty.FieldName = "BatchDealQty";
            this.colBatchDealQty.Name = "colBatchDealQty";
            this.colBatchDealQty.OptionsColumn.AllowEdit = false;
            this.colBatchDealQty.Visible = true;
            this.colBatchDealQty.VisibleIndex = 12;
            this.colBatchDealQty.Width = 31;
            // 
            // colCouponUPC
            // 
            this.colCouponUPC.Caption = "Coupon";
            this.colCouponUPC.FieldName = "CouponUpc";
            this.colCouponUPC.Name = "colCouponUPC";
            this.colCouponUPC.OptionsColumn.AllowEdit = false;
            this.colCouponUPC.Visible = true;
            this.colCouponUPC.VisibleIndex = 13;
            this.colCouponUPC.Width = 47;
            // 
            // colPromoCode
            // 
            this.colPromoCode.Caption = "Promo";
            this.colPromoCode.FieldName = "PromoCode";
            this.colPromoCode.Name = "colPromoCode";
            this.colPromoCode.OptionsColumn.AllowEdit = false;
            this.colPromoCode.Visible = true;
            this.colPromoCode.VisibleIndex = 14;
            this.colPromoCode.Width = 40;
            // 
            // colUPC
            // 
            this.colUPC.Caption = "Upc";
            this.colUPC.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colUPC.FieldName = "Upc";
            this.colUPC.Name = "colUPC";
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 4;
            this.colUPC.Width = 80;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 5;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 6;
            // 
            // colProductSize
            // 
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "n2";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 8;
            this.colProductSize.Width = 34;
            // 
            // colProductUOM
            // 
            this.colProductUOM.Caption = "UM";
            this.colProductUOM.FieldName = "ProductUom";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 9;
            this.colProductUOM.Width = 27;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Department";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 7;
            // 
            // startDateDateEdit
            // 
            this.startDateDateEdit.EditValue = null;
            this.startDateDateEdit.Location = new System.Drawing.Point(5, 23);
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.startDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateDateEdit.Size = new System.Drawing.Size(93, 20);
            this.startDateDateEdit.TabIndex = 51;
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(5, 71);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.endDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateDateEdit.Size = new System.Drawing.Size(93, 20);
            this.endDateDateEdit.TabIndex = 52;
            // 
            // refreshMovementButton
            // 
            this.refreshMovementButton.Location = new System.Drawing.Point(5, 101);
            this.refreshMovementButton.Name = "refreshMovementButton";
            this.refreshMovementButton.Size = new System.Drawing.Size(93, 22);
            this.refreshMovementButton.TabIndex = 53;
            this.refreshMovementButton.Text = "Refresh";
            this.refreshMovementButton.Click += new System.EventHandler(this.refreshMovementButton_Click);
            // 
            // printMovementButton
            // 
            this.printMovementButton.Location = new System.Drawing.Point(5, 129);
            this.printMovementButton.Name = "printMovementButton";
            this.printMovementButton.Size = new System.Drawing.Size(93, 25);
            this.printMovementButton.TabIndex = 54;
            this.printMovementButton.Text = "Print";
            this.printMovementButton.Click += new System.EventHandler(this.printMovementButton_Click);
            // 
            // couponUpcTextEdit
            // 
            this.couponUpcTextEdit.EditValue = "";
            this.couponUpcTextEdit.Location = new System.Drawing.Point(57, 25);
            this.couponUpcTextEdit.Name = "couponUpcTextEdit";
            this.couponUpcTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.couponUpcTextEdit.Properties.Mask.EditMask = "\\d{0,13}";
            this.couponUpcTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.couponUpcTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.couponUpcTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.couponUpcTextEdit.Size = new System.Drawing.Size(101, 20);
            this.couponUpcTextEdit.TabIndex = 1;
            this.couponUpcTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.couponUpcTextEdit_CustomDisplayText);
            this.couponUpcTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.couponUpcTextEdit_KeyDown);
            // 
            // escapeButton
            // 
            this.escapeButton.Location = new System.Drawing.Point(-100, 432);
            this.escapeButton.Name = "escapeButton";
            this.escapeButton.Size = new System.Drawing.Size(75, 23);
            this.escapeButton.TabIndex = 5;
            this.escapeButton.Text = "button1";
            this.escapeButton.Click += new System.EventHandler(this.escapeButton_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bqBatches
            // 
            this.bqBatches.ConnectionProfileName = null;
            this.bqBatches.ConnectionStringBuilder = null;
            this.bqBatches.ErrorsOccurred = false;
            this.bqBatches.ParentControl = null;
            this.bqBatches.RowCount = 0;
            this.bqBatches.SelectCommand = null;
            this.bqBatches.Sql = null;
            this.bqBatches.ThreadName = "Coupons(bqBatches)";
            this.bqBatches.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqBatches_QueryCompleted);
            this.bqBatches.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqBatches_QueryFailed);
            // 
            // bqMovement
            // 
            this.bqMovement.ConnectionProfileName = null;
            this.bqMovement.ConnectionStringBuilder = null;
            this.bqMovement.ErrorsOccurred = false;
            this.bqMovement.ParentControl = null;
            this.bqMovement.RowCount = 0;
            this.bqMovement.SelectCommand = null;
            this.bqMovement.Sql = null;
            this.bqMovement.ThreadName = "Coupons(bqMovement)";
            this.bqMovement.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqMovement_QueryCompleted);
            this.bqMovement.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqMovement_QueryFailed);
            // 
            // batchesGridHelper
            // 
            this.batchesGridHelper.CurrentLayoutName = null;
            this.batchesGridHelper.EmptyGridText = "No data to display";
            this.batchesGridHelper.FindPanelVisible = false;
            this.batchesGridHelper.GridControl = this.batchesGrid;
            this.batchesGridHelper.NamedLayouts = null;
            this.batchesGridHelper.PrintHeaderALeft = "Price Batches Where Coupon is Used";
            this.batchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchesGridHelper.UserConfig = null;
            this.batchesGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.batchesGridHelper_CustomHeaderFooter);
            // 
            // groupControl2
            // 
            this.groupControl2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl2.Controls.Add(this.brandLookupEdit);
            this.groupControl2.Controls.Add(this.refreshButton);
            this.groupControl2.Controls.Add(this.statusLabel);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.departmentIdGridLookupEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.couponUpcTextEdit);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.posDescriptionTextEdit);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.brandItemDescriptionTextEdit);
            this.groupControl2.Location = new System.Drawing.Point(3, 31);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(383, 156);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Coupon";
            // 
            // brandLookupEdit
            // 
            this.brandLookupEdit.Location = new System.Drawing.Point(57, 78);
            this.brandLookupEdit.MenuManager = this.barManager1;
            this.brandLookupEdit.Name = "brandLookupEdit";
            this.brandLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brandLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Add new brand", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.brandLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BrandName", "Brand", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.brandLookupEdit.Properties.DisplayMember = "BrandName";
            this.brandLookupEdit.Properties.NullText = "";
            this.brandLookupEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.brandLookupEdit.Properties.ShowFooter = false;
            this.brandLookupEdit.Properties.ShowHeader = false;
            this.brandLookupEdit.Properties.ValueMember = "BrandId";
            this.brandLookupEdit.Size = new System.Drawing.Size(322, 20);
            this.brandLookupEdit.TabIndex = 6;
            this.brandLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.brandLookupEdit_ButtonClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(161, 24);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(58, 23);
            this.refreshButton.TabIndex = 2;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.Appearance.BackColor = System.Drawing.Color.Red;
            this.statusLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.statusLabel.Appearance.Options.UseBackColor = true;
            this.statusLabel.Appearance.Options.UseForeColor = true;
            this.statusLabel.Appearance.Options.UseTextOptions = true;
            this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.statusLabel.Location = new System.Drawing.Point(222, 26);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(157, 19);
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Text = "NOT ON FILE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 133);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Dept";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Coupon";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "POS Descr";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(4, 81);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Brand";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(4, 107);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Descr";
            // 
            // groupControl3
            // 
            this.groupControl3.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl3.Controls.Add(this.promoCodeEdit);
            this.groupControl3.Controls.Add(this.linkCodeEdit);
            this.groupControl3.Controls.Add(this.priceMethodLookupEdit);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.priceCalcEdit);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.priceMultCalcEdit);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.dealPriceCalcEdit);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.multiPriceGroupTextEdit);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.userData2TextEdit);
            this.groupControl3.Location = new System.Drawing.Point(389, 31);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(214, 156);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Pricing";
            // 
            // promoCodeEdit
            // 
            this.promoCodeEdit.EditValue = "";
            this.promoCodeEdit.Location = new System.Drawing.Point(4, 121);
            this.promoCodeEdit.MenuManager = this.barManager1;
            this.promoCodeEdit.Name = "promoCodeEdit";
            this.promoCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.promoCodeEdit.Properties.DisplayFormat.FormatString = "g0";
            this.promoCodeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.promoCodeEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.promoCodeEdit.Properties.Mask.EditMask = "\\d{0,5}";
            this.promoCodeEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.promoCodeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.promoCodeEdit.Properties.Mask.ShowPlaceHolders = false;
            this.promoCodeEdit.Size = new System.Drawing.Size(70, 20);
            this.promoCodeEdit.TabIndex = 13;
            this.promoCodeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.promoCodeEdit_ButtonClick);
            this.promoCodeEdit.EditValueChanged += new System.EventHandler(this.promoCodeEdit_EditValueChanged);
            // 
            // linkCodeEdit
            // 
            this.linkCodeEdit.EditValue = "";
            this.linkCodeEdit.Location = new System.Drawing.Point(144, 78);
            this.linkCodeEdit.MenuManager = this.barManager1;
            this.linkCodeEdit.Name = "linkCodeEdit";
            this.linkCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.linkCodeEdit.Properties.Mask.EditMask = "\\d{0,4}";
            this.linkCodeEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.linkCodeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.linkCodeEdit.Properties.Mask.ShowPlaceHolders = false;
            this.linkCodeEdit.Size = new System.Drawing.Size(67, 20);
            this.linkCodeEdit.TabIndex = 11;
            this.linkCodeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.linkCodeEdit_ButtonClick);
            this.linkCodeEdit.EditValueChanged += new System.EventHandler(this.linkCodeCalcEdit_EditValueChanged);
            // 
            // priceMethodLookupEdit
            // 
            this.priceMethodLookupEdit.Location = new System.Drawing.Point(4, 39);
            this.priceMethodLookupEdit.MenuManager = this.barManager1;
            this.priceMethodLookupEdit.Name = "priceMethodLookupEdit";
            this.priceMethodLookupEdit.Properties.AutoHeight = false;
            this.priceMethodLookupEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.priceMethodLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceMethodLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "PM", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CouponPriceMethodDescription", "Description", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.priceMethodLookupEdit.Properties.DisplayMember = "PriceMethod";
            this.priceMethodLookupEdit.Properties.NullText = "";
            this.priceMethodLookupEdit.Properties.PopupSizeable = false;
            this.priceMethodLookupEdit.Properties.ShowFooter = false;
            this.priceMethodLookupEdit.Properties.ShowHeader = false;
            this.priceMethodLookupEdit.Properties.ShowPopupShadow = false;
            this.priceMethodLookupEdit.Properties.ValueMember = "PriceMethod";
            this.priceMethodLookupEdit.Size = new System.Drawing.Size(70, 20);
            this.priceMethodLookupEdit.TabIndex = 2;
            this.priceMethodLookupEdit.EditValueChanged += new System.EventHandler(this.priceMethodComboBox_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 106);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Promo";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(14, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "PM";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(78, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(23, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Price";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(144, 24);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Limit";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(4, 63);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 13);
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "MFR #.";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(78, 63);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(18, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Seq";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(144, 63);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(46, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "Link Code";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(78, 107);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(50, 13);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Min Purch.";
            // 
            // bottomTabs
            // 
            this.bottomTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomTabs.Location = new System.Drawing.Point(5, 305);
            this.bottomTabs.Name = "bottomTabs";
            this.bottomTabs.PaintStyleName = "PropertyView";
            this.bottomTabs.SelectedTabPage = this.batchesTab;
            this.bottomTabs.Size = new System.Drawing.Size(953, 302);
            this.bottomTabs.TabIndex = 10;
            this.bottomTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.batchesTab,
            this.movementTab,
            this.auditTab});
            // 
            // batchesTab
            // 
            this.batchesTab.Controls.Add(this.batchesGrid);
            this.batchesTab.Name = "batchesTab";
            this.batchesTab.Size = new System.Drawing.Size(951, 281);
            this.batchesTab.Text = "Batches";
            // 
            // movementTab
            // 
            this.movementTab.Controls.Add(this.labelControl14);
            this.movementTab.Controls.Add(this.startDateDateEdit);
            this.movementTab.Controls.Add(this.labelControl15);
            this.movementTab.Controls.Add(this.endDateDateEdit);
            this.movementTab.Controls.Add(this.refreshMovementButton);
            this.movementTab.Controls.Add(this.printMovementButton);
            this.movementTab.Controls.Add(this.movementPivotGrid);
            this.movementTab.Name = "movementTab";
            this.movementTab.Size = new System.Drawing.Size(951, 281);
            this.movementTab.Text = "Movement";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 5);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(54, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Start Date:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(5, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 13);
            this.labelControl15.TabIndex = 52;
            this.labelControl15.Text = "End Date:";
            // 
            // auditTab
            // 
            this.auditTab.Controls.Add(this.auditStartDateDateEdit);
            this.auditTab.Controls.Add(this.useDateRangeForAuditCheckedit);
            this.auditTab.Controls.Add(this.refreshAuditButton);
            this.auditTab.Controls.Add(this.auditEndDateDateEdit);
            this.auditTab.Controls.Add(this.label4);
            this.auditTab.Controls.Add(this.label15);
            this.auditTab.Controls.Add(this.auditGrid);
            this.auditTab.Name = "auditTab";
            this.auditTab.Size = new System.Drawing.Size(951, 281);
            this.auditTab.Text = "Audit";
            // 
            // auditStartDateDateEdit
            // 
            this.auditStartDateDateEdit.EditValue = null;
            this.auditStartDateDateEdit.Location = new System.Drawing.Point(120, 22);
            this.auditStartDateDateEdit.Name = "auditStartDateDateEdit";
            this.auditStartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auditStartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.auditStartDateDateEdit.Size = new System.Drawing.Size(116, 20);
            this.auditStartDateDateEdit.TabIndex = 9;
            // 
            // useDateRangeForAuditCheckedit
            // 
            this.useDateRangeForAuditCheckedit.EditValue = true;
            this.useDateRangeForAuditCheckedit.Location = new System.Drawing.Point(3, 23);
            this.useDateRangeForAuditCheckedit.MenuManager = this.barManager1;
            this.useDateRangeForAuditCheckedit.Name = "useDateRangeForAuditCheckedit";
            this.useDateRangeForAuditCheckedit.Properties.Caption = "Use Date Range";
            this.useDateRangeForAuditCheckedit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.useDateRangeForAuditCheckedit.Size = new System.Drawing.Size(111, 18);
            this.useDateRangeForAuditCheckedit.TabIndex = 7;
            // 
            // refreshAuditButton
            // 
            this.refreshAuditButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshAuditButton.Location = new System.Drawing.Point(364, 19);
            this.refreshAuditButton.Name = "refreshAuditButton";
            this.refreshAuditButton.Size = new System.Drawing.Size(94, 23);
            this.refreshAuditButton.TabIndex = 12;
            this.refreshAuditButton.Text = "Refresh";
            this.refreshAuditButton.Click += new System.EventHandler(this.refreshAuditButton_Click);
            // 
            // auditEndDateDateEdit
            // 
            this.auditEndDateDateEdit.EditValue = null;
            this.auditEndDateDateEdit.Location = new System.Drawing.Point(242, 22);
            this.auditEndDateDateEdit.Name = "auditEndDateDateEdit";
            this.auditEndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.auditEndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.auditEndDateDateEdit.Size = new System.Drawing.Size(116, 20);
            this.auditEndDateDateEdit.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(117, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Start Date:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(239, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "End Date:";
            // 
            // auditGrid
            // 
            this.auditGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.auditGrid.Location = new System.Drawing.Point(0, 49);
            this.auditGrid.MainView = this.auditGridView;
            this.auditGrid.Name = "auditGrid";
            this.auditGrid.Size = new System.Drawing.Size(951, 233);
            this.auditGrid.TabIndex = 13;
            this.auditGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.auditGridView});
            // 
            // auditGridView
            // 
            this.auditGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.auditGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.auditGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.auditGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.auditGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAudit_AuditTime,
            this.colAudit_AuditType,
            this.colAudit_UserName,
            this.colAudit_Source,
            this.colAudit_Category,
            this.colAudit_FieldName,
            this.colAudit_NewValue,
            this.colAudit_OldValue,
            this.colAudit_ExtraInfo,
            this.colAudit_StoreId});
            this.auditGridView.GridControl = this.auditGrid;
            this.auditGridView.Name = "auditGridView";
            this.auditGridView.OptionsBehavior.Editable = false;
            this.auditGridView.OptionsCustomization.AllowGroup = false;
            this.auditGridView.OptionsView.ShowAutoFilterRow = true;
            this.auditGridView.OptionsView.ShowGroupPanel = false;
            this.auditGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAudit_AuditTime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colAudit_AuditTime
            // 
            this.colAudit_AuditTime.Caption = "Audit Time";
            this.colAudit_AuditTime.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.colAudit_AuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAudit_AuditTime.FieldName = "audit_time";
            this.colAudit_AuditTime.Name = "colAudit_AuditTime";
            this.colAudit_AuditTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colAudit_AuditTime.Visible = true;
            this.colAudit_AuditTime.VisibleIndex = 0;
            this.colAudit_AuditTime.Width = 133;
            // 
            // colAudit_AuditType
            // 
            this.colAudit_AuditType.Caption = "Audit Type";
            this.colAudit_AuditType.FieldName = "audit_type";
            this.colAudit_AuditType.Name = "colAudit_AuditType";
            this.colAudit_AuditType.Visible = true;
            this.colAudit_AuditType.VisibleIndex = 1;
            this.colAudit_AuditType.Width = 77;
            // 
            // colAudit_UserName
            // 
            this.colAudit_UserName.Caption = "User";
            this.colAudit_UserName.FieldName = "user_name";
            this.colAudit_UserName.Name = "colAudit_UserName";
            this.colAudit_UserName.Visible = true;
            this.colAudit_UserName.VisibleIndex = 2;
            this.colAudit_UserName.Width = 72;
            // 
            // colAudit_Source
            // 
            this.colAudit_Source.Caption = "Source";
            this.colAudit_Source.FieldName = "Source";
            this.colAudit_Source.Name = "colAudit_Source";
            this.colAudit_Source.Visible = true;
            this.colAudit_Source.VisibleIndex = 8;
            this.colAudit_Source.Width = 78;
            // 
            // colAudit_Category
            // 
            this.colAudit_Category.Caption = "Category";
            this.colAudit_Category.FieldName = "Category";
            this.colAudit_Category.Name = "colAudit_Category";
            this.colAudit_Category.Visible = true;
            this.colAudit_Category.VisibleIndex = 4;
            this.colAudit_Category.Width = 98;
            // 
            // colAudit_FieldName
            // 
            this.colAudit_FieldName.Caption = "Field";
            this.colAudit_FieldName.FieldName = "FieldName";
            this.colAudit_FieldName.Name = "colAudit_FieldName";
            this.colAudit_FieldName.Visible = true;
            this.colAudit_FieldName.VisibleIndex = 3;
            this.colAudit_FieldName.Width = 96;
            // 
            // colAudit_NewValue
            // 
            this.colAudit_NewValue.Caption = "New Value";
            this.colAudit_NewValue.FieldName = "NewValue";
            this.colAudit_NewValue.Name = "colAudit_NewValue";
            this.colAudit_NewValue.Visible = true;
            this.colAudit_NewValue.VisibleIndex = 6;
            this.colAudit_NewValue.Width = 96;
            // 
            // colAudit_OldValue
            // 
            this.colAudit_OldValue.Caption = "Old Value";
            this.colAudit_OldValue.FieldName = "OldValue";
            this.colAudit_OldValue.Name = "colAudit_OldValue";
            this.colAudit_OldValue.Visible = true;
            this.colAudit_OldValue.VisibleIndex = 7;
            this.colAudit_OldValue.Width = 88;
            // 
            // colAudit_ExtraInfo
            // 
            this.colAudit_ExtraInfo.Caption = "Details";
            this.colAudit_ExtraInfo.FieldName = "ExtraInfo";
            this.colAudit_ExtraInfo.Name = "colAudit_ExtraInfo";
            this.colAudit_ExtraInfo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colAudit_ExtraInfo.Visible = true;
            this.colAudit_ExtraInfo.VisibleIndex = 9;
            this.colAudit_ExtraInfo.Width = 141;
            // 
            // colAudit_StoreId
            // 
            this.colAudit_StoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.colAudit_StoreId.AppearanceHeader.Options.UseFont = true;
            this.colAudit_StoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.colAudit_StoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAudit_StoreId.Caption = "StoreId";
            this.colAudit_StoreId.DisplayFormat.FormatString = "n0";
            this.colAudit_StoreId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAudit_StoreId.FieldName = "StoreId";
            this.colAudit_StoreId.Name = "colAudit_StoreId";
            this.colAudit_StoreId.Visible = true;
            this.colAudit_StoreId.VisibleIndex = 5;
            this.colAudit_StoreId.Width = 54;
            // 
            // groupControl4
            // 
            this.groupControl4.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl4.Controls.Add(this.taxACheckEdit);
            this.groupControl4.Controls.Add(this.taxBCheckEdit);
            this.groupControl4.Controls.Add(this.taxCCheckEdit);
            this.groupControl4.Controls.Add(this.taxDCheckEdit);
            this.groupControl4.Location = new System.Drawing.Point(521, 189);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(94, 112);
            this.groupControl4.TabIndex = 7;
            this.groupControl4.Text = "Tax Plans";
            // 
            // groupControl5
            // 
            this.groupControl5.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl5.Controls.Add(this.userOption1CheckEdit);
            this.groupControl5.Controls.Add(this.userOption2CheckEdit);
            this.groupControl5.Controls.Add(this.userOption3CheckEdit);
            this.groupControl5.Controls.Add(this.userOption4CheckEdit);
            this.groupControl5.Location = new System.Drawing.Point(621, 189);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(94, 112);
            this.groupControl5.TabIndex = 8;
            this.groupControl5.Text = "User Options";
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl6.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl6.Controls.Add(this.displayComment1MemoEdit);
            this.groupControl6.Controls.Add(this.itemAttribute1CheckEdit);
            this.groupControl6.Controls.Add(this.itemAttribute2CheckEdit);
            this.groupControl6.Controls.Add(this.displayComment2MemoEdit);
            this.groupControl6.Location = new System.Drawing.Point(721, 31);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(237, 270);
            this.groupControl6.TabIndex = 9;
            this.groupControl6.Text = "Shelf Label/Sign Overrides";
            // 
            // groupControl7
            // 
            this.groupControl7.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl7.Controls.Add(this.itemLinkToDepositCheckEdit);
            this.groupControl7.Controls.Add(this.foodStampCheckEdit);
            this.groupControl7.Controls.Add(this.qtyAllowedCheckEdit);
            this.groupControl7.Controls.Add(this.applyPointsCheckEdit);
            this.groupControl7.Controls.Add(this.qtyRequiredCheckEdit);
            this.groupControl7.Controls.Add(this.discountableCheckEdit);
            this.groupControl7.Controls.Add(this.authSaleCheckEdit);
            this.groupControl7.Controls.Add(this.couponMultipleCheckEdit);
            this.groupControl7.Controls.Add(this.restrictSaleHours);
            this.groupControl7.Controls.Add(this.exceptLogItemSaleCheckEdit);
            this.groupControl7.Controls.Add(this.allowPrintCheckEdit);
            this.groupControl7.Controls.Add(this.advertizedCheckEdit);
            this.groupControl7.Location = new System.Drawing.Point(116, 190);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(400, 111);
            this.groupControl7.TabIndex = 6;
            this.groupControl7.Text = "More Flags";
            // 
            // groupControl8
            // 
            this.groupControl8.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl8.Controls.Add(this.labelControl16);
            this.groupControl8.Controls.Add(this.couponFamilyCurrentCalcEdit);
            this.groupControl8.Controls.Add(this.labelControl17);
            this.groupControl8.Controls.Add(this.couponFamilyPreviousCalcEdit);
            this.groupControl8.Location = new System.Drawing.Point(606, 31);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(112, 76);
            this.groupControl8.TabIndex = 3;
            this.groupControl8.Text = "Coupon Family";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(6, 28);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Current";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 50);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(41, 13);
            this.labelControl17.TabIndex = 2;
            this.labelControl17.Text = "Previous";
            // 
            // groupControl9
            // 
            this.groupControl9.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl9.Controls.Add(this.terminalItemCheckEdit);
            this.groupControl9.Controls.Add(this.priceRequiredCheckEdit);
            this.groupControl9.Controls.Add(this.posValidCheckEdit);
            this.groupControl9.Controls.Add(this.weightPriceRequiredCheckEdit);
            this.groupControl9.Controls.Add(this.keepItemMovementCheckEdit);
            this.groupControl9.Location = new System.Drawing.Point(3, 190);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(108, 111);
            this.groupControl9.TabIndex = 5;
            this.groupControl9.Text = "Flags";
            // 
            // terminalItemCheckEdit
            // 
            this.terminalItemCheckEdit.Location = new System.Drawing.Point(5, 93);
            this.terminalItemCheckEdit.Name = "terminalItemCheckEdit";
            this.terminalItemCheckEdit.Properties.Caption = "Terminal Item";
            this.terminalItemCheckEdit.Size = new System.Drawing.Size(103, 18);
            this.terminalItemCheckEdit.TabIndex = 4;
            this.terminalItemCheckEdit.EditValueChanged += new System.EventHandler(this.checkEdit_EditValueChanged);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.movementPivotGrid;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // bqAudit
            // 
            this.bqAudit.ConnectionProfileName = null;
            this.bqAudit.ConnectionStringBuilder = null;
            this.bqAudit.ErrorsOccurred = false;
            this.bqAudit.ParentControl = null;
            this.bqAudit.RowCount = 0;
            this.bqAudit.SelectCommand = null;
            this.bqAudit.Sql = null;
            this.bqAudit.ThreadName = "Coupons(bqAudit)";
            this.bqAudit.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqAudit_QueryCompleted);
            // 
            // auditGridHelper
            // 
            this.auditGridHelper.CurrentLayoutName = null;
            this.auditGridHelper.EmptyGridText = "No data to display";
            this.auditGridHelper.FindPanelVisible = false;
            this.auditGridHelper.GridControl = this.auditGrid;
            this.auditGridHelper.NamedLayouts = null;
            this.auditGridHelper.PrintHeaderALeft = "Coupon Audit";
            this.auditGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.auditGridHelper.UserConfig = null;
            // 
            // CouponMaintenance
            // 
            this.AcceptButton = this.refreshButton;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.CancelButton = this.escapeButton;
            this.Controls.Add(this.groupControl8);
            this.Controls.Add(this.bottomTabs);
            this.Controls.Add(this.escapeButton);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.productTypeRadioGroup);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl9);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CouponMaintenance";
            this.Size = new System.Drawing.Size(966, 610);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.CouponMaintenance_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.CouponMaintenance_RestoreUISettings);
            this.Load += new System.EventHandler(this.CouponInquiry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movementPivotGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment2MemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttribute2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttribute1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayComment1MemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiPriceGroupTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealPriceCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightPriceRequiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption4CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption3CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption2CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userOption1CheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkToDepositCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowPrintCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.restrictSaleHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authSaleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyRequiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qtyAllowedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advertizedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptLogItemSaleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponMultipleCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applyPointsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userData2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.foodStampCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceRequiredCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponFamilyPreviousCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponFamilyCurrentCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keepItemMovementCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxBCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxDCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posValidCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMultCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productTypeRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentIdGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brandItemDescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couponUpcTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqBatches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brandLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.promoCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMethodLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTabs)).EndInit();
            this.bottomTabs.ResumeLayout(false);
            this.batchesTab.ResumeLayout(false);
            this.movementTab.ResumeLayout(false);
            this.movementTab.PerformLayout();
            this.auditTab.ResumeLayout(false);
            this.auditTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDateRangeForAuditCheckedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.terminalItemCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bqAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
