namespace CydeRex.Store
{
    partial class StoreItemMaint
    {
        private void InitializeComponentPart3()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreItemMaint));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			this.startDateBarEditItem.Id = 27;
			this.startDateBarEditItem.Name = "startDateBarEditItem";
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.endDateBarEditItem.Caption = "End";
			this.endDateBarEditItem.Edit = this.repositoryItemDateEdit2;
			this.endDateBarEditItem.Id = 28;
			this.endDateBarEditItem.Name = "endDateBarEditItem";
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			this.refreshDailySalesButton.Caption = "Refresh";
			this.refreshDailySalesButton.Id = 29;
			this.refreshDailySalesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshDailySalesButton.Name = "refreshDailySalesButton";
			this.refreshDailySalesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshDailySalesButton_ItemClick);
			this.dailySalesBarDock.AutoSize = true;
			this.dailySalesBarDock.CausesValidation = false;
			this.dailySalesBarDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.dailySalesBarDock.Location = new System.Drawing.Point(2, 2);
			this.dailySalesBarDock.Manager = this.barManager1;
			this.dailySalesBarDock.Name = "dailySalesBarDock";
			this.dailySalesBarDock.Size = new System.Drawing.Size(674, 24);
			this.dailySalesBarDock.Text = "standaloneBarDockControl1";
			this.weeklySalesToolbar.BarName = "Weekly Sales";
			this.weeklySalesToolbar.DockCol = 0;
			this.weeklySalesToolbar.DockRow = 0;
			this.weeklySalesToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.weeklySalesToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.weeklySalesNumberOfWeeks, "", false, true, true, 28, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshWeeklySalesbutton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.weeklySalesToolbar.OptionsBar.AllowQuickCustomization = false;
			this.weeklySalesToolbar.OptionsBar.DisableClose = true;
			this.weeklySalesToolbar.OptionsBar.DisableCustomization = true;
			this.weeklySalesToolbar.OptionsBar.DrawDragBorder = false;
			this.weeklySalesToolbar.OptionsBar.UseWholeRow = true;
			this.weeklySalesToolbar.StandaloneBarDockControl = this.weeklySalesBarDock;
			this.weeklySalesToolbar.Text = "Weekly Sales";
			this.weeklySalesNumberOfWeeks.Caption = "# of Weeks";
			this.weeklySalesNumberOfWeeks.Edit = this.riNumberOfWeeks;
			this.weeklySalesNumberOfWeeks.EditValue = 52;
			this.weeklySalesNumberOfWeeks.Id = 30;
			this.weeklySalesNumberOfWeeks.Name = "weeklySalesNumberOfWeeks";
			this.riNumberOfWeeks.AutoHeight = false;
			this.riNumberOfWeeks.Mask.EditMask = "\\d{0,3}";
			this.riNumberOfWeeks.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riNumberOfWeeks.Name = "riNumberOfWeeks";
			this.refreshWeeklySalesbutton.Caption = "Refresh";
			this.refreshWeeklySalesbutton.Id = 32;
			this.refreshWeeklySalesbutton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshWeeklySalesbutton.Name = "refreshWeeklySalesbutton";
			this.refreshWeeklySalesbutton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshWeeklySalesbutton_ItemClick);
			this.weeklySalesBarDock.AutoSize = true;
			this.weeklySalesBarDock.CausesValidation = false;
			this.weeklySalesBarDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.weeklySalesBarDock.Location = new System.Drawing.Point(2, 2);
			this.weeklySalesBarDock.Manager = this.barManager1;
			this.weeklySalesBarDock.Name = "weeklySalesBarDock";
			this.weeklySalesBarDock.Size = new System.Drawing.Size(674, 24);
			this.weeklySalesBarDock.Text = "standaloneBarDockControl1";
			this.yearlySalesToolbar.BarName = "Yearly Sales";
			this.yearlySalesToolbar.DockCol = 0;
			this.yearlySalesToolbar.DockRow = 0;
			this.yearlySalesToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.yearlySalesToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.yearlySalesNumberOfYears, "", false, true, true, 24, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshYearlySales, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.yearlySalesToolbar.OptionsBar.AllowQuickCustomization = false;
			this.yearlySalesToolbar.OptionsBar.DisableClose = true;
			this.yearlySalesToolbar.OptionsBar.DisableCustomization = true;
			this.yearlySalesToolbar.OptionsBar.DrawDragBorder = false;
			this.yearlySalesToolbar.OptionsBar.UseWholeRow = true;
			this.yearlySalesToolbar.StandaloneBarDockControl = this.yearlySalesBarDock;
			this.yearlySalesToolbar.Text = "Yearly Sales";
			this.yearlySalesNumberOfYears.Caption = "# of Years";
			this.yearlySalesNumberOfYears.Edit = this.repositoryItemTextEdit1;
			this.yearlySalesNumberOfYears.EditValue = 3;
			this.yearlySalesNumberOfYears.Id = 33;
			this.yearlySalesNumberOfYears.Name = "yearlySalesNumberOfYears";
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.refreshYearlySales.Caption = "Refresh";
			this.refreshYearlySales.Id = 34;
			this.refreshYearlySales.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshYearlySales.Name = "refreshYearlySales";
			this.refreshYearlySales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshYearlySales_ItemClick);
			this.yearlySalesBarDock.AutoSize = true;
			this.yearlySalesBarDock.CausesValidation = false;
			this.yearlySalesBarDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.yearlySalesBarDock.Location = new System.Drawing.Point(2, 23);
			this.yearlySalesBarDock.Manager = this.barManager1;
			this.yearlySalesBarDock.Name = "yearlySalesBarDock";
			this.yearlySalesBarDock.Size = new System.Drawing.Size(301, 24);
			this.yearlySalesBarDock.Text = "standaloneBarDockControl1";
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1075, 24);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1075, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 572);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1075, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 572);
			this.openSpecialNewItemsButton.Caption = "New Items";
			this.openSpecialNewItemsButton.Id = 37;
			this.openSpecialNewItemsButton.Name = "openSpecialNewItemsButton";
			this.openSpecialNewItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialNewItemsButton_ItemClick);
			this.bsiOpenByProductType.Caption = "Product Type";
			this.bsiOpenByProductType.Id = 38;
			this.bsiOpenByProductType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_DepositItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_Refund),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_DepositReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_MiscSale),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_MiscReturn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecial_ProductType_Container)});
			this.bsiOpenByProductType.Name = "bsiOpenByProductType";
			this.bbiOpenSpecial_ProductType_DepositItem.Caption = "Deposit Item";
			this.bbiOpenSpecial_ProductType_DepositItem.Id = 39;
			this.bbiOpenSpecial_ProductType_DepositItem.Name = "bbiOpenSpecial_ProductType_DepositItem";
			this.bbiOpenSpecial_ProductType_DepositItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_DepositItem_ItemClick);
			this.bbiOpenSpecial_ProductType_Refund.Caption = "Refund";
			this.bbiOpenSpecial_ProductType_Refund.Id = 40;
			this.bbiOpenSpecial_ProductType_Refund.Name = "bbiOpenSpecial_ProductType_Refund";
			this.bbiOpenSpecial_ProductType_Refund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_Refund_ItemClick);
			this.bbiOpenSpecial_ProductType_DepositReturn.Caption = "Deposit Return";
			this.bbiOpenSpecial_ProductType_DepositReturn.Id = 41;
			this.bbiOpenSpecial_ProductType_DepositReturn.Name = "bbiOpenSpecial_ProductType_DepositReturn";
			this.bbiOpenSpecial_ProductType_DepositReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_DepositReturn_ItemClick);
			this.bbiOpenSpecial_ProductType_MiscSale.Caption = "Misc Sale";
			this.bbiOpenSpecial_ProductType_MiscSale.Id = 42;
			this.bbiOpenSpecial_ProductType_MiscSale.Name = "bbiOpenSpecial_ProductType_MiscSale";
			this.bbiOpenSpecial_ProductType_MiscSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_MiscSale_ItemClick);
			this.bbiOpenSpecial_ProductType_MiscReturn.Caption = "Misc Return";
			this.bbiOpenSpecial_ProductType_MiscReturn.Id = 43;
			this.bbiOpenSpecial_ProductType_MiscReturn.Name = "bbiOpenSpecial_ProductType_MiscReturn";
			this.bbiOpenSpecial_ProductType_MiscReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_MiscReturn_ItemClick);
			this.bbiOpenSpecial_ProductType_Container.Caption = "Container";
			this.bbiOpenSpecial_ProductType_Container.Id = 44;
			this.bbiOpenSpecial_ProductType_Container.Name = "bbiOpenSpecial_ProductType_Container";
			this.bbiOpenSpecial_ProductType_Container.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_Container_ItemClick);
			this.openSpecialBySupplier.Caption = "Supplier";
			this.openSpecialBySupplier.Id = 45;
			this.openSpecialBySupplier.Name = "openSpecialBySupplier";
			this.openSpecialBySupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialBySupplier_ItemClick);
			this.bbiOpenSpecialProductGroup.Caption = "Product Group";
			this.bbiOpenSpecialProductGroup.Id = 46;
			this.bbiOpenSpecialProductGroup.Name = "bbiOpenSpecialProductGroup";
			this.bbiOpenSpecialProductGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialProductGroup_ItemClick);
			this.openSpecialByCategory.Caption = "Category";
			this.openSpecialByCategory.Id = 47;
			this.openSpecialByCategory.Name = "openSpecialByCategory";
			this.openSpecialByCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialByCategory_ItemClick_1);
			this.openSpecialByDepartment.Caption = "Department";
			this.openSpecialByDepartment.Id = 51;
			this.openSpecialByDepartment.Name = "openSpecialByDepartment";
			this.openSpecialByDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialByDepartment_ItemClick);
			this.openSpecialCostChanges.Caption = "Cost Changes";
			this.openSpecialCostChanges.Id = 52;
			this.openSpecialCostChanges.Name = "openSpecialCostChanges";
			this.openSpecialCostChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialCostChanges_ItemClick);
			this.openSpecialDiscontinuedItems.Caption = "Discontinued Items";
			this.openSpecialDiscontinuedItems.Id = 53;
			this.openSpecialDiscontinuedItems.Name = "openSpecialDiscontinuedItems";
			this.openSpecialDiscontinuedItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDiscontinuedItems_ItemClick);
			this.openSpecialCurrentDeals.Caption = "Current Deals";
			this.openSpecialCurrentDeals.Id = 54;
			this.openSpecialCurrentDeals.Name = "openSpecialCurrentDeals";
			this.openSpecialCurrentDeals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialCurrentDeals_ItemClick);
			this.openSpecialDealsStarting.Caption = "Deals Starting";
			this.openSpecialDealsStarting.Id = 55;
			this.openSpecialDealsStarting.Name = "openSpecialDealsStarting";
			this.openSpecialDealsStarting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDealsStarting_ItemClick);
			this.openSpecialDealsEnding.Caption = "Deals Ending";
			this.openSpecialDealsEnding.Id = 56;
			this.openSpecialDealsEnding.Name = "openSpecialDealsEnding";
			this.openSpecialDealsEnding.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDealsEnding_ItemClick);
			this.bbiOpenSpecialCustomPriced.Caption = "Custom Priced";
			this.bbiOpenSpecialCustomPriced.Id = 72;
			this.bbiOpenSpecialCustomPriced.Name = "bbiOpenSpecialCustomPriced";
			this.bbiOpenSpecialCustomPriced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialCustomPriced_ItemClick);
			this.bbiOpenSpecialProducePlus.Caption = "Produce Plus";
			this.bbiOpenSpecialProducePlus.Id = 73;
			this.bbiOpenSpecialProducePlus.Name = "bbiOpenSpecialProducePlus";
			this.bbiOpenSpecialProducePlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialProducePlus_ItemClick);
			this.bbiLeadDigit2.Caption = "Lead Digit 2 (Random Wgt)";
			this.bbiLeadDigit2.Id = 75;
			this.bbiLeadDigit2.Name = "bbiLeadDigit2";
			this.bbiLeadDigit2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLeadDigit2_ItemClick);
			this.bbiOpenSpecialOnlineShopping.Caption = "Online Shopping";
			this.bbiOpenSpecialOnlineShopping.Id = 79;
			this.bbiOpenSpecialOnlineShopping.Name = "bbiOpenSpecialOnlineShopping";
			this.barSubItem2.Caption = "Online Shopping";
			this.barSubItem2.Id = 81;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingYesIfMvmt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingAlways)});
			this.barSubItem2.Name = "barSubItem2";
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Caption = "Yes If Mvmt";
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Id = 82;
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Name = "bbiOpenSpecialOnlineShoppingYesIfMvmt";
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingYesIfMovement_ItemClick);
			this.bbiOpenSpecialOnlineShoppingNo.Caption = "No";
			this.bbiOpenSpecialOnlineShoppingNo.Id = 83;
			this.bbiOpenSpecialOnlineShoppingNo.Name = "bbiOpenSpecialOnlineShoppingNo";
			this.bbiOpenSpecialOnlineShoppingNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingNo_ItemClick);
			this.bbiOpenSpecialOnlineShoppingAlways.Caption = "Always";
			this.bbiOpenSpecialOnlineShoppingAlways.Id = 84;
			this.bbiOpenSpecialOnlineShoppingAlways.Name = "bbiOpenSpecialOnlineShoppingAlways";
			this.bbiOpenSpecialOnlineShoppingAlways.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingAlways_ItemClick);
			this.bbiLinkCodeAssigned.Caption = "Link Code Assigned";
			this.bbiLinkCodeAssigned.Id = 87;
			this.bbiLinkCodeAssigned.Name = "bbiLinkCodeAssigned";
			this.bbiLinkCodeAssigned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLinkCodeAssigned_ItemClick);
			this.clipboardButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.clipboard;
			this.clipboardButton.Location = new System.Drawing.Point(211, 8);
			this.clipboardButton.Name = "clipboardButton";
			this.clipboardButton.Size = new System.Drawing.Size(25, 23);
			this.clipboardButton.TabIndex = 3;
			this.clipboardButton.ToolTip = "Load UPC\'s that have been copied to the clipboard";
			this.clipboardButton.Click += new System.EventHandler(this.clipboardButton_Click);
			this.searchTextEdit.EditValue = "";
			this.searchTextEdit.Location = new System.Drawing.Point(5, 9);
			this.searchTextEdit.Name = "searchTextEdit";
			this.searchTextEdit.Size = new System.Drawing.Size(114, 20);
			this.searchTextEdit.TabIndex = 0;
			this.searchTextEdit.TextChanged += new System.EventHandler(this.searchTextEdit_TextChanged);
			this.searchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextEdit_KeyDown);
			this.searchBrandCheckEdit.Location = new System.Drawing.Point(556, 10);
			this.searchBrandCheckEdit.Margin = new System.Windows.Forms.Padding(0);
			this.searchBrandCheckEdit.Name = "searchBrandCheckEdit";
			this.searchBrandCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchBrandCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.searchBrandCheckEdit.Properties.Caption = "Brand";
			this.searchBrandCheckEdit.Size = new System.Drawing.Size(50, 20);
			this.searchBrandCheckEdit.TabIndex = 7;
			this.searchUpcCheckEdit.Location = new System.Drawing.Point(471, 10);
			this.searchUpcCheckEdit.Name = "searchUpcCheckEdit";
			this.searchUpcCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchUpcCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.searchUpcCheckEdit.Properties.Caption = "Upc";
			this.searchUpcCheckEdit.Size = new System.Drawing.Size(41, 20);
			this.searchUpcCheckEdit.TabIndex = 5;
			this.searchButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.ImageOptions.Image")));
			this.searchButton.Location = new System.Drawing.Point(121, 8);
			this.searchButton.Margin = new System.Windows.Forms.Padding(0);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(88, 23);
			this.searchButton.TabIndex = 1;
			this.searchButton.Text = "&Find/Refresh";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			this.matchPhraseCheckEdit.Location = new System.Drawing.Point(784, 1);
			this.matchPhraseCheckEdit.Name = "matchPhraseCheckEdit";
			this.matchPhraseCheckEdit.Properties.Caption = "Match Phrase";
			this.matchPhraseCheckEdit.Size = new System.Drawing.Size(93, 20);
			this.matchPhraseCheckEdit.TabIndex = 11;
			this.matchPhraseCheckEdit.ToolTip = "Enable to find \'quaker oats\' instead of \'quaker\' or \'oats\'";
			this.matchPhraseCheckEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.matchPhraseCheckEdit.ToolTipTitle = "Match Phrase";
			this.searchSkuCheckEdit.Location = new System.Drawing.Point(661, 10);
			this.searchSkuCheckEdit.Name = "searchSkuCheckEdit";
			this.searchSkuCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchSkuCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.searchSkuCheckEdit.Properties.Caption = "Sku";
			this.searchSkuCheckEdit.Size = new System.Drawing.Size(41, 20);
			this.searchSkuCheckEdit.TabIndex = 9;
			this.pluCheckEdit.Location = new System.Drawing.Point(514, 10);
			this.pluCheckEdit.Name = "pluCheckEdit";
			this.pluCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pluCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.pluCheckEdit.Properties.Caption = "PLU";
			this.pluCheckEdit.Size = new System.Drawing.Size(40, 20);
			this.pluCheckEdit.TabIndex = 6;
			this.smartSearchCheckEdit.EditValue = true;
			this.smartSearchCheckEdit.Location = new System.Drawing.Point(784, 18);
			this.smartSearchCheckEdit.Name = "smartSearchCheckEdit";
			this.smartSearchCheckEdit.Properties.Caption = "Smart Search";
			this.smartSearchCheckEdit.Size = new System.Drawing.Size(93, 20);
			this.smartSearchCheckEdit.TabIndex = 12;
			this.smartSearchCheckEdit.ToolTip = "Enable to turn off smart searching";
			this.smartSearchCheckEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
			this.smartSearchCheckEdit.ToolTipTitle = "Match Phrase";
			this.searchDescriptionCheckEdit.Location = new System.Drawing.Point(608, 10);
			this.searchDescriptionCheckEdit.Name = "searchDescriptionCheckEdit";
			this.searchDescriptionCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.searchDescriptionCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.searchDescriptionCheckEdit.Properties.Caption = "Descr";
			this.searchDescriptionCheckEdit.Size = new System.Drawing.Size(51, 20);
			this.searchDescriptionCheckEdit.TabIndex = 8;
			this.topPanel.Controls.Add(this.searchResultsGrid);
			this.topPanel.Controls.Add(this.clearFiltersCheckEdit);
			this.topPanel.Controls.Add(this.searchSkuCheckEdit);
			this.topPanel.Controls.Add(this.quickPriceChangeMode);
			this.topPanel.Controls.Add(this.wildcardModeCombo);
			this.topPanel.Controls.Add(this.searchDescriptionCheckEdit);
			this.topPanel.Controls.Add(this.openSpecialButton);
			this.topPanel.Controls.Add(this.statusLabel);
			this.topPanel.Controls.Add(this.clipboardButton);
			this.topPanel.Controls.Add(this.searchTextEdit);
			this.topPanel.Controls.Add(this.searchUpcCheckEdit);
			this.topPanel.Controls.Add(this.searchButton);
			this.topPanel.Controls.Add(this.matchPhraseCheckEdit);
			this.topPanel.Controls.Add(this.pluCheckEdit);
			this.topPanel.Controls.Add(this.searchBrandCheckEdit);
			this.topPanel.Controls.Add(this.smartSearchCheckEdit);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.topPanel.Location = new System.Drawing.Point(0, 24);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(1075, 273);
			this.topPanel.TabIndex = 0;
			this.searchResultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.searchResultsGrid.Location = new System.Drawing.Point(3, 37);
			this.searchResultsGrid.MainView = this.searchResultsGridView;
			this.searchResultsGrid.Name = "searchResultsGrid";
			this.searchResultsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBoolColumn});
			this.searchResultsGrid.Size = new System.Drawing.Size(1069, 225);
			this.searchResultsGrid.TabIndex = 0;
			this.searchResultsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.searchResultsGridView});
			this.searchResultsGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.searchResultsGrid_ProcessGridKey);
			this.searchResultsGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.searchResultsGridView.Appearance.BandPanel.Options.UseFont = true;
			this.searchResultsGridView.Appearance.BandPanel.Options.UseTextOptions = true;
			this.searchResultsGridView.Appearance.BandPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.searchResultsGridView.Appearance.BandPanelBackground.Font = new System.Drawing.Font("Tahoma", 7F);
			this.searchResultsGridView.Appearance.BandPanelBackground.Options.UseFont = true;
			this.searchResultsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.searchResultsGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.searchResultsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.searchResultsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.searchResultsGridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.searchResultsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.searchResultsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.searchResultsGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand6,
            this.gridBand2,
            this.gridBand5,
            this.gridBand4,
            this.gridBand7});
			this.searchResultsGridView.ColumnPanelRowHeight = 35;
			this.searchResultsGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colUpc,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colPrimSupplier,
            this.colProductType,
            this.colProductTypeDescription,
            this.colPosValid,
            this.bgcSku,
            this.bandedGridColumn2,
            this.colRegMultiple,
            this.colRegPrice,
            this.colRegPM,
            this.colRegDealPrice,
            this.colCurrMultiple,
            this.colCurrPrice,
            this.colCurrPM,
            this.colCurrDealPrice,
            this.colProductStatus,
            this.colProductStatusDescription,
            this.bandedGridColumn3,
            this.colTaxA,
            this.colWic,
            this.colWicCvv,
            this.colFoodStamp,
            this.colCategory,
            this.colAisleName,
            this.colAisleSort,
            this.colPositionname,
            this.colPositionSort,
            this.colPositionSeq,
            this.colCreateDate,
            this.colQtyOnHand,
            this.colCasesOnHand,
            this.colPrimarySupplierCaseCost,
            this.colPrimarySupplierUnitCost,
            this.colCPI,
            this.colMsrpPrice,
            this.colMsrpMultiple,
            this.colGm,
            this.gcLinkCode});
			this.searchResultsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(768, 335, 225, 209);
			gridFormatRule1.Column = this.colProductStatusDescription;
			gridFormatRule1.Name = "Format1";
			formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
			formatConditionRuleValue1.Value1 = "Active";
			gridFormatRule1.Rule = formatConditionRuleValue1;
			this.searchResultsGridView.FormatRules.Add(gridFormatRule1);
			this.searchResultsGridView.GridControl = this.searchResultsGrid;
			this.searchResultsGridView.Name = "searchResultsGridView";
			this.searchResultsGridView.OptionsLayout.LayoutVersion = "1";
			this.searchResultsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchResultsGridView.OptionsSelection.MultiSelect = true;
			this.searchResultsGridView.OptionsView.ColumnAutoWidth = false;
			this.searchResultsGridView.OptionsView.ShowAutoFilterRow = true;
			this.searchResultsGridView.OptionsView.ShowGroupPanel = false;
			this.searchResultsGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.searchResultsGridView_RowCellStyle);
			this.searchResultsGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.searchResultsGridView_RowStyle);
			this.searchResultsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.searchResultsGridView_FocusedRowChanged);
			this.searchResultsGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.searchResultsGridView_BeforeLeaveRow);
			this.searchResultsGridView.ColumnFilterChanged += new System.EventHandler(this.searchResultsGridView_ColumnFilterChanged);
			this.searchResultsGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.searchResultsGridView_CustomUnboundColumnData);
			this.searchResultsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.searchResultsGridView_CustomColumnDisplayText);
			this.searchResultsGridView.LayoutUpgrade += this.SearchResultsGridView_LayoutUpgrade;
			this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand1.AppearanceHeader.Options.UseFont = true;
			this.gridBand1.Caption = "Item";
			this.gridBand1.Columns.Add(this.colUpc);
			this.gridBand1.Columns.Add(this.colBrandName);
			this.gridBand1.Columns.Add(this.colBrandItemDescription);
			this.gridBand1.Columns.Add(this.colProductSize);
			this.gridBand1.Columns.Add(this.colProductUOM);
			this.gridBand1.Columns.Add(this.colProductType);
			this.gridBand1.Columns.Add(this.colCategory);
			this.gridBand1.Columns.Add(this.colProductTypeDescription);
			this.gridBand1.Columns.Add(this.colProductStatus);
			this.gridBand1.Columns.Add(this.colProductStatusDescription);
			this.gridBand1.Columns.Add(this.colQtyOnHand);
			this.gridBand1.Columns.Add(this.colCasesOnHand);
			this.gridBand1.Columns.Add(this.colCreateDate);
			this.gridBand1.MinWidth = 20;
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 553;
			this.colUpc.Caption = "UPC";
			this.colUpc.FieldName = "UPC";
			this.colUpc.Name = "colUpc";
			this.colUpc.OptionsColumn.AllowEdit = false;
			this.colUpc.OptionsColumn.FixedWidth = true;
			this.colUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UPC", "{0:n0} items")});
			this.colUpc.Visible = true;
			this.colUpc.Width = 100;
			this.colBrandName.Caption = "Brand";
			this.colBrandName.FieldName = "BrandName";
			this.colBrandName.Name = "colBrandName";
			this.colBrandName.OptionsColumn.AllowEdit = false;
			this.colBrandName.Visible = true;
			this.colBrandName.Width = 62;
			this.colBrandItemDescription.Caption = "Description";
			this.colBrandItemDescription.FieldName = "BrandItemDescription";
			this.colBrandItemDescription.Name = "colBrandItemDescription";
			this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
			this.colBrandItemDescription.Visible = true;
			this.colBrandItemDescription.Width = 91;
			this.colProductSize.Caption = "Size";
			this.colProductSize.DisplayFormat.FormatString = "#0.###";
			this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colProductSize.FieldName = "ProductSize";
			this.colProductSize.Name = "colProductSize";
			this.colProductSize.OptionsColumn.AllowEdit = false;
			this.colProductSize.OptionsColumn.FixedWidth = true;
			this.colProductSize.Visible = true;
			this.colProductSize.Width = 38;
			this.colProductUOM.Caption = "Um";
			this.colProductUOM.FieldName = "ProductUOM";
			this.colProductUOM.Name = "colProductUOM";
			this.colProductUOM.OptionsColumn.AllowEdit = false;
			this.colProductUOM.OptionsColumn.FixedWidth = true;
			this.colProductUOM.Visible = true;
			this.colProductUOM.Width = 27;
			this.colProductType.Caption = "ProductType";
			this.colProductType.FieldName = "ProductType";
			this.colProductType.Name = "colProductType";
			this.colProductType.OptionsColumn.AllowEdit = false;
			this.colProductType.Width = 43;
			this.colCategory.Caption = "Category";
			this.colCategory.FieldName = "CategoryClassDesc";
			this.colCategory.Name = "colCategory";
			this.colCategory.OptionsColumn.AllowEdit = false;
			this.colCategory.Visible = true;
			this.colCategory.Width = 88;
			this.colProductTypeDescription.Caption = "Type";
			this.colProductTypeDescription.FieldName = "ProductTypeDescription";
			this.colProductTypeDescription.Name = "colProductTypeDescription";
			this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
			this.colProductTypeDescription.Visible = true;
			this.colProductTypeDescription.Width = 46;
			this.colProductStatus.Caption = "ProductStatus";
			this.colProductStatus.FieldName = "ProductStatus";
			this.colProductStatus.Name = "colProductStatus";
			this.colProductStatus.OptionsColumn.AllowEdit = false;
			this.colProductStatus.Width = 48;
			this.colQtyOnHand.Caption = "Qty OH";
			this.colQtyOnHand.DisplayFormat.FormatString = "n2";
			this.colQtyOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQtyOnHand.FieldName = "QtyOnHand";
			this.colQtyOnHand.Name = "colQtyOnHand";
			this.colQtyOnHand.OptionsColumn.AllowEdit = false;
			this.colQtyOnHand.Width = 65;
			this.colCasesOnHand.Caption = "Cases OH";
			this.colCasesOnHand.DisplayFormat.FormatString = "n1";
			this.colCasesOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCasesOnHand.FieldName = "CasesOnHand";
			this.colCasesOnHand.Name = "colCasesOnHand";
			this.colCasesOnHand.OptionsColumn.AllowEdit = false;
			this.colCasesOnHand.Visible = true;
			this.colCasesOnHand.Width = 43;
			this.colCreateDate.Caption = "CreateDate";
			this.colCreateDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCreateDate.FieldName = "CreateDate";
			this.colCreateDate.Name = "colCreateDate";
			this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand3.AppearanceHeader.Options.UseFont = true;
			this.gridBand3.Caption = "Department";
			this.gridBand3.Columns.Add(this.colDepartmentId);
			this.gridBand3.Columns.Add(this.colDepartmentName);
			this.gridBand3.MinWidth = 20;
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 1;
			this.gridBand3.Width = 77;
			this.colDepartmentId.Caption = "Id";
			this.colDepartmentId.FieldName = "DepartmentId";
			this.colDepartmentId.Name = "colDepartmentId";
			this.colDepartmentId.OptionsColumn.AllowEdit = false;
			this.colDepartmentId.OptionsColumn.FixedWidth = true;
			this.colDepartmentId.Visible = true;
			this.colDepartmentId.Width = 23;
			this.colDepartmentName.Caption = "Name";
			this.colDepartmentName.FieldName = "DepartmentName";
			this.colDepartmentName.Name = "colDepartmentName";
			this.colDepartmentName.OptionsColumn.AllowEdit = false;
			this.colDepartmentName.Visible = true;
			this.colDepartmentName.Width = 54;
			this.gridBand6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand6.AppearanceHeader.Options.UseFont = true;
			this.gridBand6.Caption = "POS";
			this.gridBand6.Columns.Add(this.colPosValid);
			this.gridBand6.Columns.Add(this.colTaxA);
			this.gridBand6.Columns.Add(this.colWic);
			this.gridBand6.Columns.Add(this.colWicCvv);
			this.gridBand6.Columns.Add(this.colFoodStamp);
			this.gridBand6.MinWidth = 20;
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.VisibleIndex = 2;
			this.gridBand6.Width = 154;
			this.colTaxA.Caption = "TaxA";
			this.colTaxA.ColumnEdit = this.riBoolColumn;
			this.colTaxA.FieldName = "TaxA";
			this.colTaxA.Name = "colTaxA";
			this.colTaxA.OptionsColumn.AllowEdit = false;
			this.colTaxA.OptionsColumn.FixedWidth = true;
			this.colTaxA.Visible = true;
			this.colTaxA.Width = 35;
			this.colWic.Caption = "Wic";
			this.colWic.ColumnEdit = this.riBoolColumn;
			this.colWic.FieldName = "WIC";
			this.colWic.Name = "colWic";
			this.colWic.OptionsColumn.AllowEdit = false;
			this.colWic.OptionsColumn.FixedWidth = true;
			this.colWic.Visible = true;
			this.colWic.Width = 31;
			this.colWicCvv.Caption = "Wic Cvv";
			this.colWicCvv.ColumnEdit = this.riBoolColumn;
			this.colWicCvv.FieldName = "WicCvv";
			this.colWicCvv.Name = "colWicCvv";
			this.colWicCvv.OptionsColumn.AllowEdit = false;
			this.colWicCvv.OptionsColumn.FixedWidth = true;
			this.colWicCvv.Visible = true;
			this.colWicCvv.Width = 37;
			this.colFoodStamp.Caption = "Fs";
			this.colFoodStamp.ColumnEdit = this.riBoolColumn;
			this.colFoodStamp.FieldName = "FoodStamp";
			this.colFoodStamp.Name = "colFoodStamp";
			this.colFoodStamp.OptionsColumn.AllowEdit = false;
			this.colFoodStamp.Visible = true;
			this.colFoodStamp.Width = 25;
			this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand2.AppearanceHeader.Options.UseFont = true;
			this.gridBand2.Caption = "Regular Retail";
			this.gridBand2.Columns.Add(this.colCPI);
			this.gridBand2.Columns.Add(this.colRegPM);
			this.gridBand2.Columns.Add(this.colRegMultiple);
			this.gridBand2.Columns.Add(this.colRegPrice);
			this.gridBand2.Columns.Add(this.colRegDealPrice);
			this.gridBand2.Columns.Add(this.colGm);
			this.gridBand2.Columns.Add(this.gcLinkCode);
			this.gridBand2.MinWidth = 20;
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 3;
			this.gridBand2.Width = 266;
			this.colCPI.Caption = "CPI";
			this.colCPI.FieldName = "RegCPI";
			this.colCPI.Name = "colCPI";
			this.colCPI.OptionsColumn.AllowEdit = false;
			this.colCPI.Visible = true;
			this.colCPI.Width = 21;
			this.colRegPM.Caption = "Pm";
			this.colRegPM.FieldName = "RegPM";
			this.colRegPM.Name = "colRegPM";
			this.colRegPM.OptionsColumn.AllowEdit = false;
			this.colRegPM.OptionsColumn.FixedWidth = true;
			this.colRegPM.Visible = true;
			this.colRegPM.Width = 25;
			this.colRegMultiple.Caption = "Mult.";
			this.colRegMultiple.FieldName = "RegMultiple";
			this.colRegMultiple.Name = "colRegMultiple";
			this.colRegMultiple.OptionsColumn.AllowEdit = false;
			this.colRegMultiple.OptionsColumn.FixedWidth = true;
			this.colRegMultiple.Visible = true;
			this.colRegMultiple.Width = 36;
			this.colRegPrice.Caption = "Price";
			this.colRegPrice.DisplayFormat.FormatString = "n2";
			this.colRegPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRegPrice.FieldName = "RegPrice";
			this.colRegPrice.Name = "colRegPrice";
			this.colRegPrice.OptionsColumn.AllowEdit = false;
			this.colRegPrice.OptionsColumn.FixedWidth = true;
			this.colRegPrice.Visible = true;
			this.colRegPrice.Width = 45;
			this.colRegDealPrice.Caption = "Deal Price";
			this.colRegDealPrice.DisplayFormat.FormatString = "n2";
			this.colRegDealPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRegDealPrice.FieldName = "RegDealPrice";
			this.colRegDealPrice.Name = "colRegDealPrice";
			this.colRegDealPrice.OptionsColumn.AllowEdit = false;
			this.colRegDealPrice.OptionsColumn.FixedWidth = true;
        }
    }
}
