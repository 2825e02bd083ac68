#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.XPath;
using Ionic.Zip;
using System.Data.SqlClient;


using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.Common;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using CydeRex.Biz;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;


#endregion

namespace CydeRex.Hq
{
	public partial class HqItemMaint: PluginModule
	{
		/// <summary>
		/// Designer-built setup of the toolbars, menus and search controls. barManager1.MaxItemId
		/// must stay above the highest item Id (87, on bbiLinkCodeAssigned) so that a newly added
		/// item gets an unused Id. All five status items share MassSetStatus_ItemClick, so that
		/// handler has to tell them apart by the clicked item. The riNumberOfWeeks mask accepts
		/// zero to three digits, so it may hold an empty value or anything from 0 to 999.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HqItemMaint));
			this.colIsPrimarySupplier.OptionsColumn.ShowInCustomizationForm = false;
			this.colIsPrimarySupplier.Width = 35;
			this.riIsPrimarySupplier.AutoHeight = false;
			this.riIsPrimarySupplier.Caption = "Check";
			this.riIsPrimarySupplier.Name = "riIsPrimarySupplier";
			this.riIsPrimarySupplier.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.gridColumn3.Caption = "Prim.";
			this.gridColumn3.FieldName = "PRI";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			this.gridColumn3.Width = 57;
			this.gcXrefPri.Caption = "Primary";
			this.gcXrefPri.FieldName = "PRI";
			this.gcXrefPri.Name = "gcXrefPri";
			this.gcXrefPri.Visible = true;
			this.gcXrefPri.VisibleIndex = 0;
			this.gcXrefPri.Width = 58;
			this.colIsActive.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsActive.Caption = "Active";
			this.colIsActive.FieldName = "IsActive";
			this.colIsActive.Name = "colIsActive";
			this.colIsActive.OptionsColumn.AllowEdit = false;
			this.colIsActive.Visible = true;
			this.colIsActive.VisibleIndex = 7;
			this.colIsActive.Width = 107;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.groupsToolbar,
            this.costAdjToolbar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.groupsStandaloneDock);
			this.barManager1.DockControls.Add(this.costAdjStandaloneDock);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.assignGroupButton,
            this.deleteCostAdjButton,
            this.saveButton,
            this.saveNextButton,
            this.prevButton,
            this.nextButton,
            this.newButton,
            this.cloneButton,
            this.barSubItem1,
            this.deleteButton,
            this.barStaticItem1,
            this.selectAllButton,
            this.selectNoneButton,
            this.assignSupplierButton,
            this.setSupplierPrimaryButton,
            this.unassignSupplierButton,
            this.assignCategoryButton,
            this.assignGroupActionButton,
            this.unassignGroupButton,
            this.createLabelBatchButton,
            this.hideEqualPricingButton,
            this.addToPriceBatchButton,
            this.startDateBarEditItem,
            this.endDateBarEditItem,
            this.refreshWeeklySalesbutton,
            this.refreshYearlySales,
            this.setNewItemReviewDate,
            this.openSpecialNewItemsButton,
            this.bsiOpenByProductType,
            this.bbiOpenSpecial_ProductType_DepositItem,
            this.bbiOpenSpecial_ProductType_Refund,
            this.bbiOpenSpecial_ProductType_DepositReturn,
            this.bbiOpenSpecial_ProductType_MiscSale,
            this.bbiOpenSpecial_ProductType_MiscReturn,
            this.bbiOpenSpecial_ProductType_Container,
            this.openSpecialBySupplier,
            this.bbiOpenSpecialProductGroup,
            this.openSpecialByCategory,
            this.setPosValidBarSubItem,
            this.setPosValidYesButton,
            this.setPosValidNoButton,
            this.unassignGroupActionButton,
            this.openSpecialByDepartment,
            this.openSpecialCostChanges,
            this.openSpecialDiscontinuedItems,
            this.openSpecialCurrentDeals,
            this.openSpecialDealsStarting,
            this.openSpecialDealsEnding,
            this.setRetailsButton,
            this.massLabelSizeBarSubItem,
            this.massSetBrand,
            this.massSetDepartment,
            this.barSubItem2,
            this.massSetStatus1,
            this.massSetStatus2,
            this.massSetStatus3,
            this.massSetStatus4,
            this.massSetStatus5,
            this.comparePricingButton,
            this.bsiSetOnlineShoppingFlag,
            this.bbiSetOnlineShoppingYes,
            this.bbiSetOnlineShoppingNo,
            this.bbiMovement,
            this.bbiOpenSpecialCustomPrice,
            this.bbiOpenSpecialProducsPlus,
            this.bbiLeadDigit2,
            this.bciFind,
            this.bbiSetOnlineShoppingAlways,
            this.barSubItem3,
            this.bbiOpenSpecialOnlineShoppingYesIfMvmt,
            this.bbiOpenSpecialOnlineShoppingNo,
            this.bbiOpenSpecialOnlineShoppingAlways,
            this.bbiAssignLinkCode,
            this.bbiLinkCodeAssigned});
			this.barManager1.MaxItemId = 88;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.riNumberOfWeeks,
            this.repositoryItemTextEdit1});
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Tools";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.FloatLocation = new System.Drawing.Point(638, 128);
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveNextButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.prevButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.nextButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cloneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciFind),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.selectAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.selectNoneButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
			this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// saveButton
			// 
			this.saveButton.Caption = "Save";
			this.saveButton.Hint = "Save";
			this.saveButton.Id = 4;
			this.saveButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
			this.saveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
			this.saveButton.Name = "saveButton";
			this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
			// 
			// saveNextButton
			// 
			this.saveNextButton.Caption = "Save && Next";
			this.saveNextButton.Id = 5;
			this.saveNextButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue_next;
			this.saveNextButton.Name = "saveNextButton";
			this.saveNextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveNextButton_ItemClick);
			// 
			// prevButton
			// 
			this.prevButton.Caption = "Prev";
			this.prevButton.Hint = "Previous Item";
			this.prevButton.Id = 7;
			this.prevButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_left_green;
			this.prevButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
			this.prevButton.Name = "prevButton";
			this.prevButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prevButton_ItemClick);
			// 
			// nextButton
			// 
			this.nextButton.Caption = "Next";
			this.nextButton.Hint = "Next Item";
			this.nextButton.Id = 8;
			this.nextButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.arrow_right_green;
			this.nextButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
			this.nextButton.Name = "nextButton";
			this.nextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.nextButton_ItemClick);
			// 
			// newButton
			// 
			this.newButton.Caption = "New Item";
			this.newButton.Hint = "Create a new item";
			this.newButton.Id = 9;
			this.newButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
			this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control));
			this.newButton.Name = "newButton";
			this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
			// 
			// cloneButton
			// 
			this.cloneButton.Caption = "Clone Item";
			this.cloneButton.Hint = "Clone the current item";
			this.cloneButton.Id = 10;
			this.cloneButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.sheep_16x16;
			this.cloneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
			this.cloneButton.Name = "cloneButton";
			this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clone_ItemClick);
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barStaticItem1.Caption = "Search Results";
			this.barStaticItem1.Id = 14;
			this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
			this.barStaticItem1.Name = "barStaticItem1";
			// 
			// bciFind
			// 
			this.bciFind.Caption = "Find";
			this.bciFind.Id = 80;
			this.bciFind.Name = "bciFind";
			this.bciFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bciFind_ItemClick);
			// 
			// selectAllButton
			// 
			this.selectAllButton.Caption = "Select All";
			this.selectAllButton.Hint = "Select all items in search results";
			this.selectAllButton.Id = 15;
			this.selectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
			this.selectAllButton.Name = "selectAllButton";
			this.selectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectAllButton_ItemClick);
			// 
			// selectNoneButton
			// 
			this.selectNoneButton.Caption = "Select None";
			this.selectNoneButton.Hint = "Unselect all search results";
			this.selectNoneButton.Id = 16;
			this.selectNoneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
			this.selectNoneButton.Name = "selectNoneButton";
			this.selectNoneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectNoneButton_ItemClick);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Actions";
			this.barSubItem1.Id = 11;
			this.barSubItem1.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.magic_wand;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetBrand),
            new DevExpress.XtraBars.LinkPersistInfo(this.assignCategoryButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetDepartment),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAssignLinkCode),
            new DevExpress.XtraBars.LinkPersistInfo(this.setPosValidBarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiSetOnlineShoppingFlag),
            new DevExpress.XtraBars.LinkPersistInfo(this.setSupplierPrimaryButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.assignSupplierButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.unassignSupplierButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.assignGroupActionButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.unassignGroupActionButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.massLabelSizeBarSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.createLabelBatchButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.addToPriceBatchButton, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.comparePricingButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.hideEqualPricingButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMovement),
            new DevExpress.XtraBars.LinkPersistInfo(this.setRetailsButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.setNewItemReviewDate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// massSetBrand
			// 
			this.massSetBrand.Caption = "Assign Brand";
			this.massSetBrand.Id = 62;
			this.massSetBrand.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.dictionary;
			this.massSetBrand.Name = "massSetBrand";
			this.massSetBrand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.massSetBrand_ItemClick);
			// 
			// assignCategoryButton
			// 
			this.assignCategoryButton.Caption = "Assign Category";
			this.assignCategoryButton.Id = 20;
			this.assignCategoryButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.text_tree;
			this.assignCategoryButton.Name = "assignCategoryButton";
			this.assignCategoryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignCategoryButton_ItemClick);
			// 
			// massSetDepartment
			// 
			this.massSetDepartment.Caption = "Assign Department";
			this.massSetDepartment.Id = 63;
			this.massSetDepartment.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cabinet;
			this.massSetDepartment.Name = "massSetDepartment";
			this.massSetDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.massSetDepartment_ItemClick);
			// 
			// bbiAssignLinkCode
			// 
			this.bbiAssignLinkCode.Caption = "Assign Link Code";
			this.bbiAssignLinkCode.Id = 86;
			this.bbiAssignLinkCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiAssignLinkCode.ImageOptions.Image")));
			this.bbiAssignLinkCode.Name = "bbiAssignLinkCode";
			this.bbiAssignLinkCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAssignLinkCode_ItemClick);
			// 
			// setPosValidBarSubItem
			// 
			this.setPosValidBarSubItem.Caption = "Set Pos Valid";
			this.setPosValidBarSubItem.Id = 48;
			this.setPosValidBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.setPosValidYesButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.setPosValidNoButton)});
			this.setPosValidBarSubItem.Name = "setPosValidBarSubItem";
			// 
			// setPosValidYesButton
			// 
			this.setPosValidYesButton.Caption = "Yes";
			this.setPosValidYesButton.Id = 49;
			this.setPosValidYesButton.Name = "setPosValidYesButton";
			this.setPosValidYesButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPosValidYesButton_ItemClick);
			// 
			// setPosValidNoButton
			// 
			this.setPosValidNoButton.Caption = "No";
			this.setPosValidNoButton.Id = 50;
			this.setPosValidNoButton.Name = "setPosValidNoButton";
			this.setPosValidNoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPosValidNoButton_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Set Product Status";
			this.barSubItem2.Id = 64;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetStatus1),
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetStatus2),
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetStatus3),
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetStatus4),
            new DevExpress.XtraBars.LinkPersistInfo(this.massSetStatus5)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// massSetStatus1
			// 
			this.massSetStatus1.Caption = "1-Active";
			this.massSetStatus1.Id = 65;
			this.massSetStatus1.Name = "massSetStatus1";
			this.massSetStatus1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
			// 
			// massSetStatus2
			// 
			this.massSetStatus2.Caption = "2-Seasonal";
			this.massSetStatus2.Id = 66;
			this.massSetStatus2.Name = "massSetStatus2";
			this.massSetStatus2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
			// 
			// massSetStatus3
			// 
			this.massSetStatus3.Caption = "3-Disco";
			this.massSetStatus3.Id = 67;
			this.massSetStatus3.Name = "massSetStatus3";
			this.massSetStatus3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
			// 
			// massSetStatus4
			// 
			this.massSetStatus4.Caption = "4-To Be Disco";
			this.massSetStatus4.Id = 68;
			this.massSetStatus4.Name = "massSetStatus4";
			this.massSetStatus4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
			// 
			// massSetStatus5
			// 
			this.massSetStatus5.Caption = "5-PreSell";
			this.massSetStatus5.Id = 69;
			this.massSetStatus5.Name = "massSetStatus5";
			this.massSetStatus5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MassSetStatus_ItemClick);
			// 
			// bsiSetOnlineShoppingFlag
			// 
			this.bsiSetOnlineShoppingFlag.Caption = "Set Online Shopping Flag";
			this.bsiSetOnlineShoppingFlag.Id = 72;
			this.bsiSetOnlineShoppingFlag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSetOnlineShoppingYes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSetOnlineShoppingNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSetOnlineShoppingAlways)});
			this.bsiSetOnlineShoppingFlag.Name = "bsiSetOnlineShoppingFlag";
			// 
			// bbiSetOnlineShoppingYes
			// 
			this.bbiSetOnlineShoppingYes.Caption = "Yes, Based on Movement";
			this.bbiSetOnlineShoppingYes.Id = 73;
			this.bbiSetOnlineShoppingYes.Name = "bbiSetOnlineShoppingYes";
			this.bbiSetOnlineShoppingYes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingYesIfMvmt_ItemClick);
			// 
			// bbiSetOnlineShoppingNo
			// 
			this.bbiSetOnlineShoppingNo.Caption = "No";
			this.bbiSetOnlineShoppingNo.Id = 74;
			this.bbiSetOnlineShoppingNo.Name = "bbiSetOnlineShoppingNo";
			this.bbiSetOnlineShoppingNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingNo_ItemClick);
			// 
			// bbiSetOnlineShoppingAlways
			// 
			this.bbiSetOnlineShoppingAlways.Caption = "Always";
			this.bbiSetOnlineShoppingAlways.Id = 81;
			this.bbiSetOnlineShoppingAlways.Name = "bbiSetOnlineShoppingAlways";
			this.bbiSetOnlineShoppingAlways.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSetOnlineShoppingAlways_ItemClick);
			// 
			// setSupplierPrimaryButton
			// 
			this.setSupplierPrimaryButton.Caption = "Set Supplier Primary";
			this.setSupplierPrimaryButton.Id = 18;
			this.setSupplierPrimaryButton.Name = "setSupplierPrimaryButton";
			this.setSupplierPrimaryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setSupplierPrimaryButton_ItemClick);
			// 
			// assignSupplierButton
			// 
			this.assignSupplierButton.Caption = "Assign Supplier";
			this.assignSupplierButton.Id = 17;
			this.assignSupplierButton.Name = "assignSupplierButton";
			this.assignSupplierButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignSupplierButton_ItemClick);
			// 
			// unassignSupplierButton
			// 
			this.unassignSupplierButton.Caption = "Unassign Supplier";
			this.unassignSupplierButton.Id = 19;
			this.unassignSupplierButton.Name = "unassignSupplierButton";
			this.unassignSupplierButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignSupplierButton_ItemClick);
			// 
			// assignGroupActionButton
			// 
			this.assignGroupActionButton.Caption = "Assign Group";
			this.assignGroupActionButton.Id = 21;
			this.assignGroupActionButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
			this.assignGroupActionButton.Name = "assignGroupActionButton";
			this.assignGroupActionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignGroupActionButton_ItemClick);
			// 
			// unassignGroupActionButton
			// 
			this.unassignGroupActionButton.Caption = "Unassign Group";
			this.unassignGroupActionButton.Id = 53;
			this.unassignGroupActionButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
			this.unassignGroupActionButton.Name = "unassignGroupActionButton";
			this.unassignGroupActionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignGroupActionButton_ItemClick);
			// 
			// massLabelSizeBarSubItem
			// 
			this.massLabelSizeBarSubItem.Caption = "Set Label Size";
			this.massLabelSizeBarSubItem.Id = 61;
			this.massLabelSizeBarSubItem.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode_edit;
			this.massLabelSizeBarSubItem.Name = "massLabelSizeBarSubItem";
			// 
			// createLabelBatchButton
			// 
			this.createLabelBatchButton.Caption = "Create Label Batch";
			this.createLabelBatchButton.Id = 23;
			this.createLabelBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.barcode;
			this.createLabelBatchButton.Name = "createLabelBatchButton";
			this.createLabelBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.createLabelBatchButton_ItemClick);
			// 
			// addToPriceBatchButton
			// 
			this.addToPriceBatchButton.Caption = "Add to Price Batch";
			this.addToPriceBatchButton.Id = 26;
			this.addToPriceBatchButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_yellow_new;
			this.addToPriceBatchButton.Name = "addToPriceBatchButton";
			this.addToPriceBatchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToPriceBatchButton_ItemClick);
			// 
			// comparePricingButton
			// 
			this.comparePricingButton.Caption = "Compare Pricing";
			this.comparePricingButton.Id = 71;
			this.comparePricingButton.Name = "comparePricingButton";
			this.comparePricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.comparePricingButton_ItemClick);
			// 
			// hideEqualPricingButton
			// 
			this.hideEqualPricingButton.Caption = "Hide Equal Pricing";
			this.hideEqualPricingButton.Id = 25;
			this.hideEqualPricingButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.eraser;
			this.hideEqualPricingButton.Name = "hideEqualPricingButton";
			this.hideEqualPricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.hideEqualPricingButton_ItemClick);
			// 
			// bbiMovement
			// 
			this.bbiMovement.Caption = "Movement";
			this.bbiMovement.Id = 75;
			this.bbiMovement.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.line_chart;
			this.bbiMovement.Name = "bbiMovement";
			this.bbiMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMovement_ItemClick);
			// 
			// setRetailsButton
			// 
			this.setRetailsButton.Caption = "Set Retails";
			this.setRetailsButton.Id = 60;
			this.setRetailsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.currency_dollar;
			this.setRetailsButton.Name = "setRetailsButton";
			this.setRetailsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setRetailsButton_ItemClick);
			// 
			// setNewItemReviewDate
			// 
			this.setNewItemReviewDate.Caption = "Set New Item Review Date";
			this.setNewItemReviewDate.Hint = "Update the item\'s \'New Item Review Date\' field.";
			this.setNewItemReviewDate.Id = 36;
			this.setNewItemReviewDate.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.rubberstamp;
			this.setNewItemReviewDate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
			this.setNewItemReviewDate.Name = "setNewItemReviewDate";
			this.setNewItemReviewDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setNewItemReviewDate_ItemClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.deleteButton.Caption = "Delete";
			this.deleteButton.Hint = "Delete the current item";
			this.deleteButton.Id = 12;
			this.deleteButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
			// 
			// groupsToolbar
			// 
			this.groupsToolbar.BarName = "Custom 3";
			this.groupsToolbar.DockCol = 0;
			this.groupsToolbar.DockRow = 0;
			this.groupsToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.groupsToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.assignGroupButton, "Assign Group", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.unassignGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.groupsToolbar.OptionsBar.AllowQuickCustomization = false;
			this.groupsToolbar.OptionsBar.DisableClose = true;
			this.groupsToolbar.OptionsBar.DisableCustomization = true;
			this.groupsToolbar.OptionsBar.DrawDragBorder = false;
			this.groupsToolbar.OptionsBar.UseWholeRow = true;
			this.groupsToolbar.StandaloneBarDockControl = this.groupsStandaloneDock;
			this.groupsToolbar.Text = "Groups";
			// 
			// assignGroupButton
			// 
			this.assignGroupButton.Caption = "Assign to Group";
			this.assignGroupButton.Id = 1;
			this.assignGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.branch_element_new;
			this.assignGroupButton.Name = "assignGroupButton";
			this.assignGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignGroupButton_ItemClick);
			// 
			// unassignGroupButton
			// 
			this.unassignGroupButton.Caption = "Unassign Group";
			this.unassignGroupButton.Id = 22;
			this.unassignGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
			this.unassignGroupButton.Name = "unassignGroupButton";
			this.unassignGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignGroupButton_ItemClick);
			// 
			// groupsStandaloneDock
			// 
			this.groupsStandaloneDock.AutoSize = true;
			this.groupsStandaloneDock.CausesValidation = false;
			this.groupsStandaloneDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupsStandaloneDock.Location = new System.Drawing.Point(0, 0);
			this.groupsStandaloneDock.Manager = this.barManager1;
			this.groupsStandaloneDock.Margin = new System.Windows.Forms.Padding(0);
			this.groupsStandaloneDock.Name = "groupsStandaloneDock";
			this.groupsStandaloneDock.Size = new System.Drawing.Size(987, 24);
			this.groupsStandaloneDock.Text = "standaloneBarDockControl1";
			// 
			// costAdjToolbar
			// 
			this.costAdjToolbar.BarName = "Custom 4";
			this.costAdjToolbar.DockCol = 0;
			this.costAdjToolbar.DockRow = 0;
			this.costAdjToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.costAdjToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteCostAdjButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.costAdjToolbar.OptionsBar.AllowQuickCustomization = false;
			this.costAdjToolbar.OptionsBar.DisableClose = true;
			this.costAdjToolbar.OptionsBar.DisableCustomization = true;
			this.costAdjToolbar.OptionsBar.DrawDragBorder = false;
			this.costAdjToolbar.OptionsBar.UseWholeRow = true;
			this.costAdjToolbar.StandaloneBarDockControl = this.costAdjStandaloneDock;
			this.costAdjToolbar.Text = "Cost Adj";
			// 
			// deleteCostAdjButton
			// 
			this.deleteCostAdjButton.Caption = "Delete";
			this.deleteCostAdjButton.Id = 3;
			this.deleteCostAdjButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
			this.deleteCostAdjButton.Name = "deleteCostAdjButton";
			this.deleteCostAdjButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteCostAdjButton_ItemClick);
			// 
			// costAdjStandaloneDock
			// 
			this.costAdjStandaloneDock.CausesValidation = false;
			this.costAdjStandaloneDock.Dock = System.Windows.Forms.DockStyle.Top;
			this.costAdjStandaloneDock.Location = new System.Drawing.Point(0, 0);
			this.costAdjStandaloneDock.Manager = this.barManager1;
			this.costAdjStandaloneDock.Name = "costAdjStandaloneDock";
			this.costAdjStandaloneDock.Size = new System.Drawing.Size(987, 23);
			this.costAdjStandaloneDock.Text = "standaloneBarDockControl1";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(992, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 648);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(992, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(992, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 624);
			// 
			// startDateBarEditItem
			// 
			this.startDateBarEditItem.Caption = "Start:";
			this.startDateBarEditItem.Edit = this.repositoryItemDateEdit1;
			this.startDateBarEditItem.Id = 27;
			this.startDateBarEditItem.Name = "startDateBarEditItem";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// endDateBarEditItem
			// 
			this.endDateBarEditItem.Caption = "End";
			this.endDateBarEditItem.Edit = this.repositoryItemDateEdit2;
			this.endDateBarEditItem.Id = 28;
			this.endDateBarEditItem.Name = "endDateBarEditItem";
			// 
			// repositoryItemDateEdit2
			// 
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			// 
			// refreshWeeklySalesbutton
			// 
			this.refreshWeeklySalesbutton.Caption = "Refresh";
			this.refreshWeeklySalesbutton.Id = 32;
			this.refreshWeeklySalesbutton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshWeeklySalesbutton.Name = "refreshWeeklySalesbutton";
			// 
			// refreshYearlySales
			// 
			this.refreshYearlySales.Caption = "Refresh";
			this.refreshYearlySales.Id = 34;
			this.refreshYearlySales.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshYearlySales.Name = "refreshYearlySales";
			// 
			// openSpecialNewItemsButton
			// 
			this.openSpecialNewItemsButton.Caption = "New Items";
			this.openSpecialNewItemsButton.Id = 37;
			this.openSpecialNewItemsButton.Name = "openSpecialNewItemsButton";
			this.openSpecialNewItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialNewItemsButton_ItemClick);
			// 
			// bsiOpenByProductType
			// 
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
			// 
			// bbiOpenSpecial_ProductType_DepositItem
			// 
			this.bbiOpenSpecial_ProductType_DepositItem.Caption = "Deposit Item";
			this.bbiOpenSpecial_ProductType_DepositItem.Id = 39;
			this.bbiOpenSpecial_ProductType_DepositItem.Name = "bbiOpenSpecial_ProductType_DepositItem";
			this.bbiOpenSpecial_ProductType_DepositItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_DepositItem_ItemClick);
			// 
			// bbiOpenSpecial_ProductType_Refund
			// 
			this.bbiOpenSpecial_ProductType_Refund.Caption = "Refund";
			this.bbiOpenSpecial_ProductType_Refund.Id = 40;
			this.bbiOpenSpecial_ProductType_Refund.Name = "bbiOpenSpecial_ProductType_Refund";
			this.bbiOpenSpecial_ProductType_Refund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_Refund_ItemClick);
			// 
			// bbiOpenSpecial_ProductType_DepositReturn
			// 
			this.bbiOpenSpecial_ProductType_DepositReturn.Caption = "Deposit Return";
			this.bbiOpenSpecial_ProductType_DepositReturn.Id = 41;
			this.bbiOpenSpecial_ProductType_DepositReturn.Name = "bbiOpenSpecial_ProductType_DepositReturn";
			this.bbiOpenSpecial_ProductType_DepositReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_DepositReturn_ItemClick);
			// 
			// bbiOpenSpecial_ProductType_MiscSale
			// 
			this.bbiOpenSpecial_ProductType_MiscSale.Caption = "Misc Sale";
			this.bbiOpenSpecial_ProductType_MiscSale.Id = 42;
			this.bbiOpenSpecial_ProductType_MiscSale.Name = "bbiOpenSpecial_ProductType_MiscSale";
			this.bbiOpenSpecial_ProductType_MiscSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_MiscSale_ItemClick);
			// 
			// bbiOpenSpecial_ProductType_MiscReturn
			// 
			this.bbiOpenSpecial_ProductType_MiscReturn.Caption = "Misc Return";
			this.bbiOpenSpecial_ProductType_MiscReturn.Id = 43;
			this.bbiOpenSpecial_ProductType_MiscReturn.Name = "bbiOpenSpecial_ProductType_MiscReturn";
			this.bbiOpenSpecial_ProductType_MiscReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_MiscReturn_ItemClick);
			// 
			// bbiOpenSpecial_ProductType_Container
			// 
			this.bbiOpenSpecial_ProductType_Container.Caption = "Container";
			this.bbiOpenSpecial_ProductType_Container.Id = 44;
			this.bbiOpenSpecial_ProductType_Container.Name = "bbiOpenSpecial_ProductType_Container";
			this.bbiOpenSpecial_ProductType_Container.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecial_ProductType_Container_ItemClick);
			// 
			// openSpecialBySupplier
			// 
			this.openSpecialBySupplier.Caption = "Supplier";
			this.openSpecialBySupplier.Id = 45;
			this.openSpecialBySupplier.Name = "openSpecialBySupplier";
			this.openSpecialBySupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialBySupplier_ItemClick);
			// 
			// bbiOpenSpecialProductGroup
			// 
			this.bbiOpenSpecialProductGroup.Caption = "Product Group";
			this.bbiOpenSpecialProductGroup.Id = 46;
			this.bbiOpenSpecialProductGroup.Name = "bbiOpenSpecialProductGroup";
			this.bbiOpenSpecialProductGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialProductGroup_ItemClick);
			// 
			// openSpecialByCategory
			// 
			this.openSpecialByCategory.Caption = "Category";
			this.openSpecialByCategory.Id = 47;
			this.openSpecialByCategory.Name = "openSpecialByCategory";
			this.openSpecialByCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialByCategory_ItemClick_1);
			// 
			// openSpecialByDepartment
			// 
			this.openSpecialByDepartment.Caption = "Department";
			this.openSpecialByDepartment.Id = 54;
			this.openSpecialByDepartment.Name = "openSpecialByDepartment";
			this.openSpecialByDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialByDepartment_ItemClick);
			// 
			// openSpecialCostChanges
			// 
			this.openSpecialCostChanges.Caption = "Cost Changes";
			this.openSpecialCostChanges.Id = 55;
			this.openSpecialCostChanges.Name = "openSpecialCostChanges";
			this.openSpecialCostChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialCostChanges_ItemClick);
			// 
			// openSpecialDiscontinuedItems
			// 
			this.openSpecialDiscontinuedItems.Caption = "Discontinued Items";
			this.openSpecialDiscontinuedItems.Id = 56;
			this.openSpecialDiscontinuedItems.Name = "openSpecialDiscontinuedItems";
			this.openSpecialDiscontinuedItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDiscontinuedItems_ItemClick);
			// 
			// openSpecialCurrentDeals
			// 
			this.openSpecialCurrentDeals.Caption = "Current Deals";
			this.openSpecialCurrentDeals.Id = 57;
			this.openSpecialCurrentDeals.Name = "openSpecialCurrentDeals";
			this.openSpecialCurrentDeals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialCurrentDeals_ItemClick);
			// 
			// openSpecialDealsStarting
			// 
			this.openSpecialDealsStarting.Caption = "Deals Starting";
			this.openSpecialDealsStarting.Id = 58;
			this.openSpecialDealsStarting.Name = "openSpecialDealsStarting";
			this.openSpecialDealsStarting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDealsStarting_ItemClick);
			// 
			// openSpecialDealsEnding
			// 
			this.openSpecialDealsEnding.Caption = "Deals Ending";
			this.openSpecialDealsEnding.Id = 59;
			this.openSpecialDealsEnding.Name = "openSpecialDealsEnding";
			this.openSpecialDealsEnding.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.openSpecialDealsEnding_ItemClick);
			// 
			// bbiOpenSpecialCustomPrice
			// 
			this.bbiOpenSpecialCustomPrice.Caption = "Custom Priced";
			this.bbiOpenSpecialCustomPrice.Id = 76;
			this.bbiOpenSpecialCustomPrice.Name = "bbiOpenSpecialCustomPrice";
			this.bbiOpenSpecialCustomPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialCustomPrice_ItemClick);
			// 
			// bbiOpenSpecialProducsPlus
			// 
			this.bbiOpenSpecialProducsPlus.Caption = "Produce Plus";
			this.bbiOpenSpecialProducsPlus.Id = 77;
			this.bbiOpenSpecialProducsPlus.Name = "bbiOpenSpecialProducsPlus";
			this.bbiOpenSpecialProducsPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialProducePlus_ItemClick);
			// 
			// bbiLeadDigit2
			// 
			this.bbiLeadDigit2.Caption = "Lead Digit 2 (Random Weight)";
			this.bbiLeadDigit2.Id = 78;
			this.bbiLeadDigit2.Name = "bbiLeadDigit2";
			this.bbiLeadDigit2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLeadDigit2_ItemClick);
			// 
			// barSubItem3
			// 
			this.barSubItem3.Caption = "Online Shopping";
			this.barSubItem3.Id = 82;
			this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingYesIfMvmt),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenSpecialOnlineShoppingAlways)});
			this.barSubItem3.Name = "barSubItem3";
			// 
			// bbiOpenSpecialOnlineShoppingYesIfMvmt
			// 
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Caption = "Yes If Mvmt";
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Id = 83;
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.Name = "bbiOpenSpecialOnlineShoppingYesIfMvmt";
			this.bbiOpenSpecialOnlineShoppingYesIfMvmt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingYesIfMvmt_ItemClick);
			// 
			// bbiOpenSpecialOnlineShoppingNo
			// 
			this.bbiOpenSpecialOnlineShoppingNo.Caption = "No";
			this.bbiOpenSpecialOnlineShoppingNo.Id = 84;
			this.bbiOpenSpecialOnlineShoppingNo.Name = "bbiOpenSpecialOnlineShoppingNo";
			this.bbiOpenSpecialOnlineShoppingNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingNo_ItemClick);
			// 
			// bbiOpenSpecialOnlineShoppingAlways
			// 
			this.bbiOpenSpecialOnlineShoppingAlways.Caption = "Always";
			this.bbiOpenSpecialOnlineShoppingAlways.Id = 85;
			this.bbiOpenSpecialOnlineShoppingAlways.Name = "bbiOpenSpecialOnlineShoppingAlways";
			this.bbiOpenSpecialOnlineShoppingAlways.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenSpecialOnlineShoppingAlways_ItemClick);
			// 
			// bbiLinkCodeAssigned
			// 
			this.bbiLinkCodeAssigned.Caption = "Link Code Assigned";
			this.bbiLinkCodeAssigned.Id = 87;
			this.bbiLinkCodeAssigned.Name = "bbiLinkCodeAssigned";
			this.bbiLinkCodeAssigned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLinkCodeAssigned_ItemClick);
			// 
			// riNumberOfWeeks
			// 
			this.riNumberOfWeeks.AutoHeight = false;
			this.riNumberOfWeeks.Mask.EditMask = "\\d{0,3}";
			this.riNumberOfWeeks.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riNumberOfWeeks.Name = "riNumberOfWeeks";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// clipboardButton
			// 
			this.clipboardButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard;
			this.clipboardButton.Location = new System.Drawing.Point(135, 133);
			this.clipboardButton.Name = "clipboardButton";
			this.clipboardButton.Size = new System.Drawing.Size(117, 23);
			this.clipboardButton.TabIndex = 13;
			this.clipboardButton.Text = "Open Clipboard";
			this.clipboardButton.ToolTip = "Load UPC\'s that have been copied to the clipboard";
			this.clipboardButton.Click += new System.EventHandler(this.clipboardButton_Click);
			// 
			// searchTextEdit
			// 
			this.searchTextEdit.EditValue = "";
			this.searchTextEdit.Location = new System.Drawing.Point(4, 7);
			this.searchTextEdit.Name = "searchTextEdit";
			this.searchTextEdit.Size = new System.Drawing.Size(152, 20);
			this.searchTextEdit.TabIndex = 0;
			this.searchTextEdit.TextChanged += new System.EventHandler(this.searchTextEdit_TextChanged);
			this.searchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTextEdit_KeyDown);
			// 
			// searchBrandCheckEdit
			// 
			this.searchBrandCheckEdit.Location = new System.Drawing.Point(75, 54);
			this.searchBrandCheckEdit.Margin = new System.Windows.Forms.Padding(0);
			this.searchBrandCheckEdit.Name = "searchBrandCheckEdit";
			this.searchBrandCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchBrandCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.searchBrandCheckEdit.Properties.Caption = "Brand";
			this.searchBrandCheckEdit.Size = new System.Drawing.Size(54, 20);
			this.searchBrandCheckEdit.TabIndex = 6;
		}
	}
}
