/*
 * Builds the batch screen's bar menus, date editors and banded items grid, wiring their handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using WELVANIX.UI;

namespace CydeRex.Shared
{
    public partial class PriceBatch : PluginModule
    {
        /// <summary>
        /// Assumes every control it configures was already constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceBatch));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            signsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(signsSelectedButton),
            new DevExpress.XtraBars.LinkPersistInfo(signsAllButton)});
            signsMenu.Name = "signsMenu";
            signsSelectedButton.Caption = "Selected";
            signsSelectedButton.Id = 26;
            signsSelectedButton.Name = "signsSelectedButton";
            signsSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(signsSelectedButton_ItemClick);
            signsAllButton.Caption = "All";
            signsAllButton.Id = 25;
            signsAllButton.Name = "signsAllButton";
            signsAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(signsAllButton_ItemClick);
            deleteLinesButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            deleteLinesButton.Caption = "Delete Lines";
            deleteLinesButton.Id = 33;
            deleteLinesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.data_delete;
            deleteLinesButton.Name = "deleteLinesButton";
            deleteLinesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(deleteLinesButton_ItemClick);
            barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            barStaticItem1.Caption = "Items:";
            barStaticItem1.Id = 85;
            barStaticItem1.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            bciFind.Caption = "Find";
            bciFind.Id = 83;
            bciFind.Name = "bciFind";
            bciFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bciFind_ItemClick);
            selectAllButton.Caption = "Select All";
            selectAllButton.Id = 40;
            selectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            selectAllButton.Name = "selectAllButton";
            selectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(selectAllButton_ItemClick);
            biSelectNone.Caption = "Select None";
            biSelectNone.Id = 84;
            biSelectNone.Name = "biSelectNone";
            biSelectNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biSelectNone_ItemClick);
            actionsBarSubItem.Caption = "Actions";
            actionsBarSubItem.Id = 34;
            actionsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, biRcpExport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(biExcelClipboardImport),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, biUpdateEsl, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(setSelectedButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(addToProductGroupButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(removeFromProductGroupButton),
            new DevExpress.XtraBars.LinkPersistInfo(costAdjustmentButton),
            new DevExpress.XtraBars.LinkPersistInfo(revertToMsrpPricingButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, releaseBatchButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, unreleaseButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, copyToNewBatchButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, biDistribute, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(biSimplify),
            new DevExpress.XtraBars.LinkPersistInfo(splitBatchButton),
            new DevExpress.XtraBars.LinkPersistInfo(validateButton),
            new DevExpress.XtraBars.LinkPersistInfo(editItemsButton),
            new DevExpress.XtraBars.LinkPersistInfo(deleteBatchButton, true)});
            actionsBarSubItem.Name = "actionsBarSubItem";
            biRcpExport.Caption = "RCP Export";
            biRcpExport.Id = 80;
            biRcpExport.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            biRcpExport.Name = "biRcpExport";
            biRcpExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biRcpExport_ItemClick);
            biExcelClipboardImport.Caption = "Import from Excel Clipboard";
            biExcelClipboardImport.Id = 81;
            biExcelClipboardImport.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard_next_down;
            biExcelClipboardImport.Name = "biExcelClipboardImport";
            biExcelClipboardImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biExcelClipboardImport_ItemClick);
            biUpdateEsl.Caption = "Update ESL";
            biUpdateEsl.Id = 89;
            biUpdateEsl.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cloud_upload_16;
            biUpdateEsl.Name = "biUpdateEsl";
            biUpdateEsl.ItemClick += new ItemClickEventHandler(bbiUpdateEsl_ItemClick);
            setSelectedButton.Caption = "Set Selected";
            setSelectedButton.Id = 50;
            setSelectedButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setSelectedAdvertizedButton),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(bbiLinkCodeAction)});
            setSelectedButton.Name = "setSelectedButton";
            setSelectedAdvertizedButton.Caption = "Advertised";
            setSelectedAdvertizedButton.Id = 52;
            setSelectedAdvertizedButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setAllAdvertizedYes),
            new DevExpress.XtraBars.LinkPersistInfo(setAllAdvertizedNo)});
            setSelectedAdvertizedButton.Name = "setSelectedAdvertizedButton";
            setAllAdvertizedYes.Caption = "Yes";
            setAllAdvertizedYes.Id = 56;
            setAllAdvertizedYes.Name = "setAllAdvertizedYes";
            setAllAdvertizedYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllAdvertizedYes_ItemClick);
            setAllAdvertizedNo.Caption = "No";
            setAllAdvertizedNo.Id = 57;
            setAllAdvertizedNo.Name = "setAllAdvertizedNo";
            setAllAdvertizedNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllAdvertizedNo_ItemClick);
            barSubItem6.Caption = "Force Pos Valid";
            barSubItem6.Id = 51;
            barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvYes),
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvNo),
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvLeave)});
            barSubItem6.Name = "barSubItem6";
            setAllFpvYes.Caption = "Yes";
            setAllFpvYes.Id = 53;
            setAllFpvYes.Name = "setAllFpvYes";
            setAllFpvYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvYes_ItemClick);
            setAllFpvNo.Caption = "No";
            setAllFpvNo.Id = 54;
            setAllFpvNo.Name = "setAllFpvNo";
            setAllFpvNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvNo_ItemClick);
            setAllFpvLeave.Caption = "Leave";
            setAllFpvLeave.Id = 55;
            setAllFpvLeave.Name = "setAllFpvLeave";
            setAllFpvLeave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvLeave_ItemClick);
            bbiLinkCodeAction.Caption = "Link Code";
            bbiLinkCodeAction.Id = 88;
            bbiLinkCodeAction.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiLinkCodeAction.ImageOptions.Image")));
            bbiLinkCodeAction.Name = "bbiLinkCodeAction";
            bbiLinkCodeAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bsiLinkCodeAction_ItemClick);
            addToProductGroupButton.Caption = "Add to Group";
            addToProductGroupButton.Id = 38;
            addToProductGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
            addToProductGroupButton.Name = "addToProductGroupButton";
            addToProductGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(addToProductGroupButton_ItemClick);
            removeFromProductGroupButton.Caption = "Remove from Group";
            removeFromProductGroupButton.Id = 39;
            removeFromProductGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_delete;
            removeFromProductGroupButton.Name = "removeFromProductGroupButton";
            removeFromProductGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(removeFromProductGroupButton_ItemClick);
            costAdjustmentButton.Caption = "Cost Adjustments";
            costAdjustmentButton.Id = 45;
            costAdjustmentButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.hand_money_new;
            costAdjustmentButton.Name = "costAdjustmentButton";
            costAdjustmentButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(costAdjustmentButton_ItemClick);
            revertToMsrpPricingButton.Caption = "Revert to MSRP Pricing";
            revertToMsrpPricingButton.Id = 78;
            revertToMsrpPricingButton.Name = "revertToMsrpPricingButton";
            revertToMsrpPricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(revertToMsrpPricingButton_ItemClick);
            releaseBatchButton.Caption = "Release";
            releaseBatchButton.Id = 31;
            releaseBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.step;
            releaseBatchButton.Name = "releaseBatchButton";
            releaseBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(releaseBatchButton_ItemClick);
            unreleaseButton.Caption = "Unrelease";
            unreleaseButton.Id = 32;
            unreleaseButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.step_delete;
            unreleaseButton.Name = "unreleaseButton";
            unreleaseButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(unreleaseButton_ItemClick);
            copyToNewBatchButton.Caption = "Clone Batch";
            copyToNewBatchButton.Hint = "Copy to a new batch with a new description";
            copyToNewBatchButton.Id = 11;
            copyToNewBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            copyToNewBatchButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            copyToNewBatchButton.Name = "copyToNewBatchButton";
            copyToNewBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(copyToNewBatchButton_ItemClick);
            biDistribute.Caption = "Distribute";
            biDistribute.Id = 87;
            biDistribute.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            biDistribute.Name = "biDistribute";
            biDistribute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biDistribute_ItemClick);
            biSimplify.Caption = "Simplify Price Changes";
            biSimplify.Id = 86;
            biSimplify.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("biSimplify.ImageOptions.Image")));
            biSimplify.Name = "biSimplify";
            biSimplify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biSimplify_ItemClick);
            splitBatchButton.Caption = "Split Batch";
            splitBatchButton.Id = 36;
            splitBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cubes_yellow;
            splitBatchButton.Name = "splitBatchButton";
            splitBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(splitBatchButton_ItemClick);
            validateButton.Caption = "Validate";
            validateButton.Id = 37;
            validateButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.band_aid;
            validateButton.Name = "validateButton";
            validateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(validateButton_ItemClick);
            editItemsButton.Caption = "Edit Items";
            editItemsButton.Id = 58;
            editItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.index;
            editItemsButton.Name = "editItemsButton";
            editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(editItemsButton_ItemClick);
            deleteBatchButton.Caption = "Delete Batch";
            deleteBatchButton.Id = 68;
            deleteBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            deleteBatchButton.Name = "deleteBatchButton";
            deleteBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(deleteBatchButton_ItemClick);
            barSubItem3.Caption = "Options";
            barSubItem3.Id = 46;
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(lastItemIsStickyItemBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(productGroupsCheckEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(clearIgnoredGroupsButton)});
            barSubItem3.Name = "barSubItem3";
            barSubItem4.Caption = "Focus Column after Upc";
            barSubItem4.Id = 47;
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(focusPriceAfterUpc),
            new DevExpress.XtraBars.LinkPersistInfo(focusCouponAfterUpc)});
            barSubItem4.Name = "barSubItem4";
            focusPriceAfterUpc.BindableChecked = true;
            focusPriceAfterUpc.Caption = "Price";
            focusPriceAfterUpc.Checked = true;
            focusPriceAfterUpc.GroupIndex = 1;
            focusPriceAfterUpc.Id = 48;
            focusPriceAfterUpc.Name = "focusPriceAfterUpc";
            focusCouponAfterUpc.Caption = "Coupon";
            focusCouponAfterUpc.GroupIndex = 1;
            focusCouponAfterUpc.Id = 49;
            focusCouponAfterUpc.Name = "focusCouponAfterUpc";
            lastItemIsStickyItemBarItem.Caption = "Last Item is Sticky Item";
            lastItemIsStickyItemBarItem.Id = 60;
            lastItemIsStickyItemBarItem.Name = "lastItemIsStickyItemBarItem";
            this.lastItemIsStickyItemBarItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.lastItemIsStickyItemBarItem_CheckedChanged);
            this.productGroupsCheckEdit.BindableChecked = true;
            this.productGroupsCheckEdit.Caption = "Product Groups";
            this.productGroupsCheckEdit.Checked = true;
            this.productGroupsCheckEdit.Id = 63;
            this.productGroupsCheckEdit.Name = "productGroupsCheckEdit";
            this.clearIgnoredGroupsButton.Caption = "Clear Ignored Groups";
            this.clearIgnoredGroupsButton.Id = 62;
            this.clearIgnoredGroupsButton.Name = "clearIgnoredGroupsButton";
            this.clearIgnoredGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearIgnoredGroupsButton_ItemClick);
            this.movementBar.BarName = "Custom 4";
            this.movementBar.DockCol = 0;
            this.movementBar.DockRow = 0;
            this.movementBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.movementBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshMovementButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printMovementButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItemsButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.expandAllButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.collapseAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.movementBar.OptionsBar.AllowQuickCustomization = false;
            this.movementBar.OptionsBar.DisableClose = true;
            this.movementBar.OptionsBar.DisableCustomization = true;
            this.movementBar.OptionsBar.DrawDragBorder = false;
            this.movementBar.OptionsBar.DrawSizeGrip = true;
            this.movementBar.OptionsBar.UseWholeRow = true;
            this.movementBar.StandaloneBarDockControl = this.movementBarDockControl;
            this.movementBar.Text = "Custom 4";
            this.refreshMovementButton.Caption = "Refresh";
            this.refreshMovementButton.Id = 69;
            this.refreshMovementButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshMovementButton.Name = "refreshMovementButton";
            this.refreshMovementButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshMovementButton_ItemClick);
            this.printMovementButton.Caption = "Print";
            this.printMovementButton.Id = 70;
            this.printMovementButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printMovementButton.Name = "printMovementButton";
            this.printMovementButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printMovementButton_ItemClick);
            this.sortItemsButton.Caption = "Sort Items";
            this.sortItemsButton.Id = 73;
            this.sortItemsButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItemsByMovement),
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItemsByUpc)});
            this.sortItemsButton.Name = "sortItemsButton";
            this.sortItemsByMovement.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.sortItemsByMovement.Caption = "By Movement";
            this.sortItemsByMovement.Down = true;
            this.sortItemsByMovement.Id = 75;
            this.sortItemsByMovement.Name = "sortItemsByMovement";
            this.sortItemsByMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sortItemsByMovement_ItemClick);
            this.sortItemsByUpc.Caption = "By Upc";
            this.sortItemsByUpc.Id = 74;
            this.sortItemsByUpc.Name = "sortItemsByUpc";
            this.sortItemsByUpc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sortItemsByUpc_ItemClick);
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 76;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 77;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseAllButton_ItemClick);
            this.movementBarDockControl.AutoSize = true;
            this.movementBarDockControl.CausesValidation = false;
            this.movementBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.movementBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.movementBarDockControl.Manager = this.barManager1;
            this.movementBarDockControl.Name = "movementBarDockControl";
            this.movementBarDockControl.Size = new System.Drawing.Size(1543, 24);
            this.movementBarDockControl.Text = "standaloneBarDockControl1";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1543, 24);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 663);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1543, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 639);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1543, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 639);
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            this.smallImageList.Images.SetKeyName(15, "");
            this.smallImageList.Images.SetKeyName(16, "");
            this.smallImageList.Images.SetKeyName(17, "");
            this.smallImageList.Images.SetKeyName(18, "");
            this.smallImageList.Images.SetKeyName(19, "");
            this.smallImageList.Images.SetKeyName(20, "");
            this.smallImageList.Images.SetKeyName(21, "");
            this.smallImageList.Images.SetKeyName(22, "");
            this.smallImageList.Images.SetKeyName(23, "");
            this.moreSubmenu.Caption = "Actions";
            this.moreSubmenu.Id = 9;
            this.moreSubmenu.ImageOptions.ImageIndex = 16;
            this.moreSubmenu.Name = "moreSubmenu";
            this.moreSubmenu.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.printLabelsButton.Caption = "All";
            this.printLabelsButton.Id = 13;
            this.printLabelsButton.ImageOptions.ImageIndex = 20;
            this.printLabelsButton.Name = "printLabelsButton";
            this.printSelectedLabelsButton.Caption = "Selected";
            this.printSelectedLabelsButton.Id = 14;
            this.printSelectedLabelsButton.ImageOptions.ImageIndex = 20;
            this.printSelectedLabelsButton.Name = "printSelectedLabelsButton";
            this.barButtonItem4.Caption = "Signs";
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.Name = "barButtonItem4";
            this.fpvBarSubItem.Caption = "Change Force Pos Valid";
            this.fpvBarSubItem.Id = 41;
            this.fpvBarSubItem.Name = "fpvBarSubItem";
            this.fpvYesButton.Caption = "Yes";
            this.fpvYesButton.Id = 42;
            this.fpvYesButton.Name = "fpvYesButton";
            this.fpvNoButton.Caption = "No";
            this.fpvNoButton.Id = 43;
            this.fpvNoButton.Name = "fpvNoButton";
            this.fpvLeaveButton.Caption = "Leave";
            this.fpvLeaveButton.Id = 44;
            this.fpvLeaveButton.Name = "fpvLeaveButton";
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.riStoresBarEditItem.AutoHeight = false;
            this.riStoresBarEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.riStoresBarEditItem.Name = "riStoresBarEditItem";
            this.startDateDateEdit.EditValue = new System.DateTime(2005, 7, 22, 0, 0, 0, 0);
            this.startDateDateEdit.Location = new System.Drawing.Point(70, 23);
            this.startDateDateEdit.Name = "startDateDateEdit";
            this.startDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.startDateDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.startDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.startDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateDateEdit.Size = new System.Drawing.Size(98, 20);
            this.startDateDateEdit.TabIndex = 3;
            this.startDateDateEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.startDateDateEdit_CloseUp);
            this.startDateDateEdit.EditValueChanged += new System.EventHandler(this.startDateDateEdit_EditValueChanged);
            this.startDateDateEdit.Validating += new System.ComponentModel.CancelEventHandler(this.startDateDateEdit_Validating);
            // 
            // endDateDateEdit
            // 
            this.endDateDateEdit.EditValue = null;
            this.endDateDateEdit.Location = new System.Drawing.Point(70, 45);
            this.endDateDateEdit.Name = "endDateDateEdit";
            this.endDateDateEdit.Properties.ActionButtonIndex = 1;
            this.endDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.endDateDateEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.endDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateDateEdit.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.endDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateDateEdit.Properties.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.endDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.endDateDateEdit.Properties.NullValuePrompt = "(none)";
            this.endDateDateEdit.Size = new System.Drawing.Size(98, 20);
            this.endDateDateEdit.TabIndex = 5;
            this.endDateDateEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.endDateDateEdit_CloseUp);
            this.endDateDateEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.endDateDateEdit_ButtonClick);
            this.endDateDateEdit.EditValueChanged += new System.EventHandler(this.endDateDateEdit_EditValueChanged);
            this.endDateDateEdit.Validating += new System.ComponentModel.CancelEventHandler(this.endDateDateEdit_Validating);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "End Date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Batch Description";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // descriptionTextEdit
            // 
            this.descriptionTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextEdit.EditValue = "Batch Description";
            this.descriptionTextEdit.Location = new System.Drawing.Point(270, 1);
            this.descriptionTextEdit.Name = "descriptionTextEdit";
            this.descriptionTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.descriptionTextEdit.Properties.Appearance.Options.UseFont = true;
            this.descriptionTextEdit.Properties.MaxLength = 50;
            this.descriptionTextEdit.Properties.ReadOnly = true;
            this.descriptionTextEdit.Size = new System.Drawing.Size(1269, 20);
            this.descriptionTextEdit.TabIndex = 7;
            this.descriptionTextEdit.ToolTip = "Batch descriptions cannot be modified after the batch has been saved.";
            // 
            // itemsGrid
            // 
            this.itemsGrid.AccessibleDescription = "";
            this.itemsGrid.ContextMenu = this.itemsGridContextMenu;
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // itemsGrid.EmbeddedNavigator
            // 
            this.itemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.itemsGrid.Location = new System.Drawing.Point(0, 0);
            this.itemsGrid.MainView = this.itemsGridView;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.forcePosValidLookup,
            this.batchPriceMethodLookup,
            this.upcButtonEdit,
            this.couponTextEdit,
            this.colPosValidCheckEdit,
            this.repositoryItemImageComboBox1,
            this.riBatchPrice,
            this.riIsWicItem,
            this.riDefaultBoolCheckEdit,
            this.riPromoCode,
            this.riBatchMultiPriceGroup,
            this.riBatchDealPrice,
            this.riCouponUpc,
            this.riBatchDealQty,
            this.riLabelBatchId,
            this.riUpcHyperLinkEdit,
            this.riSku});
            this.itemsGrid.Size = new System.Drawing.Size(1543, 382);
            this.itemsGrid.TabIndex = 12;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
            this.itemsGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.itemsGrid_EditorKeyDown);
            // 
            // itemsGridContextMenu
            // 
            this.itemsGridContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.setStickyMenuItem,
            this.clearStickyItem,
            this.menuItem1,
            this.printLabelsSelectedMenuItem,
            this.printLabelsAllMenuItem,
            this.menuItem2,
            this.printSignsSelectedMenuItem,
            this.printSignsAllMenuItem,
            this.menuItem3,
            this.sendToPosMenuItem,
            this.deleteFromBatchMenuItem});
            this.itemsGridContextMenu.Popup += new System.EventHandler(this.itemsGridContextMenu_Popup);
            // 
            // setStickyMenuItem
            // 
            this.setStickyMenuItem.Index = 0;
            this.setStickyMenuItem.Text = "Set Sticky Item";
            this.setStickyMenuItem.Click += new System.EventHandler(this.setStickyMenuItem_Click);
            // 
            // clearStickyItem
            // 
            this.clearStickyItem.Index = 1;
            this.clearStickyItem.Text = "Do Not Use Sticky Item";
            this.clearStickyItem.Click += new System.EventHandler(this.clearStickyItem_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // printLabelsSelectedMenuItem
            // 
            this.printLabelsSelectedMenuItem.Index = 3;
            this.printLabelsSelectedMenuItem.Text = "Print Labels (Selected)";
            this.printLabelsSelectedMenuItem.Click += new System.EventHandler(this.printLabelsSelectedMenuItem_Click_1);
            // 
            // printLabelsAllMenuItem
            // 
            this.printLabelsAllMenuItem.Index = 4;
            this.printLabelsAllMenuItem.Text = "Print Labels (All)";
            this.printLabelsAllMenuItem.Click += new System.EventHandler(this.printLabelsAllMenuItem_Click_1);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            this.menuItem2.Text = "-";
            // 
            // printSignsSelectedMenuItem
            // 
            this.printSignsSelectedMenuItem.Index = 6;
            this.printSignsSelectedMenuItem.Text = "Print Signs (Selected)";
            this.printSignsSelectedMenuItem.Click += new System.EventHandler(this.printSignsSelectedMenuItem_Click_1);
            // 
            // printSignsAllMenuItem
            // 
            this.printSignsAllMenuItem.Index = 7;
            this.printSignsAllMenuItem.Text = "Print Signs (All)";
            this.printSignsAllMenuItem.Click += new System.EventHandler(this.printSignsAllMenuItem_Click_1);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 8;
            this.menuItem3.Text = "-";
            // 
            // sendToPosMenuItem
            // 
            this.sendToPosMenuItem.Index = 9;
            this.sendToPosMenuItem.Text = "Send to POS";
            this.sendToPosMenuItem.Click += new System.EventHandler(this.sendToPosMenuItem_Click);
            // 
            // deleteFromBatchMenuItem
            // 
            this.deleteFromBatchMenuItem.Index = 10;
            this.deleteFromBatchMenuItem.Text = "Delete from Batch";
            this.deleteFromBatchMenuItem.Click += new System.EventHandler(this.deleteFromBatchMenuItem_Click);
            // 
            // itemsGridView
            // 
            this.itemsGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemsGridView.Appearance.BandPanel.Options.UseFont = true;
            this.itemsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.itemsGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.itemsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.itemsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.itemsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemsGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.itemsGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemsGridView.Appearance.TopNewRow.Options.UseTextOptions = true;
            this.itemsGridView.Appearance.TopNewRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemsGridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.itemsGridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.itemsGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.itemBand,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.regPriceBand,
            this.gridBand5});
            this.itemsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemsGridView.ColumnPanelRowHeight = 35;
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.upcCol,
            this.brandCol,
            this.descriptionCol,
            this.sizeCol,
            this.uomCol,
            this.skuCol,
            this.deptCol,
            this.regPmCol,
            this.regPriceCol,
            this.regMultipleCol,
            this.batchPriceMethodCol,
            this.batchPriceCol,
            this.batchMultCol,
            this.couponCol,
            this.coupPriceMethodCol,
            this.couponPriceCol,
            this.couponLimitCol,
            this.promoCol,
            this.forcePosValidCol,
            this.colPosValid,
            this.colHasStarted,
            this.colHasEnded,
            this.colUpDown,
            this.colAisleName,
            this.colAisleSort,
            this.colPositionName,
            this.colPositionSort,
            this.colPositionSeq,
            this.isWicItemCol,
            this.numCostAdjCol,
            this.totalCostAdjCol,
            this.advertisedCol,
            this.batchMultiPriceGroupCol,
            this.batchDealPriceCol,
            this.colLabelBatchId,
            this.colRegCpi,
            this.colSectionId,
            this.colCategoryClassDescr,
            this.colProductStatusDescription,
            this.colGmPct,
            this.colCouponUser3,
            this.colRegGmPct,
            this.gcPriSuppId,
            this.gcPriSuppName,
            this.gcLinkCode});
            this.itemsGridView.CustomizationFormBounds = new System.Drawing.Rectangle(800, 230, 224, 311);
            this.itemsGridView.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            gridFormatRule2.Column = this.colRegCpi;
            gridFormatRule2.Name = "Format3";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue2.Appearance.Options.HighPriority = true;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = "C";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.itemsGridView.FormatRules.Add(gridFormatRule2);
            this.itemsGridView.GridControl = this.itemsGrid;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.NewItemRowText = " Click here to add a new item to the batch.  Press <ESC> twice to cancel";
            this.itemsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemsGridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.itemsGridView.OptionsLayout.LayoutVersion = "6";
            this.itemsGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.itemsGridView.OptionsPrint.AutoWidth = false;
            this.itemsGridView.OptionsPrint.ExpandAllGroups = false;
            this.itemsGridView.OptionsPrint.PrintFilterInfo = true;
            this.itemsGridView.OptionsPrint.PrintHorzLines = false;
            this.itemsGridView.OptionsPrint.PrintVertLines = false;
            this.itemsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemsGridView.OptionsSelection.MultiSelect = true;
            this.itemsGridView.OptionsView.ColumnAutoWidth = false;
            this.itemsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.itemsGridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            this.itemsGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.itemsGridView_CustomRowCellEdit);
            this.itemsGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.itemsGridView_ShowingEditor);
            this.itemsGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.itemsGridView_InitNewRow);
            this.itemsGridView.ShownEditor += new System.EventHandler(this.itemsGridView_ShownEditor);
            this.itemsGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.itemsGridView_FocusedRowChanged);
            this.itemsGridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.itemsGridView_FocusedColumnChanged);
            this.itemsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.itemsGridView_CellValueChanged);
            this.itemsGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.itemsGridView_InvalidRowException_1);
            this.itemsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.itemsGridView_ValidateRow);
            this.itemsGridView.ColumnFilterChanged += new System.EventHandler(this.itemsGridView_ColumnFilterChanged);
            this.itemsGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.itemsGridView_CustomUnboundColumnData);
            this.itemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemsGridView_CustomColumnDisplayText);
            this.itemsGridView.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.itemsGridView_LayoutUpgrade);
            this.itemsGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemsGridView_KeyDown);
            this.itemsGridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.itemsGridView_ValidatingEditor);
            this.itemsGridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.itemsGridView_InvalidValueException_1);
            // 
            // itemBand
            // 
            this.itemBand.Caption = "Item";
            this.itemBand.Columns.Add(this.upcCol);
            this.itemBand.Columns.Add(this.skuCol);
            this.itemBand.Columns.Add(this.brandCol);
            this.itemBand.Columns.Add(this.descriptionCol);
            this.itemBand.Columns.Add(this.sizeCol);
            this.itemBand.Columns.Add(this.uomCol);
            this.itemBand.Columns.Add(this.isWicItemCol);
            this.itemBand.Columns.Add(this.deptCol);
            this.itemBand.Columns.Add(this.colPosValid);
            this.itemBand.Columns.Add(this.colSectionId);
            this.itemBand.Columns.Add(this.colCategoryClassDescr);
            this.itemBand.Columns.Add(this.colProductStatusDescription);
            this.itemBand.Columns.Add(this.gcPriSuppId);
            this.itemBand.Columns.Add(this.gcPriSuppName);
            this.itemBand.Columns.Add(this.gcLinkCode);
            this.itemBand.Columns.Add(this.numCostAdjCol);
            this.itemBand.Columns.Add(this.totalCostAdjCol);
            this.itemBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.itemBand.MinWidth = 20;
            this.itemBand.Name = "itemBand";
            this.itemBand.VisibleIndex = 0;
            this.itemBand.Width = 927;
        }
    }
}
