using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Dw.Dal;
using CydeRex.Hq.Args;
using CydeRex.Shared.Dal;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Dw.Dal;
using CydeRex.Hq.Args;
using CydeRex.Shared.Dal;
using WELVANIX.Data;
using WELVANIX.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex.ImportLib;

namespace CydeRex.Hq
{
	public partial class HqItemMaint : PluginModule
	{
		#region Ctors

		/// <summary>
		/// Part of the designer layout, so the order only matters where one object uses another.
		/// The five editor option objects at the top exist solely to build the store column's combo
		/// button, whose click runs riPosDescrStoreId_ButtonClick to copy one POS description to
		/// all stores. Each row's FieldName must match a property of the bound data. TaxF stores
		/// the radio values 1, 0 or 2, not the captions. The POS description grid stays sorted by
		/// store because its columns can't be sorted or filtered.
		/// </summary>
		private void InitializeComponentPart4()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.riUserData2ButtonEdit.Mask.EditMask = @"\d{0,4}";
			this.riUserData2ButtonEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riUserData2ButtonEdit.Mask.ShowPlaceHolders = false;
			this.riUserData2ButtonEdit.Name = "riUserData2ButtonEdit";
			this.riUserData2ButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riUserData2ButtonEdit_ButtonClick);
			// 
			// riLinkedItemCode
			// 
			this.riLinkedItemCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.riLinkedItemCode.Appearance.Options.UseTextOptions = true;
			this.riLinkedItemCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.riLinkedItemCode.AutoHeight = false;
			this.riLinkedItemCode.DisplayFormat.FormatString = "###0";
			this.riLinkedItemCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riLinkedItemCode.Mask.EditMask = "###0";
			this.riLinkedItemCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.riLinkedItemCode.Name = "riLinkedItemCode";
			// 
			// riRgTaxF
			// 
			this.riRgTaxF.Columns = 1;
			this.riRgTaxF.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																								  new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Yes If Mvmt"),
																								  new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No"),
																								  new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Always")});
			this.riRgTaxF.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
			this.riRgTaxF.Name = "riRgTaxF";
			// 
			// erPrStoreId
			// 
			this.erPrStoreId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.erPrStoreId.AppearanceCell.Options.UseFont = true;
			this.erPrStoreId.AppearanceCell.Options.UseTextOptions = true;
			this.erPrStoreId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrStoreId.Height = 16;
			this.erPrStoreId.Name = "erPrStoreId";
			this.erPrStoreId.Properties.Caption = "Store";
			this.erPrStoreId.Properties.FieldName = "StoreId";
			this.erPrStoreId.Properties.ReadOnly = true;
			this.erPrStoreId.Properties.RowEdit = this.riStoreId;
			// 
			// crPrNormalPricing
			// 
			this.crPrNormalPricing.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										  this.erPrPosValid,
																										  this.erPrPriceRequired,
																										  this.erPrPriceMethod,
																										  this.erPrPrice,
																										  this.erPrDealQty,
																										  this.erPrCPI,
																										  this.erPrDealPrice,
																										  this.erPrMultiPriceGroup});
			this.crPrNormalPricing.Expanded = false;
			this.crPrNormalPricing.Name = "crPrNormalPricing";
			this.crPrNormalPricing.OptionsRow.AllowFocus = false;
			this.crPrNormalPricing.Properties.Caption = "Normal Pricing";
			// 
			// erPrPosValid
			// 
			this.erPrPosValid.Name = "erPrPosValid";
			this.erPrPosValid.Properties.Caption = "Pos Valid";
			this.erPrPosValid.Properties.FieldName = "POSValid";
			this.erPrPosValid.Properties.RowEdit = this.riBitColumnCheckEdit;
			// 
			// erPrPriceRequired
			// 
			this.erPrPriceRequired.Name = "erPrPriceRequired";
			this.erPrPriceRequired.Properties.Caption = "Price Req\'d";
			this.erPrPriceRequired.Properties.FieldName = "PriceRequired";
			this.erPrPriceRequired.Properties.RowEdit = this.riBitColumnCheckEdit;
			// 
			// erPrPriceMethod
			// 
			this.erPrPriceMethod.AppearanceCell.Options.UseTextOptions = true;
			this.erPrPriceMethod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrPriceMethod.Name = "erPrPriceMethod";
			this.erPrPriceMethod.Properties.Caption = "Price Method";
			this.erPrPriceMethod.Properties.FieldName = "RegPriceMethod";
			this.erPrPriceMethod.Properties.RowEdit = this.riPriceMethodLookupEdit;
			// 
			// erPrPrice
			// 
			this.erPrPrice.AppearanceCell.Options.UseTextOptions = true;
			this.erPrPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrPrice.Name = "erPrPrice";
			this.erPrPrice.Properties.Caption = "Price";
			this.erPrPrice.Properties.DisplayFormat.FormatString = "n2";
			this.erPrPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrPrice.Properties.FieldName = "RegPrice";
			this.erPrPrice.Properties.RowEdit = this.riPrice;
			// 
			// erPrDealQty
			// 
			this.erPrDealQty.AppearanceCell.Options.UseTextOptions = true;
			this.erPrDealQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrDealQty.Height = 16;
			this.erPrDealQty.Name = "erPrDealQty";
			this.erPrDealQty.Properties.Caption = "Multiple";
			this.erPrDealQty.Properties.DisplayFormat.FormatString = "n0";
			this.erPrDealQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrDealQty.Properties.FieldName = "RegDealQty";
			this.erPrDealQty.Properties.RowEdit = this.riDealQty;
			// 
			// erPrCPI
			// 
			this.erPrCPI.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCPI.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCPI.Height = 17;
			this.erPrCPI.Name = "erPrCPI";
			this.erPrCPI.Properties.Caption = "CPI";
			this.erPrCPI.Properties.FieldName = "RegDealType";
			this.erPrCPI.Properties.ReadOnly = true;
			// 
			// erPrDealPrice
			// 
			this.erPrDealPrice.AppearanceCell.Options.UseTextOptions = true;
			this.erPrDealPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrDealPrice.Height = 16;
			this.erPrDealPrice.Name = "erPrDealPrice";
			this.erPrDealPrice.Properties.Caption = "Deal Price";
			this.erPrDealPrice.Properties.DisplayFormat.FormatString = "n2";
			this.erPrDealPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrDealPrice.Properties.FieldName = "RegDealPrice";
			this.erPrDealPrice.Properties.RowEdit = this.riDealPrice;
			// 
			// erPrMultiPriceGroup
			// 
			this.erPrMultiPriceGroup.AppearanceCell.Options.UseTextOptions = true;
			this.erPrMultiPriceGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrMultiPriceGroup.Height = 16;
			this.erPrMultiPriceGroup.Name = "erPrMultiPriceGroup";
			this.erPrMultiPriceGroup.Properties.Caption = "Multi-Price Grp";
			this.erPrMultiPriceGroup.Properties.DisplayFormat.FormatString = "n0";
			this.erPrMultiPriceGroup.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrMultiPriceGroup.Properties.FieldName = "RegMultiPriceGroup";
			this.erPrMultiPriceGroup.Properties.RowEdit = this.riMpGroup;
			// 
			// erPrPack
			// 
			this.erPrPack.AppearanceCell.Options.UseTextOptions = true;
			this.erPrPack.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrPack.Name = "erPrPack";
			this.erPrPack.Properties.Caption = "Pack";
			this.erPrPack.Properties.DisplayFormat.FormatString = "n0";
			this.erPrPack.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrPack.Properties.FieldName = "PackageSize";
			this.erPrPack.Properties.ReadOnly = true;
			this.erPrPack.Visible = false;
			// 
			// erPrSupplierSku
			// 
			this.erPrSupplierSku.AppearanceCell.Options.UseTextOptions = true;
			this.erPrSupplierSku.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrSupplierSku.Name = "erPrSupplierSku";
			this.erPrSupplierSku.Properties.Caption = "Sku";
			this.erPrSupplierSku.Properties.FieldName = "SupplierSku";
			this.erPrSupplierSku.Properties.ReadOnly = true;
			this.erPrSupplierSku.Visible = false;
			// 
			// erPrCaseCost
			// 
			this.erPrCaseCost.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCaseCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCaseCost.Name = "erPrCaseCost";
			this.erPrCaseCost.Properties.Caption = "Cast Cost";
			this.erPrCaseCost.Properties.DisplayFormat.FormatString = "#0.00##";
			this.erPrCaseCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrCaseCost.Properties.FieldName = "ProductCost";
			this.erPrCaseCost.Properties.ReadOnly = true;
			this.erPrCaseCost.Visible = false;
			// 
			// erPrSMI
			// 
			this.erPrSMI.AppearanceCell.Options.UseTextOptions = true;
			this.erPrSMI.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrSMI.Name = "erPrSMI";
			this.erPrSMI.Properties.Caption = "Reclaim";
			this.erPrSMI.Properties.FieldName = "SMI";
			this.erPrSMI.Properties.ReadOnly = true;
			this.erPrSMI.Visible = false;
			// 
			// crPrCurrentPricing
			// 
			this.crPrCurrentPricing.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										  this.erPrCurPM,
																										  this.erPrCurPrice,
																										  this.erPrCurMultiple,
																										  this.erPrCurDealPrice,
																										  this.erPrAttachedCpn,
																										  this.erPrCurPromoCode});
			this.crPrCurrentPricing.Name = "crPrCurrentPricing";
			this.crPrCurrentPricing.OptionsRow.AllowFocus = false;
			this.crPrCurrentPricing.Properties.Caption = "Current Pricing";
			// 
			// erPrCurPM
			// 
			this.erPrCurPM.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCurPM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCurPM.Name = "erPrCurPM";
			this.erPrCurPM.Properties.Caption = "PM";
			this.erPrCurPM.Properties.FieldName = "CurPriceMethod";
			this.erPrCurPM.Properties.ReadOnly = true;
			this.erPrCurPM.Properties.RowEdit = this.riPriceMethodLookupEdit;
			// 
			// erPrCurPrice
			// 
			this.erPrCurPrice.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCurPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCurPrice.Name = "erPrCurPrice";
			this.erPrCurPrice.Properties.Caption = "Price";
			this.erPrCurPrice.Properties.DisplayFormat.FormatString = "n2";
			this.erPrCurPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrCurPrice.Properties.FieldName = "CurPrice";
			this.erPrCurPrice.Properties.ReadOnly = true;
			this.erPrCurPrice.Properties.RowEdit = this.riPrice;
			// 
			// erPrCurMultiple
			// 
			this.erPrCurMultiple.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCurMultiple.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCurMultiple.Name = "erPrCurMultiple";
			this.erPrCurMultiple.Properties.Caption = "Multiple";
			this.erPrCurMultiple.Properties.DisplayFormat.FormatString = "n0";
			this.erPrCurMultiple.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrCurMultiple.Properties.FieldName = "CurDealQty";
			this.erPrCurMultiple.Properties.ReadOnly = true;
			// 
			// erPrCurDealPrice
			// 
			this.erPrCurDealPrice.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCurDealPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCurDealPrice.Name = "erPrCurDealPrice";
			this.erPrCurDealPrice.Properties.Caption = "Deal Price";
			this.erPrCurDealPrice.Properties.DisplayFormat.FormatString = "n2";
			this.erPrCurDealPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrCurDealPrice.Properties.FieldName = "CurDealPrice";
			this.erPrCurDealPrice.Properties.RowEdit = this.riPrice;
			// 
			// erPrAttachedCpn
			// 
			this.erPrAttachedCpn.AppearanceCell.Options.UseTextOptions = true;
			this.erPrAttachedCpn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrAttachedCpn.Name = "erPrAttachedCpn";
			this.erPrAttachedCpn.Properties.Caption = "Attached Cpn";
			this.erPrAttachedCpn.Properties.FieldName = "CurrentCoupon";
			// 
			// erPrCurPromoCode
			// 
			this.erPrCurPromoCode.AppearanceCell.Options.UseTextOptions = true;
			this.erPrCurPromoCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrCurPromoCode.Name = "erPrCurPromoCode";
			this.erPrCurPromoCode.Properties.Caption = "Promo Code";
			this.erPrCurPromoCode.Properties.FieldName = "UserData1";
			this.erPrCurPromoCode.Properties.ReadOnly = true;
			// 
			// crPrSupplierInfo
			// 
			this.crPrSupplierInfo.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										this.erPrSupplierId,
																										this.erPrUnitCost,
																										this.erPrMargin,
																										this.erPrInventoryCost,
																										this.erQtyOnHand});
			this.crPrSupplierInfo.Name = "crPrSupplierInfo";
			this.crPrSupplierInfo.OptionsRow.AllowFocus = false;
			this.crPrSupplierInfo.Properties.Caption = "Supplier Info";
			// 
			// erPrSupplierId
			// 
			this.erPrSupplierId.AppearanceCell.Options.UseTextOptions = true;
			this.erPrSupplierId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrSupplierId.Name = "erPrSupplierId";
			this.erPrSupplierId.Properties.Caption = "Prim. Supp";
			this.erPrSupplierId.Properties.FieldName = "SupplierId";
			this.erPrSupplierId.Properties.RowEdit = this.riSupplierLookupEdit;
			// 
			// erPrUnitCost
			// 
			this.erPrUnitCost.AppearanceCell.Options.UseTextOptions = true;
			this.erPrUnitCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrUnitCost.Name = "erPrUnitCost";
			this.erPrUnitCost.Properties.Caption = "Unit Cost";
			this.erPrUnitCost.Properties.DisplayFormat.FormatString = "#0.00##";
			this.erPrUnitCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrUnitCost.Properties.FieldName = "UnitCost";
			this.erPrUnitCost.Properties.ReadOnly = true;
			// 
			// erPrMargin
			// 
			this.erPrMargin.AppearanceCell.Options.UseTextOptions = true;
			this.erPrMargin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrMargin.Name = "erPrMargin";
			this.erPrMargin.Properties.Caption = "Margin";
			this.erPrMargin.Properties.DisplayFormat.FormatString = "n2";
			this.erPrMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrMargin.Properties.FieldName = "Margin";
			this.erPrMargin.Properties.ReadOnly = true;
			// 
			// erPrInventoryCost
			// 
			this.erPrInventoryCost.AppearanceCell.Options.UseTextOptions = true;
			this.erPrInventoryCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrInventoryCost.Name = "erPrInventoryCost";
			this.erPrInventoryCost.Properties.Caption = "Last Cost";
			this.erPrInventoryCost.Properties.DisplayFormat.FormatString = "n2";
			this.erPrInventoryCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrInventoryCost.Properties.FieldName = "InventoryCost";
			this.erPrInventoryCost.Properties.ReadOnly = true;
			// 
			// erQtyOnHand
			// 
			this.erQtyOnHand.AppearanceCell.Options.UseTextOptions = true;
			this.erQtyOnHand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erQtyOnHand.Name = "erQtyOnHand";
			this.erQtyOnHand.Properties.Caption = "Qty On Hand";
			this.erQtyOnHand.Properties.DisplayFormat.FormatString = "n2";
			this.erQtyOnHand.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erQtyOnHand.Properties.FieldName = "QtyOnHand";
			this.erQtyOnHand.Properties.ReadOnly = true;
			// 
			// crPrMisc
			// 
			this.crPrMisc.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																								this.erPrLabelSize,
																								this.erPrUserData2,
																								this.erPrDepositLink,
																								this.erPrLinkCode,
																								this.erPrOnlineShopping});
			this.crPrMisc.Name = "crPrMisc";
			this.crPrMisc.OptionsRow.AllowFocus = false;
			this.crPrMisc.Properties.Caption = "Miscellaneous";
			// 
			// erPrLabelSize
			// 
			this.erPrLabelSize.AppearanceCell.Options.UseTextOptions = true;
			this.erPrLabelSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrLabelSize.Name = "erPrLabelSize";
			this.erPrLabelSize.Properties.Caption = "Label Size";
			this.erPrLabelSize.Properties.FieldName = "LabelSize";
			this.erPrLabelSize.Properties.RowEdit = this.riPrLabelSizeLookupEdit;
			// 
			// erPrUserData2
			// 
			this.erPrUserData2.Name = "erPrUserData2";
			this.erPrUserData2.Properties.Caption = "Deposit Code";
			this.erPrUserData2.Properties.DisplayFormat.FormatString = "g0";
			this.erPrUserData2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.erPrUserData2.Properties.FieldName = "UserData2";
			this.erPrUserData2.Properties.RowEdit = this.riUserData2ButtonEdit;
			// 
			// erPrDepositLink
			// 
			this.erPrDepositLink.Name = "erPrDepositLink";
			this.erPrDepositLink.Properties.Caption = "Deposit Link";
			this.erPrDepositLink.Properties.FieldName = "ItemLinkToDeposit";
			this.erPrDepositLink.Properties.RowEdit = this.riBitColumnCheckEdit;
			// 
			// erPrLinkCode
			// 
			this.erPrLinkCode.AppearanceCell.Options.UseTextOptions = true;
			this.erPrLinkCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erPrLinkCode.Name = "erPrLinkCode";
			this.erPrLinkCode.Properties.Caption = "Linked Item Code";
			this.erPrLinkCode.Properties.FieldName = "LinkCode";
			this.erPrLinkCode.Properties.RowEdit = this.riLinkedItemCode;
			// 
			// erPrOnlineShopping
			// 
			this.erPrOnlineShopping.Height = 60;
			this.erPrOnlineShopping.Name = "erPrOnlineShopping";
			this.erPrOnlineShopping.Properties.Caption = "Online Shopping";
			this.erPrOnlineShopping.Properties.FieldName = "TaxF";
			this.erPrOnlineShopping.Properties.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			this.erPrOnlineShopping.Properties.RowEdit = this.riRgTaxF;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterControl1.Location = new System.Drawing.Point(708, 0);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.splitterControl1.Size = new System.Drawing.Size(10, 282);
			this.splitterControl1.TabIndex = 17;
			this.splitterControl1.TabStop = false;
			// 
			// vGridControl1
			// 
			this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGridControl1.Location = new System.Drawing.Point(0, 0);
			this.vGridControl1.Name = "vGridControl1";
			this.vGridControl1.Size = new System.Drawing.Size(718, 282);
			this.vGridControl1.TabIndex = 12;
			// 
			// posDescrGrid
			// 
			this.posDescrGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.posDescrGrid.Location = new System.Drawing.Point(718, 0);
			this.posDescrGrid.MainView = this.posDescrGridView;
			this.posDescrGrid.MenuManager = this.barManager1;
			this.posDescrGrid.Name = "posDescrGrid";
			this.posDescrGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.riPosDescrPosDescr,
																											   this.riPosDescrStoreId});
			this.posDescrGrid.Size = new System.Drawing.Size(269, 282);
			this.posDescrGrid.TabIndex = 16;
			this.posDescrGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.posDescrGridView});
			// 
			// posDescrGridView
			// 
			this.posDescrGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								   this.gcPosDescrStoreId,
																								   this.gcPosDescrPosDescr});
			this.posDescrGridView.GridControl = this.posDescrGrid;
			this.posDescrGridView.Name = "posDescrGridView";
			this.posDescrGridView.OptionsView.ShowGroupPanel = false;
			this.posDescrGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
																											 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPosDescrStoreId, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.posDescrGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.posDescrGridView_CellValueChanged);
			this.posDescrGridView.DoubleClick += new System.EventHandler(this.posDescrGridView_DoubleClick);
			// 
			// gcPosDescrStoreId
			// 
			this.gcPosDescrStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcPosDescrStoreId.AppearanceHeader.Options.UseFont = true;
			this.gcPosDescrStoreId.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPosDescrStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcPosDescrStoreId.Caption = "Store #";
			this.gcPosDescrStoreId.ColumnEdit = this.riPosDescrStoreId;
			this.gcPosDescrStoreId.FieldName = "StoreId";
			this.gcPosDescrStoreId.Name = "gcPosDescrStoreId";
			this.gcPosDescrStoreId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcPosDescrStoreId.OptionsFilter.AllowAutoFilter = false;
			this.gcPosDescrStoreId.OptionsFilter.AllowFilter = false;
			this.gcPosDescrStoreId.Visible = true;
			this.gcPosDescrStoreId.VisibleIndex = 0;
			this.gcPosDescrStoreId.Width = 57;
			// 
			// riPosDescrStoreId
			// 
			this.riPosDescrStoreId.AutoHeight = false;
			this.riPosDescrStoreId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Set this POS description for all stores", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.riPosDescrStoreId.Name = "riPosDescrStoreId";
			this.riPosDescrStoreId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.riPosDescrStoreId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riPosDescrStoreId_ButtonClick);
			// 
			// gcPosDescrPosDescr
			// 
			this.gcPosDescrPosDescr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcPosDescrPosDescr.AppearanceHeader.Options.UseFont = true;
			this.gcPosDescrPosDescr.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPosDescrPosDescr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcPosDescrPosDescr.Caption = "Pos Descr";
			this.gcPosDescrPosDescr.ColumnEdit = this.riPosDescrPosDescr;
			this.gcPosDescrPosDescr.FieldName = "POSDescription";
			this.gcPosDescrPosDescr.Name = "gcPosDescrPosDescr";
			this.gcPosDescrPosDescr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcPosDescrPosDescr.OptionsFilter.AllowAutoFilter = false;
			this.gcPosDescrPosDescr.OptionsFilter.AllowFilter = false;
			this.gcPosDescrPosDescr.Visible = true;
			this.gcPosDescrPosDescr.VisibleIndex = 1;
			this.gcPosDescrPosDescr.Width = 209;
			// 
			// riPosDescrPosDescr
			// 
			this.riPosDescrPosDescr.AutoHeight = false;
			this.riPosDescrPosDescr.Name = "riPosDescrPosDescr";
			// 
			// ibmPos1Tab
			// 
			this.ibmPos1Tab.Controls.Add(this.ibm1VertGrid);
			this.ibmPos1Tab.Name = "ibmPos1Tab";
			this.ibmPos1Tab.Size = new System.Drawing.Size(987, 282);
			this.ibmPos1Tab.Text = "IBM";
			// 
			// ibm1VertGrid
			// 
			this.ibm1VertGrid.Appearance.FocusedRecord.BackColor = System.Drawing.Color.Khaki;
			this.ibm1VertGrid.Appearance.FocusedRecord.BackColor2 = System.Drawing.Color.Lavender;
			this.ibm1VertGrid.Appearance.FocusedRecord.ForeColor = System.Drawing.Color.Black;
			this.ibm1VertGrid.Appearance.FocusedRecord.Options.UseBackColor = true;
			this.ibm1VertGrid.Appearance.FocusedRecord.Options.UseForeColor = true;
			this.ibm1VertGrid.Appearance.FocusedRow.BackColor = System.Drawing.Color.Khaki;
			this.ibm1VertGrid.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Khaki;
			this.ibm1VertGrid.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.ibm1VertGrid.Appearance.FocusedRow.Options.UseBackColor = true;
			this.ibm1VertGrid.Appearance.FocusedRow.Options.UseForeColor = true;
			this.ibm1VertGrid.Appearance.PressedRow.BackColor = System.Drawing.Color.Khaki;
			this.ibm1VertGrid.Appearance.PressedRow.BackColor2 = System.Drawing.Color.Khaki;
			this.ibm1VertGrid.Appearance.PressedRow.ForeColor = System.Drawing.Color.Black;
			this.ibm1VertGrid.Appearance.PressedRow.Options.UseBackColor = true;
			this.ibm1VertGrid.Appearance.PressedRow.Options.UseForeColor = true;
			this.ibm1VertGrid.Appearance.ReadOnlyRecordValue.BackColor = System.Drawing.Color.Gainsboro;
			this.ibm1VertGrid.Appearance.ReadOnlyRecordValue.BackColor2 = System.Drawing.Color.Gainsboro;
			this.ibm1VertGrid.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.Color.Black;
			this.ibm1VertGrid.Appearance.ReadOnlyRecordValue.Options.UseBackColor = true;
			this.ibm1VertGrid.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
			this.ibm1VertGrid.Appearance.ReadOnlyRow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ibm1VertGrid.Appearance.ReadOnlyRow.Options.UseForeColor = true;
			this.ibm1VertGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ibm1VertGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.ibm1VertGrid.CustomizationFormBounds = new System.Drawing.Rectangle(1224, 192, 216, 265);
			this.ibm1VertGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ibm1VertGrid.Location = new System.Drawing.Point(0, 0);
			this.ibm1VertGrid.Name = "ibm1VertGrid";
			this.ibm1VertGrid.OptionsBehavior.RecordsMouseWheel = true;
			this.ibm1VertGrid.OptionsBehavior.UseEnterAsTab = true;
			this.ibm1VertGrid.OptionsFilter.AllowFilter = false;
			this.ibm1VertGrid.OptionsFilter.AllowFilterEditor = false;
			this.ibm1VertGrid.OptionsFilter.AllowMRUFilterList = false;
			this.ibm1VertGrid.OptionsView.FixRowHeaderPanelWidth = true;
			this.ibm1VertGrid.RecordWidth = 73;
			this.ibm1VertGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.riIbm1BitColumn,
																												 this.riIbm1StoreId,
																												 this.riIbm1CouponValuePriorCurrent,
																												 this.riQtyOnOrder,
																												 this.riTareWeight});
			this.ibm1VertGrid.RowHeaderWidth = 170;
			this.ibm1VertGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																							   this.erIbm1StoreId,
																							   this.crIbmAllowPaymentBy,
																							   this.crIbmRestrictions,
																							   this.crIbmTaxFlags,
																							   this.crIbmOtherFlags,
																							   this.crIbmCoupons,
																							   this.crIbmMisc});
			this.ibm1VertGrid.Size = new System.Drawing.Size(987, 282);
			this.ibm1VertGrid.TabIndex = 14;
			this.ibm1VertGrid.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.Office;
			this.ibm1VertGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.ibm1VertGrid_RecordCellStyle);
			this.ibm1VertGrid.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.ibm1VertGrid_CellValueChanging);
			this.ibm1VertGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.ibm1VertGrid_CellValueChanged);
			this.ibm1VertGrid.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.ibm1VertGrid_EditorKeyDown);
			this.ibm1VertGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ibm1VertGrid_KeyDown);
			// 
			// riIbm1BitColumn
			// 
			this.riIbm1BitColumn.AutoHeight = false;
			this.riIbm1BitColumn.Caption = "Check";
			this.riIbm1BitColumn.Name = "riIbm1BitColumn";
			this.riIbm1BitColumn.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.riIbm1BitColumn.ValueGrayed = false;
			// 
			// riIbm1StoreId
			// 
			this.riIbm1StoreId.AutoHeight = false;
			this.riIbm1StoreId.Name = "riIbm1StoreId";
			this.riIbm1StoreId.NullText = "(All)";
			// 
			// riIbm1CouponValuePriorCurrent
			// 
			this.riIbm1CouponValuePriorCurrent.AutoHeight = false;
			this.riIbm1CouponValuePriorCurrent.DisplayFormat.FormatString = "n0";
			this.riIbm1CouponValuePriorCurrent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riIbm1CouponValuePriorCurrent.Mask.EditMask = @"\d{0,3}";
			this.riIbm1CouponValuePriorCurrent.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.riIbm1CouponValuePriorCurrent.Mask.ShowPlaceHolders = false;
			this.riIbm1CouponValuePriorCurrent.Name = "riIbm1CouponValuePriorCurrent";
			// 
			// riQtyOnOrder
			// 
			this.riQtyOnOrder.AutoHeight = false;
			this.riQtyOnOrder.Name = "riQtyOnOrder";
			this.riQtyOnOrder.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.riQtyOnOrder.ValueChecked = 1;
			this.riQtyOnOrder.ValueUnchecked = 0;
			// 
			// riTareWeight
			// 
			this.riTareWeight.AutoHeight = false;
			this.riTareWeight.DisplayFormat.FormatString = "#0.00";
			this.riTareWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riTareWeight.EditFormat.FormatString = "#0.00";
			this.riTareWeight.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.riTareWeight.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.riTareWeight.MaskSettings.Set("showPlaceholders", false);
			this.riTareWeight.MaskSettings.Set("mask", "\\d{0,2}(\\.\\d{0,2})?");
			this.riTareWeight.MaskSettings.Set("allowBlankInput", true);
			this.riTareWeight.Name = "riTareWeight";
			// 
			// erIbm1StoreId
			// 
			this.erIbm1StoreId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.erIbm1StoreId.AppearanceCell.Options.UseFont = true;
			this.erIbm1StoreId.AppearanceCell.Options.UseTextOptions = true;
			this.erIbm1StoreId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.erIbm1StoreId.Height = 16;
			this.erIbm1StoreId.Name = "erIbm1StoreId";
			this.erIbm1StoreId.Properties.Caption = "Store";
			this.erIbm1StoreId.Properties.FieldName = "StoreId";
			this.erIbm1StoreId.Properties.ReadOnly = true;
			this.erIbm1StoreId.Properties.RowEdit = this.riIbm1StoreId;
			// 
			// crIbmAllowPaymentBy
			// 
			this.crIbmAllowPaymentBy.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										   this.erIbm1FoodStamp,
																										   this.erIbm1Wic,
																										   this.erIbm2WicCvv,
																										   this.erIbm1RxPrescriptionItem,
																										   this.erIbm1QhpQualifiedItem});
			this.crIbmAllowPaymentBy.Expanded = false;
			this.crIbmAllowPaymentBy.Name = "crIbmAllowPaymentBy";
			this.crIbmAllowPaymentBy.OptionsRow.AllowFocus = false;
			this.crIbmAllowPaymentBy.Properties.Caption = "Allow Payment By";
			// 
			// erIbm1FoodStamp
			// 
			this.erIbm1FoodStamp.Name = "erIbm1FoodStamp";
			this.erIbm1FoodStamp.Properties.Caption = "Food Stamp";
			this.erIbm1FoodStamp.Properties.FieldName = "FoodStamp";
			this.erIbm1FoodStamp.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1Wic
			// 
			this.erIbm1Wic.Name = "erIbm1Wic";
			this.erIbm1Wic.Properties.Caption = "Wic";
			this.erIbm1Wic.Properties.FieldName = "WIC";
			this.erIbm1Wic.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm2WicCvv
			// 
			this.erIbm2WicCvv.Name = "erIbm2WicCvv";
			this.erIbm2WicCvv.Properties.Caption = "WicCVV";
			this.erIbm2WicCvv.Properties.FieldName = "WicCvv";
			this.erIbm2WicCvv.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1RxPrescriptionItem
			// 
			this.erIbm1RxPrescriptionItem.Name = "erIbm1RxPrescriptionItem";
			this.erIbm1RxPrescriptionItem.Properties.Caption = "FSA RX";
			this.erIbm1RxPrescriptionItem.Properties.FieldName = "RxPrescriptionItem";
			this.erIbm1RxPrescriptionItem.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1QhpQualifiedItem
			// 
			this.erIbm1QhpQualifiedItem.Name = "erIbm1QhpQualifiedItem";
			this.erIbm1QhpQualifiedItem.Properties.Caption = "FSA QHP";
			this.erIbm1QhpQualifiedItem.Properties.FieldName = "QhpQualifiedHealthcareItem";
			this.erIbm1QhpQualifiedItem.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// crIbmRestrictions
			// 
			this.crIbmRestrictions.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										 this.erIbm1AuthSale,
																										 this.erIbm1Age18Verify,
																										 this.erIbm1RestrictSaleHours,
																										 this.erIbmAltTaxBit5});
			this.crIbmRestrictions.Name = "crIbmRestrictions";
			this.crIbmRestrictions.OptionsRow.AllowFocus = false;
			this.crIbmRestrictions.Properties.Caption = "Restrictions";
			// 
			// erIbm1AuthSale
			// 
			this.erIbm1AuthSale.Name = "erIbm1AuthSale";
			this.erIbm1AuthSale.Properties.Caption = "Auth Sale";
			this.erIbm1AuthSale.Properties.FieldName = "AuthSale";
			this.erIbm1AuthSale.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1Age18Verify
			// 
			this.erIbm1Age18Verify.Name = "erIbm1Age18Verify";
			this.erIbm1Age18Verify.Properties.Caption = "Tobacco-Age (21)";
			this.erIbm1Age18Verify.Properties.FieldName = "User1";
			this.erIbm1Age18Verify.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1RestrictSaleHours
			// 
			this.erIbm1RestrictSaleHours.Name = "erIbm1RestrictSaleHours";
			this.erIbm1RestrictSaleHours.Properties.Caption = "Alcohol RSH-Age (21)";
			this.erIbm1RestrictSaleHours.Properties.FieldName = "RestrictSaleHours";
			this.erIbm1RestrictSaleHours.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbmAltTaxBit5
			// 
			this.erIbmAltTaxBit5.Name = "erIbmAltTaxBit5";
			this.erIbmAltTaxBit5.Properties.Caption = "AAV3-Age (19)";
			this.erIbmAltTaxBit5.Properties.FieldName = "QtyOnOrder";
			this.erIbmAltTaxBit5.Properties.RowEdit = this.riQtyOnOrder;
			// 
			// crIbmTaxFlags
			// 
			this.crIbmTaxFlags.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																									 this.erIbm1TaxA,
																									 this.erIbm1TaxB,
																									 this.erIbm1TaxC,
																									 this.erIbm1TaxD});
			this.crIbmTaxFlags.Expanded = false;
			this.crIbmTaxFlags.Name = "crIbmTaxFlags";
			this.crIbmTaxFlags.OptionsRow.AllowFocus = false;
			this.crIbmTaxFlags.Properties.Caption = "Tax Flags";
			// 
			// erIbm1TaxA
			// 
			this.erIbm1TaxA.Name = "erIbm1TaxA";
			this.erIbm1TaxA.Properties.Caption = "Tax A";
			this.erIbm1TaxA.Properties.FieldName = "TaxA";
			this.erIbm1TaxA.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1TaxB
			// 
			this.erIbm1TaxB.Name = "erIbm1TaxB";
			this.erIbm1TaxB.Properties.Caption = "Tax B";
			this.erIbm1TaxB.Properties.FieldName = "TaxB";
			this.erIbm1TaxB.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1TaxC
			// 
			this.erIbm1TaxC.Name = "erIbm1TaxC";
			this.erIbm1TaxC.Properties.Caption = "Tax C";
			this.erIbm1TaxC.Properties.FieldName = "TaxC";
			this.erIbm1TaxC.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1TaxD
			// 
			this.erIbm1TaxD.Name = "erIbm1TaxD";
			this.erIbm1TaxD.Properties.Caption = "Tax D";
			this.erIbm1TaxD.Properties.FieldName = "TaxD";
			this.erIbm1TaxD.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// crIbmOtherFlags
			// 
			this.crIbmOtherFlags.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
																										this.erIbm1Discountable,
																										this.erIbm1QtyAllowed,
																										this.erIbm1QtyRequired,
																										this.erIbm1WeightRequired,
																										this.erItem1TareWeight});
			this.crIbmOtherFlags.Name = "crIbmOtherFlags";
			this.crIbmOtherFlags.OptionsRow.AllowFocus = false;
			this.crIbmOtherFlags.Properties.Caption = "Other Flags";
			// 
			// erIbm1Discountable
			// 
			this.erIbm1Discountable.Name = "erIbm1Discountable";
			this.erIbm1Discountable.Properties.Caption = "Discountable";
			this.erIbm1Discountable.Properties.FieldName = "Discountable";
			this.erIbm1Discountable.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1QtyAllowed
			// 
			this.erIbm1QtyAllowed.Name = "erIbm1QtyAllowed";
			this.erIbm1QtyAllowed.Properties.Caption = "Qty Allowed";
			this.erIbm1QtyAllowed.Properties.FieldName = "QtyAllowed";
			this.erIbm1QtyAllowed.Properties.RowEdit = this.riIbm1BitColumn;
			// 
			// erIbm1QtyRequired
			// 
			this.erIbm1QtyRequired.Name = "erIbm1QtyRequired";
			this.erIbm1QtyRequired.Properties.Caption = "Qty Req\'d";
		}


		#endregion Ctors
	}
}
