using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace CydeRex.Store
{
    /// <summary>
    /// The designer piece InitializeComponent calls as its fourth part, which the other pieces leave out:
    /// the item panel below the search results (the item's header editors, the current pricing group and
    /// the detail tabs with the POS flags tab), the open-special menu, the search grid's current-retail,
    /// supplier and location bands, and the events of the pricing editors. Places follow the captions and
    /// neighbours the other pieces give.
    /// </summary>
    public partial class StoreItemMaint
    {
        private void InitializeComponentPart4()
        {
            //
            // search results: current retail, supplier and location bands
            //
            SetColumn(colCurrPM, "PM", "CurrPm", 30);
            SetColumn(colCurrMultiple, "Mult", "CurrMultiple", 30);
            SetColumn(colCurrPrice, "Price", "CurrPrice", 50);
            SetColumn(colCurrDealPrice, "Deal", "CurrDealPrice", 50);
            SetColumn(colMsrpMultiple, "MSRP Mult", "MsrpMultiple", 40);
            SetColumn(colMsrpPrice, "MSRP", "MsrpPrice", 50);
            SetBand(gridBand5, "Current Retail", 4, colCurrPM, colCurrMultiple, colCurrPrice, colCurrDealPrice, colMsrpMultiple, colMsrpPrice);
            SetColumn(colPrimSupplier, "Supplier", "PrimSupplier", 60);
            SetColumn(bgcSku, "Sku", "SupplierSku", 60);
            SetColumn(bandedGridColumn2, "Pack", "Pack", 35);
            SetColumn(colPrimarySupplierCaseCost, "Case Cost", "PrimaryCaseCost", 55);
            SetColumn(colPrimarySupplierUnitCost, "Unit Cost", "PrimaryUnitCost", 55);
            SetBand(gridBand4, "Primary Supplier", 5, colPrimSupplier, bgcSku, bandedGridColumn2, colPrimarySupplierCaseCost, colPrimarySupplierUnitCost);
            SetColumn(colAisleName, "Aisle", "AisleName", 60);
            SetColumn(colAisleSort, "Aisle Sort", "AisleSort", 35);
            SetColumn(colPositionname, "Position", "PositionName", 60);
            SetColumn(colPositionSort, "Pos. Sort", "PositionSort", 35);
            SetColumn(colPositionSeq, "Seq", "PositionSeq", 35);
            SetColumn(bandedGridColumn3, "Status Date", "StatusModifiedDate", 65);
            SetBand(gridBand7, "Location", 6, colAisleName, colAisleSort, colPositionname, colPositionSort, colPositionSeq, bandedGridColumn3);
            SetColumn(gcLinkCode, "Link Code", "LinkCode", 45);
            // The gross margin is computed from the row (CustomUnboundColumnData).
            SetColumn(colGm, "GM", "Gm", 40);
            colGm.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colGm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colGm.DisplayFormat.FormatString = "p1";
            //
            // openSpecialButton, openSpecialPopupMenu
            //
            openSpecialPopupMenu.Manager = barManager1;
            openSpecialPopupMenu.Name = "openSpecialPopupMenu";
            openSpecialPopupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(openSpecialNewItemsButton), new LinkPersistInfo(bsiOpenByProductType), new LinkPersistInfo(openSpecialBySupplier),
                new LinkPersistInfo(bbiOpenSpecialProductGroup), new LinkPersistInfo(openSpecialByCategory), new LinkPersistInfo(openSpecialByDepartment),
                new LinkPersistInfo(openSpecialCostChanges, true), new LinkPersistInfo(openSpecialDiscontinuedItems), new LinkPersistInfo(openSpecialCurrentDeals),
                new LinkPersistInfo(openSpecialDealsStarting), new LinkPersistInfo(openSpecialDealsEnding), new LinkPersistInfo(bbiOpenSpecialCustomPriced, true),
                new LinkPersistInfo(bbiOpenSpecialProducePlus), new LinkPersistInfo(bbiLeadDigit2), new LinkPersistInfo(barSubItem2), new LinkPersistInfo(bbiLinkCodeAssigned) });
            openSpecialButton.DropDownControl = openSpecialPopupMenu;
            openSpecialButton.Location = new Point(238, 8);
            openSpecialButton.Name = "openSpecialButton";
            openSpecialButton.Size = new Size(100, 23);
            openSpecialButton.Text = "Open Special";
            //
            // the item's header editors
            //
            Place(upcToClipboardButton, "", 128, 19, 20, 22);
            upcToClipboardButton.Text = "...";
            upcToClipboardButton.Click += new EventHandler(upcToClipboardButton_Click);
            Place(brandLookupEdit, "brandLookupEdit", 151, 22, 185, 20);
            Place(sizeTextEdit, "sizeTextEdit", 631, 22, 52, 20);
            Place(uomComboBoxEdit, "uomComboBoxEdit", 688, 22, 62, 20);
            Place(labelControl2, "Status", 880, 8, 60, 13);
            Place(statusLookupEdit, "statusLookupEdit", 880, 22, 120, 20);
            Place(pmLabel, "PM", 6, 45, 40, 13);
            Place(priceMethodLookupEdit, "priceMethodLookupEdit", 6, 58, 48, 20);
            Place(dealQtyTextEdit, "dealQtyTextEdit", 148, 58, 40, 20);
            Place(dealPriceLabel, "Deal Price", 194, 45, 60, 13);
            Place(dealPriceTextEdit, "dealPriceTextEdit", 194, 58, 70, 20);
            Place(labelControl37, "Qty On Hand", 6, 84, 80, 13);
            Place(qtyOnHandTextEdit, "qtyOnHandTextEdit", 6, 98, 80, 20);
            Place(labelControl38, "Inventory Cost", 92, 84, 80, 13);
            Place(inventoryCostTextEdit, "inventoryCostTextEdit", 92, 98, 80, 20);
            Place(labelControl43, "Gross Margin", 178, 84, 80, 13);
            Place(grossMarginTextEdit, "grossMarginTextEdit", 178, 98, 80, 20);
            Place(receiveByWeightCheckEdit, "receiveByWeightCheckEdit", 264, 98, 120, 20);
            receiveByWeightCheckEdit.Properties.Caption = "Receive By Weight";
            Place(lblTareWeight, "Tare Weight", 390, 84, 80, 13);
            Place(txtTareWeight, "txtTareWeight", 390, 98, 80, 20);
            Place(labelControl45, "", 476, 84, 80, 13);
            //
            // tabs: the item's details
            //
            ibmPosTab.Name = "ibmPosTab";
            ibmPosTab.Text = "POS";
            ibmPosTab.Size = new Size(1070, 192);
            Place(rgTaxF, "rgTaxF", 640, 55, 100, 70);
            ibmPosTab.Controls.AddRange(new Control[] { posValidCheckEdit, taxACheckEdit, taxBCheckEdit, taxCCheckEdit, taxDCheckEdit,
                priceRequiredCheckEdit, authSaleCheckEdit, restrictSaleHoursCheckEdit, userOption1CheckEdit, foodStampcheckEdit, allowPrintCheckEdit,
                qtyAllowedCheckEdit, qtyRequiredCheckEdit, weightPriceRequiredCheckEdit, applyPointsCheckEdit, discountableCheckEdit, pointsOnlyCheckEdit,
                keepItemMovementCheckEdit, couponValueMultipleCheckEdit, exceptLogItemSaleCheckEdit, terminalItemCheckEdit, wicCheckEdit,
                qhpQualifiedHealthcareItem, rxPrescriptionItem, wicCvvCheckEdit, chkAltTaxBit5, rgTaxF, labelControl7, posDescriptionTextEdit,
                labelControl21, couponFamilyCurrentTextEdit, labelControl22, couponFamilyPreviousTextEdit, labelControl19, userData2TextEdit,
                itemLinkToDepositCheckEdit, labelControl17, linkCodeTextEdit, labelControl33 });
            tabs.Name = "tabs";
            tabs.Dock = DockStyle.Bottom;
            tabs.Size = new Size(1075, 216);
            tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { vendorTab, pricingTab, ibmPosTab, xrefTab, labelsTab, groupsTab,
                priceBatchTab, costAdjTab, movementTab, costPriceHistoryTab, posHistoryTab, orderHistoryTab, invoicesTab, auditTab });
            //
            // bottomPanel: the focused item
            //
            bottomPanel.Name = "bottomPanel";
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Size = new Size(1075, 410);
            bottomPanel.Controls.AddRange(new Control[] { tabs, pricingGroupControl, labelControl13, upcTextEdit, upcToClipboardButton,
                labelControl11, brandLookupEdit, labelControl5, itemDescriptionTextEdit, labelControl9, sizeTextEdit, labelControl12, uomComboBoxEdit,
                labelControl6, productTypeLookupEdit, labelControl2, statusLookupEdit, pmLabel, priceMethodLookupEdit, priceLabel, priceTextEdit,
                dealQtyLabel, dealQtyTextEdit, dealPriceLabel, dealPriceTextEdit, mpGroupLabel, multiPriceGroupTextEdit, labelControl4,
                departmentLookupEdit, labelControl3, categoryClassDescHyperLinkEdit, labelControl37, qtyOnHandTextEdit, labelControl38,
                inventoryCostTextEdit, labelControl43, grossMarginTextEdit, receiveByWeightCheckEdit, lblTareWeight, txtTareWeight, labelControl45 });
            //
            // the pricing editors
            //
            priceMethodLookupEdit.EditValueChanged += new EventHandler(priceMethodLookupEdit_EditValueChanged);
            dealQtyTextEdit.EditValueChanged += new EventHandler(dealQtyTextEdit_EditValueChanged);
            dealQtyTextEdit.KeyDown += new KeyEventHandler(dealQtyTextEdit_KeyDown);
            dealPriceTextEdit.KeyDown += new KeyEventHandler(dealPriceTextEdit_KeyDown);
            dealPriceTextEdit.Validating += new System.ComponentModel.CancelEventHandler(dealPriceTextEdit_Validating);
            dealPriceTextEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(dealPriceTextEdit_InvalidValue);
            brandLookupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(brandLookupEdit_ButtonClick);
            brandLookupEdit.EditValueChanged += new EventHandler(brandLookupEdit_EditValueChanged);
            uomComboBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(uomComboBoxEdit_ButtonClick);
            uomComboBoxEdit.EditValueChanged += new EventHandler(uomComboBoxEdit_EditValueChanged);
            qtyOnHandTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(qtyOnHandTextEdit_CustomDisplayText);
            quickPriceChangeMode.CheckedChanged += new EventHandler(quickPriceChangeMode_CheckedChanged);
        }

        private static void SetColumn(BandedGridColumn column, string caption, string fieldName, int width)
        {
            column.Caption = caption;
            column.FieldName = fieldName;
            column.Name = "col" + fieldName;
            column.OptionsColumn.AllowEdit = false;
            column.Visible = true;
            column.Width = width;
        }

        private static void SetBand(GridBand band, string caption, int visibleIndex, params BandedGridColumn[] columns)
        {
            band.Caption = caption;
            band.Name = caption;
            band.VisibleIndex = visibleIndex;
            foreach (var column in columns) band.Columns.Add(column);
        }

        /// <summary>A control's name or caption, place and size (a label takes the text as its caption).</summary>
        private static void Place(Control control, string text, int x, int y, int width, int height)
        {
            if (control is DevExpress.XtraEditors.LabelControl) control.Text = text;
            else if (text.Length > 0) control.Name = text;
            control.Location = new Point(x, y);
            control.Size = new Size(width, height);
        }
    }
}
