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
        /// Builds menus, date pickers and item grid; colRegCpi cells equal to "C" turn red.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceBatch));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            ((DevExpress.XtraBars.BarLinkContainerItem)signsMenu).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(signsSelectedButton),
            new DevExpress.XtraBars.LinkPersistInfo(signsAllButton)});
            ((DevExpress.XtraBars.BarItem)signsMenu).Name = "signsMenu";
            ((DevExpress.XtraBars.BarItem)signsSelectedButton).Caption = "Selected";
            ((DevExpress.XtraBars.BarItem)signsSelectedButton).Id = 26;
            ((DevExpress.XtraBars.BarItem)signsSelectedButton).Name = "signsSelectedButton";
            ((DevExpress.XtraBars.BarItem)signsSelectedButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(signsSelectedButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)signsAllButton).Caption = "All";
            ((DevExpress.XtraBars.BarItem)signsAllButton).Id = 25;
            ((DevExpress.XtraBars.BarItem)signsAllButton).Name = "signsAllButton";
            ((DevExpress.XtraBars.BarItem)signsAllButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(signsAllButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)deleteLinesButton).Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            ((DevExpress.XtraBars.BarItem)deleteLinesButton).Caption = "Delete Lines";
            ((DevExpress.XtraBars.BarItem)deleteLinesButton).Id = 33;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)deleteLinesButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.data_delete;
            ((DevExpress.XtraBars.BarItem)deleteLinesButton).Name = "deleteLinesButton";
            ((DevExpress.XtraBars.BarItem)deleteLinesButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(deleteLinesButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Caption = "Items:";
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Id = 85;
            ((DevExpress.XtraBars.StateAppearances)((DevExpress.XtraBars.BarItem)barStaticItem1).ItemAppearance).Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ((DevExpress.XtraBars.StateAppearances)((DevExpress.XtraBars.BarItem)barStaticItem1).ItemAppearance).Normal.Options.UseFont = true;
            ((DevExpress.XtraBars.BarItem)barStaticItem1).Name = "barStaticItem1";
            ((DevExpress.XtraBars.BarItem)bciFind).Caption = "Find";
            ((DevExpress.XtraBars.BarItem)bciFind).Id = 83;
            ((DevExpress.XtraBars.BarItem)bciFind).Name = "bciFind";
            ((DevExpress.XtraBars.BarItem)bciFind).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bciFind_ItemClick);
            ((DevExpress.XtraBars.BarItem)selectAllButton).Caption = "Select All";
            ((DevExpress.XtraBars.BarItem)selectAllButton).Id = 40;
            ((DevExpress.XtraBars.BarItem)selectAllButton).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            ((DevExpress.XtraBars.BarItem)selectAllButton).Name = "selectAllButton";
            ((DevExpress.XtraBars.BarItem)selectAllButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(selectAllButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)biSelectNone).Caption = "Select None";
            ((DevExpress.XtraBars.BarItem)biSelectNone).Id = 84;
            ((DevExpress.XtraBars.BarItem)biSelectNone).Name = "biSelectNone";
            ((DevExpress.XtraBars.BarItem)biSelectNone).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biSelectNone_ItemClick);
            ((DevExpress.XtraBars.BarItem)actionsBarSubItem).Caption = "Actions";
            ((DevExpress.XtraBars.BarItem)actionsBarSubItem).Id = 34;
            ((DevExpress.XtraBars.BarLinkContainerItem)actionsBarSubItem).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            ((DevExpress.XtraBars.BarItem)actionsBarSubItem).Name = "actionsBarSubItem";
            ((DevExpress.XtraBars.BarItem)biRcpExport).Caption = "RCP Export";
            ((DevExpress.XtraBars.BarItem)biRcpExport).Id = 80;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)biRcpExport).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            ((DevExpress.XtraBars.BarItem)biRcpExport).Name = "biRcpExport";
            ((DevExpress.XtraBars.BarItem)biRcpExport).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biRcpExport_ItemClick);
            ((DevExpress.XtraBars.BarItem)biExcelClipboardImport).Caption = "Import from Excel Clipboard";
            ((DevExpress.XtraBars.BarItem)biExcelClipboardImport).Id = 81;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)biExcelClipboardImport).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.clipboard_next_down;
            ((DevExpress.XtraBars.BarItem)biExcelClipboardImport).Name = "biExcelClipboardImport";
            ((DevExpress.XtraBars.BarItem)biExcelClipboardImport).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biExcelClipboardImport_ItemClick);
            ((DevExpress.XtraBars.BarItem)biUpdateEsl).Caption = "Update ESL";
            ((DevExpress.XtraBars.BarItem)biUpdateEsl).Id = 89;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)biUpdateEsl).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.cloud_upload_16;
            ((DevExpress.XtraBars.BarItem)biUpdateEsl).Name = "biUpdateEsl";
            ((DevExpress.XtraBars.BarItem)biUpdateEsl).ItemClick += new ItemClickEventHandler(bbiUpdateEsl_ItemClick);
            ((DevExpress.XtraBars.BarItem)setSelectedButton).Caption = "Set Selected";
            ((DevExpress.XtraBars.BarItem)setSelectedButton).Id = 50;
            ((DevExpress.XtraBars.BarLinkContainerItem)setSelectedButton).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setSelectedAdvertizedButton),
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(bbiLinkCodeAction)});
            ((DevExpress.XtraBars.BarItem)setSelectedButton).Name = "setSelectedButton";
            ((DevExpress.XtraBars.BarItem)setSelectedAdvertizedButton).Caption = "Advertised";
            ((DevExpress.XtraBars.BarItem)setSelectedAdvertizedButton).Id = 52;
            ((DevExpress.XtraBars.BarLinkContainerItem)setSelectedAdvertizedButton).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setAllAdvertizedYes),
            new DevExpress.XtraBars.LinkPersistInfo(setAllAdvertizedNo)});
            ((DevExpress.XtraBars.BarItem)setSelectedAdvertizedButton).Name = "setSelectedAdvertizedButton";
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedYes).Caption = "Yes";
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedYes).Id = 56;
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedYes).Name = "setAllAdvertizedYes";
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedYes).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllAdvertizedYes_ItemClick);
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedNo).Caption = "No";
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedNo).Id = 57;
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedNo).Name = "setAllAdvertizedNo";
            ((DevExpress.XtraBars.BarItem)setAllAdvertizedNo).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllAdvertizedNo_ItemClick);
            ((DevExpress.XtraBars.BarItem)barSubItem6).Caption = "Force Pos Valid";
            ((DevExpress.XtraBars.BarItem)barSubItem6).Id = 51;
            ((DevExpress.XtraBars.BarLinkContainerItem)barSubItem6).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvYes),
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvNo),
            new DevExpress.XtraBars.LinkPersistInfo(setAllFpvLeave)});
            ((DevExpress.XtraBars.BarItem)barSubItem6).Name = "barSubItem6";
            ((DevExpress.XtraBars.BarItem)setAllFpvYes).Caption = "Yes";
            ((DevExpress.XtraBars.BarItem)setAllFpvYes).Id = 53;
            ((DevExpress.XtraBars.BarItem)setAllFpvYes).Name = "setAllFpvYes";
            ((DevExpress.XtraBars.BarItem)setAllFpvYes).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvYes_ItemClick);
            ((DevExpress.XtraBars.BarItem)setAllFpvNo).Caption = "No";
            ((DevExpress.XtraBars.BarItem)setAllFpvNo).Id = 54;
            ((DevExpress.XtraBars.BarItem)setAllFpvNo).Name = "setAllFpvNo";
            ((DevExpress.XtraBars.BarItem)setAllFpvNo).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvNo_ItemClick);
            ((DevExpress.XtraBars.BarItem)setAllFpvLeave).Caption = "Leave";
            ((DevExpress.XtraBars.BarItem)setAllFpvLeave).Id = 55;
            ((DevExpress.XtraBars.BarItem)setAllFpvLeave).Name = "setAllFpvLeave";
            ((DevExpress.XtraBars.BarItem)setAllFpvLeave).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(setAllFpvLeave_ItemClick);
            ((DevExpress.XtraBars.BarItem)bbiLinkCodeAction).Caption = "Link Code";
            ((DevExpress.XtraBars.BarItem)bbiLinkCodeAction).Id = 88;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)bbiLinkCodeAction).ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("bbiLinkCodeAction.ImageOptions.Image")));
            ((DevExpress.XtraBars.BarItem)bbiLinkCodeAction).Name = "bbiLinkCodeAction";
            ((DevExpress.XtraBars.BarItem)bbiLinkCodeAction).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bsiLinkCodeAction_ItemClick);
            ((DevExpress.XtraBars.BarItem)addToProductGroupButton).Caption = "Add to Group";
            ((DevExpress.XtraBars.BarItem)addToProductGroupButton).Id = 38;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)addToProductGroupButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
            ((DevExpress.XtraBars.BarItem)addToProductGroupButton).Name = "addToProductGroupButton";
            ((DevExpress.XtraBars.BarItem)addToProductGroupButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(addToProductGroupButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)removeFromProductGroupButton).Caption = "Remove from Group";
            ((DevExpress.XtraBars.BarItem)removeFromProductGroupButton).Id = 39;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)removeFromProductGroupButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.branch_delete;
            ((DevExpress.XtraBars.BarItem)removeFromProductGroupButton).Name = "removeFromProductGroupButton";
            ((DevExpress.XtraBars.BarItem)removeFromProductGroupButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(removeFromProductGroupButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)costAdjustmentButton).Caption = "Cost Adjustments";
            ((DevExpress.XtraBars.BarItem)costAdjustmentButton).Id = 45;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)costAdjustmentButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.hand_money_new;
            ((DevExpress.XtraBars.BarItem)costAdjustmentButton).Name = "costAdjustmentButton";
            ((DevExpress.XtraBars.BarItem)costAdjustmentButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(costAdjustmentButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)revertToMsrpPricingButton).Caption = "Revert to MSRP Pricing";
            ((DevExpress.XtraBars.BarItem)revertToMsrpPricingButton).Id = 78;
            ((DevExpress.XtraBars.BarItem)revertToMsrpPricingButton).Name = "revertToMsrpPricingButton";
            ((DevExpress.XtraBars.BarItem)revertToMsrpPricingButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(revertToMsrpPricingButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)releaseBatchButton).Caption = "Release";
            ((DevExpress.XtraBars.BarItem)releaseBatchButton).Id = 31;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)releaseBatchButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.step;
            ((DevExpress.XtraBars.BarItem)releaseBatchButton).Name = "releaseBatchButton";
            ((DevExpress.XtraBars.BarItem)releaseBatchButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(releaseBatchButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)unreleaseButton).Caption = "Unrelease";
            ((DevExpress.XtraBars.BarItem)unreleaseButton).Id = 32;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)unreleaseButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.step_delete;
            ((DevExpress.XtraBars.BarItem)unreleaseButton).Name = "unreleaseButton";
            ((DevExpress.XtraBars.BarItem)unreleaseButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(unreleaseButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).Caption = "Clone Batch";
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).Hint = "Copy to a new batch with a new description";
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).Id = 11;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)copyToNewBatchButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).Name = "copyToNewBatchButton";
            ((DevExpress.XtraBars.BarItem)copyToNewBatchButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(copyToNewBatchButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)biDistribute).Caption = "Distribute";
            ((DevExpress.XtraBars.BarItem)biDistribute).Id = 87;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)biDistribute).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            ((DevExpress.XtraBars.BarItem)biDistribute).Name = "biDistribute";
            ((DevExpress.XtraBars.BarItem)biDistribute).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biDistribute_ItemClick);
            ((DevExpress.XtraBars.BarItem)biSimplify).Caption = "Simplify Price Changes";
            ((DevExpress.XtraBars.BarItem)biSimplify).Id = 86;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)biSimplify).ImageOptions).Image = ((System.Drawing.Image)(resources.GetObject("biSimplify.ImageOptions.Image")));
            ((DevExpress.XtraBars.BarItem)biSimplify).Name = "biSimplify";
            ((DevExpress.XtraBars.BarItem)biSimplify).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(biSimplify_ItemClick);
            ((DevExpress.XtraBars.BarItem)splitBatchButton).Caption = "Split Batch";
            ((DevExpress.XtraBars.BarItem)splitBatchButton).Id = 36;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)splitBatchButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.cubes_yellow;
            ((DevExpress.XtraBars.BarItem)splitBatchButton).Name = "splitBatchButton";
            ((DevExpress.XtraBars.BarItem)splitBatchButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(splitBatchButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)validateButton).Caption = "Validate";
            ((DevExpress.XtraBars.BarItem)validateButton).Id = 37;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)validateButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.band_aid;
            ((DevExpress.XtraBars.BarItem)validateButton).Name = "validateButton";
            ((DevExpress.XtraBars.BarItem)validateButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(validateButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)editItemsButton).Caption = "Edit Items";
            ((DevExpress.XtraBars.BarItem)editItemsButton).Id = 58;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)editItemsButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.index;
            ((DevExpress.XtraBars.BarItem)editItemsButton).Name = "editItemsButton";
            ((DevExpress.XtraBars.BarItem)editItemsButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(editItemsButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)deleteBatchButton).Caption = "Delete Batch";
            ((DevExpress.XtraBars.BarItem)deleteBatchButton).Id = 68;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)deleteBatchButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.delete2;
            ((DevExpress.XtraBars.BarItem)deleteBatchButton).Name = "deleteBatchButton";
            ((DevExpress.XtraBars.BarItem)deleteBatchButton).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(deleteBatchButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)barSubItem3).Caption = "Options";
            ((DevExpress.XtraBars.BarItem)barSubItem3).Id = 46;
            ((DevExpress.XtraBars.BarLinkContainerItem)barSubItem3).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(lastItemIsStickyItemBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(productGroupsCheckEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(clearIgnoredGroupsButton)});
            ((DevExpress.XtraBars.BarItem)barSubItem3).Name = "barSubItem3";
            ((DevExpress.XtraBars.BarItem)barSubItem4).Caption = "Focus Column after Upc";
            ((DevExpress.XtraBars.BarItem)barSubItem4).Id = 47;
            ((DevExpress.XtraBars.BarLinkContainerItem)barSubItem4).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(focusPriceAfterUpc),
            new DevExpress.XtraBars.LinkPersistInfo(focusCouponAfterUpc)});
            ((DevExpress.XtraBars.BarItem)barSubItem4).Name = "barSubItem4";
            focusPriceAfterUpc.BindableChecked = true;
            ((DevExpress.XtraBars.BarItem)focusPriceAfterUpc).Caption = "Price";
            focusPriceAfterUpc.Checked = true;
            ((DevExpress.XtraBars.BarBaseButtonItem)focusPriceAfterUpc).GroupIndex = 1;
            ((DevExpress.XtraBars.BarItem)focusPriceAfterUpc).Id = 48;
            ((DevExpress.XtraBars.BarItem)focusPriceAfterUpc).Name = "focusPriceAfterUpc";
            ((DevExpress.XtraBars.BarItem)focusCouponAfterUpc).Caption = "Coupon";
            ((DevExpress.XtraBars.BarBaseButtonItem)focusCouponAfterUpc).GroupIndex = 1;
            ((DevExpress.XtraBars.BarItem)focusCouponAfterUpc).Id = 49;
            ((DevExpress.XtraBars.BarItem)focusCouponAfterUpc).Name = "focusCouponAfterUpc";
            ((DevExpress.XtraBars.BarItem)lastItemIsStickyItemBarItem).Caption = "Last Item is Sticky Item";
            ((DevExpress.XtraBars.BarItem)lastItemIsStickyItemBarItem).Id = 60;
            ((DevExpress.XtraBars.BarItem)lastItemIsStickyItemBarItem).Name = "lastItemIsStickyItemBarItem";
            this.lastItemIsStickyItemBarItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.lastItemIsStickyItemBarItem_CheckedChanged);
            this.productGroupsCheckEdit.BindableChecked = true;
            ((DevExpress.XtraBars.BarItem)this.productGroupsCheckEdit).Caption = "Product Groups";
            this.productGroupsCheckEdit.Checked = true;
            ((DevExpress.XtraBars.BarItem)this.productGroupsCheckEdit).Id = 63;
            ((DevExpress.XtraBars.BarItem)this.productGroupsCheckEdit).Name = "productGroupsCheckEdit";
            ((DevExpress.XtraBars.BarItem)this.clearIgnoredGroupsButton).Caption = "Clear Ignored Groups";
            ((DevExpress.XtraBars.BarItem)this.clearIgnoredGroupsButton).Id = 62;
            ((DevExpress.XtraBars.BarItem)this.clearIgnoredGroupsButton).Name = "clearIgnoredGroupsButton";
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
            ((DevExpress.XtraBars.BarItem)this.refreshMovementButton).Caption = "Refresh";
            ((DevExpress.XtraBars.BarItem)this.refreshMovementButton).Id = 69;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)this.refreshMovementButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.refresh;
            ((DevExpress.XtraBars.BarItem)this.refreshMovementButton).Name = "refreshMovementButton";
            this.refreshMovementButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshMovementButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)this.printMovementButton).Caption = "Print";
            ((DevExpress.XtraBars.BarItem)this.printMovementButton).Id = 70;
            ((DevExpress.Utils.ImageOptions)((DevExpress.XtraBars.BarItem)this.printMovementButton).ImageOptions).Image = global::CydeRex.UI.Properties.Resources.printer_view;
            ((DevExpress.XtraBars.BarItem)this.printMovementButton).Name = "printMovementButton";
            this.printMovementButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printMovementButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)this.sortItemsButton).Caption = "Sort Items";
            ((DevExpress.XtraBars.BarItem)this.sortItemsButton).Id = 73;
            ((DevExpress.XtraBars.BarLinkContainerItem)this.sortItemsButton).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItemsByMovement),
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItemsByUpc)});
            ((DevExpress.XtraBars.BarItem)this.sortItemsButton).Name = "sortItemsButton";
            ((DevExpress.XtraBars.BarBaseButtonItem)this.sortItemsByMovement).ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            ((DevExpress.XtraBars.BarItem)this.sortItemsByMovement).Caption = "By Movement";
            ((DevExpress.XtraBars.BarBaseButtonItem)this.sortItemsByMovement).Down = true;
            ((DevExpress.XtraBars.BarItem)this.sortItemsByMovement).Id = 75;
            ((DevExpress.XtraBars.BarItem)this.sortItemsByMovement).Name = "sortItemsByMovement";
            this.sortItemsByMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sortItemsByMovement_ItemClick);
            ((DevExpress.XtraBars.BarItem)this.sortItemsByUpc).Caption = "By Upc";
            ((DevExpress.XtraBars.BarItem)this.sortItemsByUpc).Id = 74;
            ((DevExpress.XtraBars.BarItem)this.sortItemsByUpc).Name = "sortItemsByUpc";
            this.sortItemsByUpc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sortItemsByUpc_ItemClick);
            ((DevExpress.XtraBars.BarItem)this.expandAllButton).Caption = "Expand All";
            ((DevExpress.XtraBars.BarItem)this.expandAllButton).Id = 76;
            ((DevExpress.XtraBars.BarItem)this.expandAllButton).Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            ((DevExpress.XtraBars.BarItem)this.collapseAllButton).Caption = "Collapse All";
            ((DevExpress.XtraBars.BarItem)this.collapseAllButton).Id = 77;
            ((DevExpress.XtraBars.BarItem)this.collapseAllButton).Name = "collapseAllButton";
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
            ((DevExpress.XtraBars.BarItem)this.moreSubmenu).Caption = "Actions";
            ((DevExpress.XtraBars.BarItem)this.moreSubmenu).Id = 9;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)this.moreSubmenu).ImageOptions).ImageIndex = 16;
            ((DevExpress.XtraBars.BarItem)this.moreSubmenu).Name = "moreSubmenu";
            ((DevExpress.XtraBars.BarItem)this.moreSubmenu).PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            ((DevExpress.XtraBars.BarItem)this.printLabelsButton).Caption = "All";
            ((DevExpress.XtraBars.BarItem)this.printLabelsButton).Id = 13;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)this.printLabelsButton).ImageOptions).ImageIndex = 20;
            ((DevExpress.XtraBars.BarItem)this.printLabelsButton).Name = "printLabelsButton";
            ((DevExpress.XtraBars.BarItem)this.printSelectedLabelsButton).Caption = "Selected";
            ((DevExpress.XtraBars.BarItem)this.printSelectedLabelsButton).Id = 14;
            ((DevExpress.Utils.ImageCollectionImageOptions)((DevExpress.XtraBars.BarItem)this.printSelectedLabelsButton).ImageOptions).ImageIndex = 20;
            ((DevExpress.XtraBars.BarItem)this.printSelectedLabelsButton).Name = "printSelectedLabelsButton";
            ((DevExpress.XtraBars.BarItem)this.barButtonItem4).Caption = "Signs";
            ((DevExpress.XtraBars.BarItem)this.barButtonItem4).Id = 23;
            ((DevExpress.XtraBars.BarItem)this.barButtonItem4).Name = "barButtonItem4";
            ((DevExpress.XtraBars.BarItem)this.fpvBarSubItem).Caption = "Change Force Pos Valid";
            ((DevExpress.XtraBars.BarItem)this.fpvBarSubItem).Id = 41;
            ((DevExpress.XtraBars.BarItem)this.fpvBarSubItem).Name = "fpvBarSubItem";
            ((DevExpress.XtraBars.BarItem)this.fpvYesButton).Caption = "Yes";
            ((DevExpress.XtraBars.BarItem)this.fpvYesButton).Id = 42;
            ((DevExpress.XtraBars.BarItem)this.fpvYesButton).Name = "fpvYesButton";
            ((DevExpress.XtraBars.BarItem)this.fpvNoButton).Caption = "No";
            ((DevExpress.XtraBars.BarItem)this.fpvNoButton).Id = 43;
            ((DevExpress.XtraBars.BarItem)this.fpvNoButton).Name = "fpvNoButton";
            ((DevExpress.XtraBars.BarItem)this.fpvLeaveButton).Caption = "Leave";
            ((DevExpress.XtraBars.BarItem)this.fpvLeaveButton).Id = 44;
            ((DevExpress.XtraBars.BarItem)this.fpvLeaveButton).Name = "fpvLeaveButton";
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
