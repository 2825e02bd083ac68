using System;
using WELVANIX.UI;
namespace CydeRex.Hq {
    public partial class HqItemMaint : PluginModule {
        /// <summary>
        /// Builds the search panel, results grid and item editors, and wires their event handlers.
        /// </summary>
        private void InitializeComponentPart3() {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HqItemMaint));
            this.searchUpcCheckEdit.Location = new System.Drawing.Point(3, 54);
            this.searchUpcCheckEdit.Name = "searchUpcCheckEdit";
            this.searchUpcCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchUpcCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.searchUpcCheckEdit.Properties.Caption = "Upc";
            this.searchUpcCheckEdit.Size = new System.Drawing.Size(54, 20);
            this.searchUpcCheckEdit.TabIndex = 3;
            this.searchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.ImageOptions.Image")));
            this.searchButton.Location = new System.Drawing.Point(163, 6);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(89, 23);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "&Find/Refresh";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            this.matchPhraseCheckEdit.Location = new System.Drawing.Point(136, 75);
            this.matchPhraseCheckEdit.Name = "matchPhraseCheckEdit";
            this.matchPhraseCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matchPhraseCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.matchPhraseCheckEdit.Properties.Caption = "Match Phrase";
            this.matchPhraseCheckEdit.Size = new System.Drawing.Size(116, 20);
            this.matchPhraseCheckEdit.TabIndex = 9;
            this.matchPhraseCheckEdit.ToolTip = "Enable to find 'quaker oats' instead of \'quaker\' or \'oats\'";
            this.matchPhraseCheckEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.matchPhraseCheckEdit.ToolTipTitle = "Match Phrase";
            this.searchSkuCheckEdit.Location = new System.Drawing.Point(3, 92);
            this.searchSkuCheckEdit.Name = "searchSkuCheckEdit";
            this.searchSkuCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchSkuCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.searchSkuCheckEdit.Properties.Caption = "Sku";
            this.searchSkuCheckEdit.Size = new System.Drawing.Size(54, 20);
            this.searchSkuCheckEdit.TabIndex = 5;
            this.pluCheckEdit.Location = new System.Drawing.Point(3, 74);
            this.pluCheckEdit.Name = "pluCheckEdit";
            this.pluCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pluCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.pluCheckEdit.Properties.Caption = "PLU";
            this.pluCheckEdit.Size = new System.Drawing.Size(54, 20);
            this.pluCheckEdit.TabIndex = 4;
            this.smartSearchCheckEdit.EditValue = true;
            this.smartSearchCheckEdit.Location = new System.Drawing.Point(136, 92);
            this.smartSearchCheckEdit.Name = "smartSearchCheckEdit";
            this.smartSearchCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smartSearchCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.smartSearchCheckEdit.Properties.Caption = "Sma&rt Search";
            this.smartSearchCheckEdit.Size = new System.Drawing.Size(116, 20);
            this.smartSearchCheckEdit.TabIndex = 10;
            this.smartSearchCheckEdit.ToolTip = "Enable to turn off smart searching";
            this.smartSearchCheckEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.smartSearchCheckEdit.ToolTipTitle = "Match Phrase";
            this.searchDescriptionCheckEdit.Location = new System.Drawing.Point(75, 73);
            this.searchDescriptionCheckEdit.Name = "searchDescriptionCheckEdit";
            this.searchDescriptionCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchDescriptionCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.searchDescriptionCheckEdit.Properties.Caption = "Descr";
            this.searchDescriptionCheckEdit.Size = new System.Drawing.Size(54, 20);
            this.searchDescriptionCheckEdit.TabIndex = 7;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.displayPrices);
            this.topPanel.Controls.Add(this.clearFiltersCheckEdit);
            this.topPanel.Controls.Add(this.wildcardModeCombo);
            this.topPanel.Controls.Add(this.searchDescriptionCheckEdit);
            this.topPanel.Controls.Add(this.searchSkuCheckEdit);
            this.topPanel.Controls.Add(this.smartSearchCheckEdit);
            this.topPanel.Controls.Add(this.openSpecialButton);
            this.topPanel.Controls.Add(this.statusLabel);
            this.topPanel.Controls.Add(this.searchResultsGrid);
            this.topPanel.Controls.Add(this.clipboardButton);
            this.topPanel.Controls.Add(this.searchTextEdit);
            this.topPanel.Controls.Add(this.searchUpcCheckEdit);
            this.topPanel.Controls.Add(this.searchButton);
            this.topPanel.Controls.Add(this.matchPhraseCheckEdit);
            this.topPanel.Controls.Add(this.pluCheckEdit);
            this.topPanel.Controls.Add(this.searchBrandCheckEdit);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 24);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(992, 228);
            this.topPanel.TabIndex = 0;
            // 
            // displayPrices
            // 
            this.displayPrices.Location = new System.Drawing.Point(6, 163);
            this.displayPrices.Name = "displayPrices";
            this.displayPrices.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displayPrices.Properties.Appearance.Options.UseFont = true;
            this.displayPrices.Properties.Caption = "Include &Prices";
            this.displayPrices.Size = new System.Drawing.Size(106, 20);
            this.displayPrices.TabIndex = 14;
            this.displayPrices.CheckedChanged += new System.EventHandler(this.displayPrices_CheckedChanged);
            // 
            // clearFiltersCheckEdit
            // 
            this.clearFiltersCheckEdit.EditValue = true;
            this.clearFiltersCheckEdit.Location = new System.Drawing.Point(136, 108);
            this.clearFiltersCheckEdit.MenuManager = this.barManager1;
            this.clearFiltersCheckEdit.Name = "clearFiltersCheckEdit";
            this.clearFiltersCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clearFiltersCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.clearFiltersCheckEdit.Properties.Caption = "Clear Filters";
            this.clearFiltersCheckEdit.Size = new System.Drawing.Size(116, 20);
            this.clearFiltersCheckEdit.TabIndex = 11;
            this.clearFiltersCheckEdit.ToolTip = "Enable to remove grid filters on search";
            this.clearFiltersCheckEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.clearFiltersCheckEdit.ToolTipTitle = "Clear Filters";
            // 
            // wildcardModeCombo
            // 
            this.wildcardModeCombo.EditValue = "Contains";
            this.wildcardModeCombo.Location = new System.Drawing.Point(138, 54);
            this.wildcardModeCombo.MenuManager = this.barManager1;
            this.wildcardModeCombo.Name = "wildcardModeCombo";
            this.wildcardModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.wildcardModeCombo.Properties.Items.AddRange(new object[] {
            "Contains",
            "Starts With",
            "Ends With"});
            this.wildcardModeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.wildcardModeCombo.Size = new System.Drawing.Size(116, 20);
            this.wildcardModeCombo.TabIndex = 8;
            // 
            // openSpecialButton
            // 
            this.openSpecialButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.openSpecialButton.DropDownControl = this.openSpecialPopupMenu;
            this.openSpecialButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.find;
            this.openSpecialButton.Location = new System.Drawing.Point(2, 134);
            this.openSpecialButton.MenuManager = this.barManager1;
            this.openSpecialButton.Name = "openSpecialButton";
            this.openSpecialButton.Size = new System.Drawing.Size(127, 23);
            this.openSpecialButton.TabIndex = 12;
            this.openSpecialButton.Text = "Open &Special";
            // 
            // openSpecialPopupMenu
            // 
            this.openSpecialPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialByCategory),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialCustomPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialByDepartment),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLeadDigit2),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialNewItemsButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialProducsPlus),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialProductGroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiOpenByProductType),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialBySupplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialCostChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialDiscontinuedItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialCurrentDeals),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialDealsStarting),
            new DevExpress.XtraBars.LinkPersistInfo(this.openSpecialDealsEnding),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLinkCodeAssigned)});
            this.openSpecialPopupMenu.Manager = this.barManager1;
            this.openSpecialPopupMenu.Name = "openSpecialPopupMenu";
            // 
            // statusLabel
            // 
            this.statusLabel.Appearance.BackColor = System.Drawing.Color.Red;
            this.statusLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.statusLabel.Appearance.Options.UseBackColor = true;
            this.statusLabel.Appearance.Options.UseFont = true;
            this.statusLabel.Appearance.Options.UseForeColor = true;
            this.statusLabel.Appearance.Options.UseTextOptions = true;
            this.statusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.statusLabel.Location = new System.Drawing.Point(5, 31);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(247, 18);
            this.statusLabel.TabIndex = 12;
            this.statusLabel.Text = "Filter:9,999 Found:9,999";
            this.statusLabel.Visible = false;
            // 
            // searchResultsGrid
            // 
            this.searchResultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchResultsGrid.Location = new System.Drawing.Point(258, 3);
            this.searchResultsGrid.MainView = this.searchResultsGridView;
            this.searchResultsGrid.Name = "searchResultsGrid";
            this.searchResultsGrid.Size = new System.Drawing.Size(732, 223);
            this.searchResultsGrid.TabIndex = 0;
            this.searchResultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.searchResultsGridView});
            this.searchResultsGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.searchResultsGrid_ProcessGridKey);
            // 
            // searchResultsGridView
            // 
            this.searchResultsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.searchResultsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.searchResultsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.searchResultsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.searchResultsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchResultsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.searchResultsGridView.ColumnPanelRowHeight = 32;
            this.searchResultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpc,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colCategory,
            this.colCreateDate});
            this.searchResultsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(768, 335, 225, 209);
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colProductStatusDescription;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition2.Value1 = "Active";
            this.searchResultsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.searchResultsGridView.GridControl = this.searchResultsGrid;
            this.searchResultsGridView.Name = "searchResultsGridView";
            this.searchResultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchResultsGridView.OptionsSelection.MultiSelect = true;
            this.searchResultsGridView.OptionsView.ColumnAutoWidth = false;
            this.searchResultsGridView.OptionsView.ShowAutoFilterRow = true;
            this.searchResultsGridView.OptionsView.ShowGroupPanel = false;
            this.searchResultsGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.searchResultsGridView_RowCellStyle);
            this.searchResultsGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.searchResultsGridView_RowStyle);
            this.searchResultsGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.searchResultsGridView_BeforeLeaveRow);
            this.searchResultsGridView.ColumnFilterChanged += new System.EventHandler(this.searchResultsGridView_ColumnFilterChanged);
            this.searchResultsGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.searchResultsGridView_CustomUnboundColumnData);
            this.searchResultsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.searchResultsGridView_CustomColumnDisplayText);
            // 
            // colUpc
            // 
            this.colUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUpc.Caption = "Upc";
            this.colUpc.FieldName = "UPC";
            this.colUpc.Name = "colUpc";
            this.colUpc.OptionsColumn.AllowEdit = false;
            this.colUpc.OptionsColumn.FixedWidth = true;
            this.colUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UPC", "{0:n0} items")});
            this.colUpc.Visible = true;
            this.colUpc.VisibleIndex = 0;
            this.colUpc.Width = 77;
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
            this.colBrandName.Width = 83;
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
            this.colBrandItemDescription.Width = 123;
            // 
            // colProductSize
            // 
            this.colProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.OptionsColumn.FixedWidth = true;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 38;
            // 
            // colProductUOM
            // 
            this.colProductUOM.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductUOM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductUOM.Caption = "UM";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.OptionsColumn.FixedWidth = true;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 39;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "Dept. #";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.OptionsColumn.FixedWidth = true;
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.VisibleIndex = 5;
            this.colDepartmentId.Width = 45;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentName.Caption = "Dept. Name";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 6;
            this.colDepartmentName.Width = 69;
            // 
            // colProductTypeDescription
            // 
            this.colProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductTypeDescription.Caption = "Type";
            this.colProductTypeDescription.FieldName = "ProductTypeDescription";
            this.colProductTypeDescription.Name = "colProductTypeDescription";
            this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
            this.colProductTypeDescription.Visible = true;
            this.colProductTypeDescription.VisibleIndex = 7;
            this.colProductTypeDescription.Width = 62;
            // 
            // colCategory
            // 
            this.colCategory.AppearanceHeader.Options.UseTextOptions = true;
            this.colCategory.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "CategoryClassDesc";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 9;
            this.colCategory.Width = 98;
            // 
            // colCreateDate
            // 
            this.colCreateDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colCreateDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCreateDate.Caption = "Create Date";
            this.colCreateDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 10;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.receiveByWeightCheckEdit);
            this.bottomPanel.Controls.Add(this.brandLookupEdit);
            this.bottomPanel.Controls.Add(this.uomComboBoxEdit);
            this.bottomPanel.Controls.Add(this.sizeTextEdit);
            this.bottomPanel.Controls.Add(this.statusLookupEdit);
            this.bottomPanel.Controls.Add(this.labelControl2);
            this.bottomPanel.Controls.Add(this.tabs);
            this.bottomPanel.Controls.Add(this.upcTextEdit);
            this.bottomPanel.Controls.Add(this.labelControl3);
            this.bottomPanel.Controls.Add(this.labelControl13);
            this.bottomPanel.Controls.Add(this.categoryClassDescHyperLinkEdit);
            this.bottomPanel.Controls.Add(this.labelControl4);
            this.bottomPanel.Controls.Add(this.labelControl12);
            this.bottomPanel.Controls.Add(this.departmentLookupEdit);
            this.bottomPanel.Controls.Add(this.labelControl5);
            this.bottomPanel.Controls.Add(this.labelControl11);
            this.bottomPanel.Controls.Add(this.itemDescriptionTextEdit);
            this.bottomPanel.Controls.Add(this.labelControl6);
            this.bottomPanel.Controls.Add(this.productTypeLookupEdit);
            this.bottomPanel.Controls.Add(this.labelControl9);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomPanel.Location = new System.Drawing.Point(0, 262);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(992, 386);
            this.bottomPanel.TabIndex = 0;
            // 
            // receiveByWeightCheckEdit
            // 
            this.receiveByWeightCheckEdit.Location = new System.Drawing.Point(516, 60);
            this.receiveByWeightCheckEdit.MenuManager = this.barManager1;
            this.receiveByWeightCheckEdit.Name = "receiveByWeightCheckEdit";
            this.receiveByWeightCheckEdit.Properties.Caption = "Recv. Lbs";
            this.receiveByWeightCheckEdit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.receiveByWeightCheckEdit.Size = new System.Drawing.Size(72, 20);
            this.receiveByWeightCheckEdit.TabIndex = 14;
            this.receiveByWeightCheckEdit.EditValueChanged += new System.EventHandler(this.AnyCheckEdit_EditValueChanged);
            // 
            // brandLookupEdit
            // 
            this.brandLookupEdit.Location = new System.Drawing.Point(151, 22);
            this.brandLookupEdit.MenuManager = this.barManager1;
            this.brandLookupEdit.Name = "brandLookupEdit";
            this.brandLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brandLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Add new brand", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.brandLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BrandName", "Brand", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.brandLookupEdit.Properties.DisplayMember = "BrandName";
            this.brandLookupEdit.Properties.NullText = "";
            this.brandLookupEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.brandLookupEdit.Properties.ShowFooter = false;
            this.brandLookupEdit.Properties.ShowHeader = false;
            this.brandLookupEdit.Properties.ValueMember = "BrandId";
            this.brandLookupEdit.Size = new System.Drawing.Size(184, 20);
            this.brandLookupEdit.TabIndex = 3;
            this.brandLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.brandLookupEdit_ButtonClick);
            this.brandLookupEdit.EditValueChanged += new System.EventHandler(this.brandLookupEdit_EditValueChanged);
            // 
            // uomComboBoxEdit
            // 
            this.uomComboBoxEdit.Location = new System.Drawing.Point(688, 22);
            this.uomComboBoxEdit.MenuManager = this.barManager1;
            this.uomComboBoxEdit.Name = "uomComboBoxEdit";
            this.uomComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.uomComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Add new unit of measure", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.uomComboBoxEdit.Properties.ImmediatePopup = true;
            this.uomComboBoxEdit.Properties.PopupSizeable = true;
            this.uomComboBoxEdit.Properties.Sorted = true;
            this.uomComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.uomComboBoxEdit.Size = new System.Drawing.Size(61, 20);
            this.uomComboBoxEdit.TabIndex = 9;
            this.uomComboBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.uomComboBoxEdit_ButtonClick);
            this.uomComboBoxEdit.EditValueChanged += new System.EventHandler(this.uomComboBoxEdit_EditValueChanged);
            // 
            // sizeTextEdit
            // 
            this.sizeTextEdit.Location = new System.Drawing.Point(631, 22);
            this.sizeTextEdit.MenuManager = this.barManager1;
            this.sizeTextEdit.Name = "sizeTextEdit";
            this.sizeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sizeTextEdit.Properties.DisplayFormat.FormatString = "n3";
            this.sizeTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sizeTextEdit.Properties.Mask.EditMask = "\\d{1,4}\\.\\d{0,4}";
            this.sizeTextEdit.Properties.Mask.IgnoreMaskBlank = false;
            this.sizeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sizeTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.sizeTextEdit.Properties.Precision = 4;
            this.sizeTextEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.sizeTextEdit.Size = new System.Drawing.Size(51, 20);
            this.sizeTextEdit.TabIndex = 7;
            this.sizeTextEdit.EditValueChanged += new System.EventHandler(this.sizeTextEdit_EditValueChanged);
            // 
            // statusLookupEdit
            // 
            this.statusLookupEdit.Location = new System.Drawing.Point(834, 22);
            this.statusLookupEdit.Name = "statusLookupEdit";
            this.statusLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductStatusDescription", "Status")});
            this.statusLookupEdit.Properties.DisplayMember = "ProductStatusDescription";
            this.statusLookupEdit.Properties.NullText = "";
            this.statusLookupEdit.Properties.ValueMember = "ProductStatus";
            this.statusLookupEdit.Size = new System.Drawing.Size(86, 20);
            this.statusLookupEdit.TabIndex = 13;
            this.statusLookupEdit.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(834, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Product Status";
            // 
            // tabs
            // 
            this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabs.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 7F);
            this.tabs.AppearancePage.Header.Options.UseFont = true;
            this.tabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next)));
            this.tabs.Location = new System.Drawing.Point(1, 87);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.pricingTab;
            this.tabs.Size = new System.Drawing.Size(989, 301);
            this.tabs.TabIndex = 0;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pricingTab,
            this.ibmPos1Tab,
            this.vendorTab,
            this.xrefTab,
            this.labelsTab,
            this.groupsTab,
            this.priceBatchTab,
            this.costAdjTab,
            this.movementTab,
            this.costPriceHistoryTab,
            this.auditTab});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // pricingTab
            // 
            this.pricingTab.Controls.Add(this.pricingVertGrid);
            this.pricingTab.Controls.Add(this.splitterControl1);
            this.pricingTab.Controls.Add(this.vGridControl1);
            this.pricingTab.Controls.Add(this.posDescrGrid);
            this.pricingTab.Name = "pricingTab";
            this.pricingTab.Size = new System.Drawing.Size(987, 282);
            this.pricingTab.Text = "Pricing";
            // 
            // pricingVertGrid
            // 
            this.pricingVertGrid.Appearance.FocusedRecord.BackColor = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.FocusedRecord.BackColor2 = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.FocusedRecord.ForeColor = System.Drawing.Color.Black;
            this.pricingVertGrid.Appearance.FocusedRecord.Options.UseBackColor = true;
            this.pricingVertGrid.Appearance.FocusedRecord.Options.UseForeColor = true;
            this.pricingVertGrid.Appearance.FocusedRow.BackColor = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.pricingVertGrid.Appearance.FocusedRow.Options.UseBackColor = true;
            this.pricingVertGrid.Appearance.FocusedRow.Options.UseForeColor = true;
            this.pricingVertGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.PressedRow.BackColor2 = System.Drawing.Color.Khaki;
            this.pricingVertGrid.Appearance.PressedRow.ForeColor = System.Drawing.Color.Black;
            this.pricingVertGrid.Appearance.PressedRow.Options.UseBackColor = true;
            this.pricingVertGrid.Appearance.PressedRow.Options.UseForeColor = true;
            this.pricingVertGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.Gainsboro;
            this.pricingVertGrid.Appearance.ReadOnlyRecordValue.BackColor2 = System.Drawing.Color.Gainsboro;
            this.pricingVertGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
            this.pricingVertGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
            this.pricingVertGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.pricingVertGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pricingVertGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.pricingVertGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pricingVertGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pricingVertGrid.CustomizationFormBounds = new System.Drawing.Rectangle(1224, 138, 216, 260);
            this.pricingVertGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pricingVertGrid.Location = new System.Drawing.Point(0, 0);
            this.pricingVertGrid.Margin = new System.Windows.Forms.Padding(0);
            this.pricingVertGrid.Name = "pricingVertGrid";
            this.pricingVertGrid.OptionsBehavior.UseEnterAsTab = true;
            this.pricingVertGrid.OptionsView.FixRowHeaderPanelWidth = true;
            this.pricingVertGrid.RecordWidth = 73;
            this.pricingVertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riPriceMethodLookupEdit,
            this.riBitColumnCheckEdit,
            this.riSupplierLookupEdit,
            this.riStoreId,
            this.riDealQty,
            this.riPrice,
            this.riMpGroup,
            this.riDealPrice,
            this.riPrLabelSizeLookupEdit,
            this.riUserData2ButtonEdit,
            this.riLinkedItemCode,
            this.riRgTaxF});
            this.pricingVertGrid.RowHeaderWidth = 121;
            this.pricingVertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.erPrStoreId,
            this.crPrNormalPricing,
            this.erPrPack,
            this.erPrSupplierSku,
            this.erPrCaseCost,
            this.erPrSMI,
            this.crPrCurrentPricing,
            this.crPrSupplierInfo,
            this.crPrMisc});
            this.pricingVertGrid.Size = new System.Drawing.Size(708, 282);
            this.pricingVertGrid.TabIndex = 13;
            this.pricingVertGrid.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.Office;
            this.pricingVertGrid.FocusedRecordChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.pricingVertGrid_FocusedRecordChanged);
            this.pricingVertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.pricingVertGrid_RecordCellStyle);
            this.pricingVertGrid.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.pricingVertGrid_ShowingEditor);
            this.pricingVertGrid.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pricingVertGrid_CellValueChanging);
            this.pricingVertGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pricingVertGrid_CellValueChanged);
            this.pricingVertGrid.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.pricingVertGrid_ValidatingEditor);
            this.pricingVertGrid.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.pricingVertGrid_InvalidValueException);
            this.pricingVertGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.pricingVertGrid_EditorKeyDown);
            this.pricingVertGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pricingVertGrid_KeyDown);
            // 
            // riPriceMethodLookupEdit
            // 
            this.riPriceMethodLookupEdit.AutoHeight = false;
            this.riPriceMethodLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riPriceMethodLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PriceMethod", "PM", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ItemPriceMethodDescription", "Description", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.riPriceMethodLookupEdit.DisplayMember = "PriceMethod";
            this.riPriceMethodLookupEdit.Name = "riPriceMethodLookupEdit";
            this.riPriceMethodLookupEdit.NullText = "n/a";
            this.riPriceMethodLookupEdit.ValueMember = "PriceMethod";
            // 
            // riBitColumnCheckEdit
            // 
            this.riBitColumnCheckEdit.AutoHeight = false;
            this.riBitColumnCheckEdit.Caption = "Check";
            this.riBitColumnCheckEdit.Name = "riBitColumnCheckEdit";
            this.riBitColumnCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.riBitColumnCheckEdit.ValueGrayed = false;
            // 
            // riSupplierLookupEdit
            // 
            this.riSupplierLookupEdit.AutoHeight = false;
            this.riSupplierLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riSupplierLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Supp. Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierId", "Supp. Id", 35, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.riSupplierLookupEdit.DisplayMember = "SupplierIdAndShortName";
            this.riSupplierLookupEdit.Name = "riSupplierLookupEdit";
            this.riSupplierLookupEdit.NullText = "";
            this.riSupplierLookupEdit.ValueMember = "SupplierId";
            // 
            // riStoreId
            // 
            this.riStoreId.AutoHeight = false;
            this.riStoreId.Name = "riStoreId";
            this.riStoreId.NullText = "(All)";
            // 
            // riDealQty
            // 
            this.riDealQty.AutoHeight = false;
            this.riDealQty.DisplayFormat.FormatString = "n0";
            this.riDealQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riDealQty.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.riDealQty.Mask.EditMask = "[1-9][0-9]?";
            this.riDealQty.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riDealQty.Mask.ShowPlaceHolders = false;
            this.riDealQty.Name = "riDealQty";
            // 
            // riPrice
            // 
            this.riPrice.AutoHeight = false;
            this.riPrice.DisplayFormat.FormatString = "n2";
            this.riPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riPrice.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.riPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riPrice.Mask.ShowPlaceHolders = false;
            this.riPrice.Name = "riPrice";
            // 
            // riMpGroup
            // 
            this.riMpGroup.AutoHeight = false;
            this.riMpGroup.DisplayFormat.FormatString = "n0";
            this.riMpGroup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riMpGroup.Mask.EditMask = "\\d{1,2}";
            this.riMpGroup.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riMpGroup.Name = "riMpGroup";
            // 
            // riDealPrice
            // 
            this.riDealPrice.AutoHeight = false;
            this.riDealPrice.DisplayFormat.FormatString = "n2";
            this.riDealPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riDealPrice.Mask.EditMask = "\\d{0,5}(\\.\\d{0,2})?";
            this.riDealPrice.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riDealPrice.Mask.ShowPlaceHolders = false;
            this.riDealPrice.Name = "riDealPrice";
            // 
            // riPrLabelSizeLookupEdit
            // 
            this.riPrLabelSizeLookupEdit.AutoHeight = false;
            this.riPrLabelSizeLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riPrLabelSizeLookupEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LabelType", "Label Size"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LabelDescription", "Description", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.riPrLabelSizeLookupEdit.DisplayMember = "LabelDescription";
            this.riPrLabelSizeLookupEdit.Name = "riPrLabelSizeLookupEdit";
            this.riPrLabelSizeLookupEdit.NullText = "";
            this.riPrLabelSizeLookupEdit.ValueMember = "LabelType";
            // 
            // riUserData2ButtonEdit
            // 
            this.riUserData2ButtonEdit.AutoHeight = false;
            this.riUserData2ButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riUserData2ButtonEdit.DisplayFormat.FormatString = "g0";
            this.riUserData2ButtonEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
