/*
 * Finishes building the item maintenance screen: it configures the price, UPC and label controls,
 * binds each grid helper to its grid, and wires the search query, worker, timer and form events.
 * It then ends initialization on every component and resumes layouts, so it must run after the
 * other setup steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using CydeRex.ImportLib;
using WELVANIX;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Store.Args;
using CydeRex.Shared.Dal.TypedViewClasses;
using CydeRex.Biz;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Security;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Point = System.Drawing.Point;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using CydeRex.Shared.Dal.EntityClasses;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data.Mask;

namespace CydeRex.Store
{
    public partial class StoreItemMaint : WELVANIX.UI.PluginModule
    {
        /// <summary>
        /// The price mask accepts up to five whole digits and two decimals, for example "12345.67"
        /// but not "123456", and also allows blank input. Every SetChildIndex call uses 0, so the
        /// last control moved ends up in front.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // priceTextEdit
            // 
            this.priceTextEdit.Properties.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.priceTextEdit.Properties.Appearance.Options.UseFont = true;
            this.priceTextEdit.Properties.DisplayFormat.FormatString = "n2";
            this.priceTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.priceTextEdit.Properties.MaskSettings.Set("allowBlankInput", true);
            this.priceTextEdit.Properties.MaskSettings.Set("mask", "\\d{0,5}(\\.\\d{0,2})?");
            this.priceTextEdit.Properties.MaskSettings.Set("showPlaceholders", false);
            this.priceTextEdit.Size = new System.Drawing.Size(87, 20);
            this.priceTextEdit.TabIndex = 17;
            this.priceTextEdit.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.priceTextEdit_InvalidValue);
            this.priceTextEdit.EditValueChanged += new System.EventHandler(this.priceTextEdit_EditValueChanged);
            this.priceTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.priceTextEdit_KeyDown);
            this.priceTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.priceTextEdit_Validating);
            // 
            // dealQtyLabel
            // 
            this.dealQtyLabel.Location = new System.Drawing.Point(148, 44);
            this.dealQtyLabel.Name = "dealQtyLabel";
            this.dealQtyLabel.Size = new System.Drawing.Size(36, 13);
            this.dealQtyLabel.TabIndex = 17;
            this.dealQtyLabel.Text = "Multiple";
            //
            // priceLabel
            //
            this.priceLabel.Location = new System.Drawing.Point(58, 45);
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(23, 13);
            this.priceLabel.TabIndex = 19;
            this.priceLabel.Text = "Price";
            //
            // mpGroupLabel
            //
            this.mpGroupLabel.Location = new System.Drawing.Point(340, 44);
            this.mpGroupLabel.Name = "mpGroupLabel";
            this.mpGroupLabel.Size = new System.Drawing.Size(46, 13);
            this.mpGroupLabel.TabIndex = 21;
            this.mpGroupLabel.Text = "MP Group";
            //
			// upcTextEdit
			//
			this.upcTextEdit.EditValue = "";
			this.upcTextEdit.Location = new System.Drawing.Point(6, 20);
			this.upcTextEdit.Name = "upcTextEdit";
			this.upcTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.upcTextEdit.Properties.Appearance.Options.UseFont = true;
			this.upcTextEdit.Properties.ReadOnly = true;
			this.upcTextEdit.Size = new System.Drawing.Size(121, 20);
			this.upcTextEdit.TabIndex = 1;
			this.upcTextEdit.TabStop = false;
			this.upcTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.upcTextEdit_CustomDisplayText);
			// 
			// bqSearch
			// 
			this.bqSearch.ConnectionProfileName = null;
			this.bqSearch.ConnectionStringBuilder = null;
			this.bqSearch.ErrorsOccurred = false;
			this.bqSearch.ParentControl = null;
			this.bqSearch.RowCount = 0;
			this.bqSearch.SelectCommand = null;
			this.bqSearch.Sql = null;
			this.bqSearch.ThreadName = "StoreItemMaint(bqSearch)";
			this.bqSearch.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqSearch_QueryCompleted);
			this.bqSearch.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqSearch_QueryFailed);
			this.bqSearch.QueryCanceled += new System.EventHandler<System.EventArgs>(this.bqSearch_QueryCanceled);
			//
			// groupControl1
			//
			this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
			this.groupControl1.Location = new System.Drawing.Point(0, 162);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.ShowCaption = false;
			this.groupControl1.Size = new System.Drawing.Size(1000, 413);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "layoutControlGroup1";
			//
			// escapeButton
			//
			this.escapeButton.Location = new System.Drawing.Point(-100, 112);
			this.escapeButton.Name = "escapeButton";
			this.escapeButton.Size = new System.Drawing.Size(75, 23);
			this.escapeButton.TabIndex = 13;
			this.escapeButton.Text = "<EscapeButton>";
			this.escapeButton.Click += new System.EventHandler(this.escapeButton_Click);
			// 
			// searchResultsGridHelper
			// 
			this.searchResultsGridHelper.CurrentLayoutName = null;
			this.searchResultsGridHelper.EmptyGridText = "No items found.  Enter search criteria and press ENTER or click 'Find'.";
			this.searchResultsGridHelper.FindPanelVisible = false;
			this.searchResultsGridHelper.GridControl = this.searchResultsGrid;
			this.searchResultsGridHelper.NamedLayouts = null;
			this.searchResultsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.searchResultsGridHelper.UserConfig = null;
			this.searchResultsGridHelper.FindPanelVisibilityChanged += new System.EventHandler<WELVANIX.UI.Controls.VisibilityEventArgs>(this.searchResultsGridHelper_FindPanelVisibilityChanged);
			//
			// backgroundWorker1
			//
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// supplierGridHelper
			// 
			this.supplierGridHelper.CurrentLayoutName = null;
			this.supplierGridHelper.EmptyGridText = "No data to display";
			this.supplierGridHelper.FindPanelVisible = false;
			this.supplierGridHelper.GridControl = this.supplierGrid;
			this.supplierGridHelper.NamedLayouts = null;
			this.supplierGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.supplierGridHelper.UserConfig = null;
			// 
			// allowanceGridHelper
			// 
			this.allowanceGridHelper.CurrentLayoutName = null;
			this.allowanceGridHelper.EmptyGridText = "No data to display";
			this.allowanceGridHelper.FindPanelVisible = false;
			this.allowanceGridHelper.GridControl = this.allowGrid;
			this.allowanceGridHelper.NamedLayouts = null;
			this.allowanceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.allowanceGridHelper.UserConfig = null;
			// 
			// costChangesGridHelper
			// 
			this.costChangesGridHelper.CurrentLayoutName = null;
			this.costChangesGridHelper.EmptyGridText = "No data to display";
			this.costChangesGridHelper.FindPanelVisible = false;
			this.costChangesGridHelper.GridControl = this.costChangeGrid;
			this.costChangesGridHelper.NamedLayouts = null;
			this.costChangesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.costChangesGridHelper.UserConfig = null;
			// 
			// xrefGridHelper
			// 
			this.xrefGridHelper.CurrentLayoutName = null;
			this.xrefGridHelper.EmptyGridText = "No data to display";
			this.xrefGridHelper.FindPanelVisible = false;
			this.xrefGridHelper.GridControl = this.xrefUpcGrid;
			this.xrefGridHelper.NamedLayouts = null;
			this.xrefGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.xrefGridHelper.UserConfig = null;
			// 
			// costAdjGridHelper
			// 
			this.costAdjGridHelper.CurrentLayoutName = null;
			this.costAdjGridHelper.EmptyGridText = "No data to display";
			this.costAdjGridHelper.FindPanelVisible = false;
			this.costAdjGridHelper.GridControl = this.costAdjGrid;
			this.costAdjGridHelper.NamedLayouts = null;
			this.costAdjGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.costAdjGridHelper.UserConfig = null;
			// 
			// groupsGridHelper
			// 
			this.groupsGridHelper.CurrentLayoutName = null;
			this.groupsGridHelper.EmptyGridText = "No data to display";
			this.groupsGridHelper.FindPanelVisible = false;
			this.groupsGridHelper.GridControl = this.groupGrid;
			this.groupsGridHelper.NamedLayouts = null;
			this.groupsGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.groupsGridHelper.UserConfig = null;
			// 
			// auditGridHelper
			// 
			this.auditGridHelper.CurrentLayoutName = null;
			this.auditGridHelper.EmptyGridText = "No data to display";
			this.auditGridHelper.FindPanelVisible = false;
			this.auditGridHelper.GridControl = this.auditGrid;
			this.auditGridHelper.NamedLayouts = null;
			this.auditGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.auditGridHelper.UserConfig = null;
			// 
			// otherBatchesGridHelper
			// 
			this.otherBatchesGridHelper.CurrentLayoutName = null;
			this.otherBatchesGridHelper.EmptyGridText = "No data to display";
			this.otherBatchesGridHelper.FindPanelVisible = false;
			this.otherBatchesGridHelper.GridControl = this.otherBatchesGrid;
			this.otherBatchesGridHelper.NamedLayouts = null;
			this.otherBatchesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.otherBatchesGridHelper.UserConfig = null;
			// 
			// posHistoryGridHelper
			// 
			this.posHistoryGridHelper.CurrentLayoutName = null;
			this.posHistoryGridHelper.EmptyGridText = "No data to display";
			this.posHistoryGridHelper.FindPanelVisible = false;
			this.posHistoryGridHelper.GridControl = this.posHistoryGrid;
			this.posHistoryGridHelper.NamedLayouts = null;
			this.posHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.posHistoryGridHelper.UserConfig = null;
			// 
			// dailySalesGridHelper
			// 
			this.dailySalesGridHelper.CurrentLayoutName = null;
			this.dailySalesGridHelper.EmptyGridText = "No data to display";
			this.dailySalesGridHelper.FindPanelVisible = false;
			this.dailySalesGridHelper.GridControl = this.dailySalesGrid;
			this.dailySalesGridHelper.NamedLayouts = null;
			this.dailySalesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.dailySalesGridHelper.UserConfig = null;
			// 
			// weeklySalesGridHelper
			// 
			this.weeklySalesGridHelper.CurrentLayoutName = null;
			this.weeklySalesGridHelper.EmptyGridText = "No data to display";
			this.weeklySalesGridHelper.FindPanelVisible = false;
			this.weeklySalesGridHelper.GridControl = this.weeklySalesGrid;
			this.weeklySalesGridHelper.NamedLayouts = null;
			this.weeklySalesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.weeklySalesGridHelper.UserConfig = null;
			// 
			// yearlySalesGridHelper
			// 
			this.yearlySalesGridHelper.CurrentLayoutName = null;
			this.yearlySalesGridHelper.EmptyGridText = "No data to display";
			this.yearlySalesGridHelper.FindPanelVisible = false;
			this.yearlySalesGridHelper.GridControl = this.yearlySalesGrid;
			this.yearlySalesGridHelper.NamedLayouts = null;
			this.yearlySalesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.yearlySalesGridHelper.UserConfig = null;
			//
			// splitterControl3
			//
			this.splitterControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterControl3.Location = new System.Drawing.Point(0, 287);
			this.splitterControl3.Name = "splitterControl3";
			this.splitterControl3.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.splitterControl3.Size = new System.Drawing.Size(1075, 10);
			this.splitterControl3.TabIndex = 14;
			this.splitterControl3.TabStop = false;
			// 
			// nonDsdInvoiceGridHelper
			// 
			this.nonDsdInvoiceGridHelper.CurrentLayoutName = null;
			this.nonDsdInvoiceGridHelper.EmptyGridText = "No data to display";
			this.nonDsdInvoiceGridHelper.FindPanelVisible = false;
			this.nonDsdInvoiceGridHelper.GridControl = this.nonDsdInvoiceGrid;
			this.nonDsdInvoiceGridHelper.NamedLayouts = null;
			this.nonDsdInvoiceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.nonDsdInvoiceGridHelper.UserConfig = null;
			// 
			// dsdInboundGridHelper
			// 
			this.dsdInboundGridHelper.CurrentLayoutName = null;
			this.dsdInboundGridHelper.EmptyGridText = "No data to display";
			this.dsdInboundGridHelper.FindPanelVisible = false;
			this.dsdInboundGridHelper.GridControl = this.dsdInboundGrid;
			this.dsdInboundGridHelper.NamedLayouts = null;
			this.dsdInboundGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.dsdInboundGridHelper.UserConfig = null;
			// 
			// dsdOutboundGridHelper
			// 
			this.dsdOutboundGridHelper.CurrentLayoutName = null;
			this.dsdOutboundGridHelper.EmptyGridText = "No data to display";
			this.dsdOutboundGridHelper.FindPanelVisible = false;
			this.dsdOutboundGridHelper.GridControl = this.dsdOutboundGrid;
			this.dsdOutboundGridHelper.NamedLayouts = null;
			this.dsdOutboundGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.dsdOutboundGridHelper.UserConfig = null;
			// 
			// searchResultsGridTimer
			// 
			this.searchResultsGridTimer.Interval = 200;
			this.searchResultsGridTimer.Tick += new System.EventHandler(this.searchResultsGridTimer_Tick);
			//
			// priceHistoryGridHelper
			//
			this.priceHistoryGridHelper.CurrentLayoutName = null;
			this.priceHistoryGridHelper.EmptyGridText = "No data to display";
			this.priceHistoryGridHelper.FindPanelVisible = false;
			this.priceHistoryGridHelper.GridControl = this.priceHistoryGrid;
			this.priceHistoryGridHelper.NamedLayouts = null;
			this.priceHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.priceHistoryGridHelper.UserConfig = null;
			//
			// costHistoryGridHelper
			//
			this.costHistoryGridHelper.CurrentLayoutName = null;
			this.costHistoryGridHelper.EmptyGridText = "No data to display";
			this.costHistoryGridHelper.FindPanelVisible = false;
			this.costHistoryGridHelper.GridControl = this.costHistoryGrid;
			this.costHistoryGridHelper.NamedLayouts = null;
			this.costHistoryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.costHistoryGridHelper.UserConfig = null;
			//
			// competPriceGridHelper
			//
			this.competPriceGridHelper.CurrentLayoutName = null;
			this.competPriceGridHelper.EmptyGridText = "No data to display";
			this.competPriceGridHelper.FindPanelVisible = false;
			this.competPriceGridHelper.GridControl = this.competPriceGrid;
			this.competPriceGridHelper.NamedLayouts = null;
			this.competPriceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.competPriceGridHelper.UserConfig = null;
			//
			// ghOrderHistory
			//
			this.ghOrderHistory.CurrentLayoutName = null;
			this.ghOrderHistory.EmptyGridText = "No data to display";
			this.ghOrderHistory.FindPanelVisible = false;
			this.ghOrderHistory.GridControl = this.orderHistoryGrid;
			this.ghOrderHistory.NamedLayouts = null;
			this.ghOrderHistory.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.ghOrderHistory.UserConfig = null;
			// 
			// StoreItemMaint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.Controls.Add(this.splitterControl3);
			this.Controls.Add(this.topPanel);
			this.Controls.Add(this.escapeButton);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "StoreItemMaint";
			this.Size = new System.Drawing.Size(1075, 596);
			this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.StoreItemMaint_Closing);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.StoreItemMaint_RestoreUISettings);
			this.Load += new System.EventHandler(this.StoreItemMaint_Load);
			this.Enter += new System.EventHandler(this.StoreItemMaint_Enter);
			this.Leave += new System.EventHandler(this.StoreItemMaint_Leave);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.Controls.SetChildIndex(this.bottomPanel, 0);
			this.Controls.SetChildIndex(this.escapeButton, 0);
			this.Controls.SetChildIndex(this.topPanel, 0);
			this.Controls.SetChildIndex(this.splitterControl3, 0);
			((System.ComponentModel.ISupportInitialize)(this.riIsPrimarySupplier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riPhSuccessful)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riBoolColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riNumberOfWeeks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBrandCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchUpcCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.matchPhraseCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchSkuCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pluCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smartSearchCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchDescriptionCheckEdit.Properties)).EndInit();
			this.topPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clearFiltersCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.quickPriceChangeMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wildcardModeCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.openSpecialPopupMenu)).EndInit();
			this.bottomPanel.ResumeLayout(false);
			this.bottomPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grossMarginTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.receiveByWeightCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brandLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uomComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sizeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dealPriceTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inventoryCostTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priceMethodLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dealQtyTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qtyOnHandTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
			this.tabs.ResumeLayout(false);
			this.ibmPosTab.ResumeLayout(false);
			this.ibmPosTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTareWeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgTaxF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAltTaxBit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linkCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.userData2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wicCvvCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pricingGroupControl)).EndInit();
			this.pricingGroupControl.ResumeLayout(false);
			this.pricingGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.userData1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rxPrescriptionItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qhpQualifiedHealthcareItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.couponFamilyPreviousTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.couponFamilyCurrentTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.allowPrintCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.terminalItemCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.exceptLogItemSaleCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.couponValueMultipleCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.keepItemMovementCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pointsOnlyCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.discountableCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.applyPointsCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.weightPriceRequiredCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qtyRequiredCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.posValidCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qtyAllowedCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxDCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxCCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxBCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxACheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.foodStampcheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.userOption1CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.restrictSaleHoursCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.authSaleCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priceRequiredCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLinkToDepositCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.posDescriptionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wicCheckEdit.Properties)).EndInit();
			this.vendorTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.supplierGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.supplierGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colSupplierIdHyperlinkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riPack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCaseCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colSplitChargeLookupEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riContainerUpcButtonEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDefaultBoolCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riPrimarySupplierName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vendorTabs)).EndInit();
			this.vendorTabs.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vendorSplitContainerControl.Panel1)).EndInit();
			this.vendorSplitContainerControl.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vendorSplitContainerControl.Panel2)).EndInit();
			this.vendorSplitContainerControl.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vendorSplitContainerControl)).EndInit();
			this.vendorSplitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.allowGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.allowGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riAbhBatchId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costChangeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costChangeGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riCbhBatchId)).EndInit();
			this.skuXrefTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skuXrefGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.skuXrefGridView)).EndInit();
			this.pricingTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.competPriceGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.competPriceGridView)).EndInit();
			this.xrefTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xrefUpcGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrefUpcGridView)).EndInit();
			this.labelsTab.ResumeLayout(false);
			this.labelsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nutritionFactsGroup)).EndInit();
			this.nutritionFactsGroup.ResumeLayout(false);
			this.nutritionFactsGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute1CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reviewedDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reviewedDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute5CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute7CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute4CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute8CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute2CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute9CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute3CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute10CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAttribute6CheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayDescrTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelRequestCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayBrandTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelSizeLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayComment1TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayComment2TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.displayComment3TextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.soldAsTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBrandNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupDescriptionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSizeRangeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupPrintQtyTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupCommentTextEdit.Properties)).EndInit();
			this.groupsTab.ResumeLayout(false);
			this.groupsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riGroupId)).EndInit();
			this.priceBatchTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.otherBatchesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherBatchesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colBatchIdRepositoryItemHyperLinkEdit)).EndInit();
			this.costAdjTab.ResumeLayout(false);
			this.costAdjTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.costAdjGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costAdjGridView)).EndInit();
			this.movementTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.movementTabs)).EndInit();
			this.movementTabs.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dailySalesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dailySalesGridView)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.weeklySalesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.weeklySalesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			this.groupControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.yearlySalesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yearlySalesGridView)).EndInit();
			this.costPriceHistoryTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel.Panel1)).EndInit();
			this.costPriceHistorySplitPanel.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel.Panel2)).EndInit();
			this.costPriceHistorySplitPanel.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistorySplitPanel)).EndInit();
			this.costPriceHistorySplitPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.priceHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priceHistoryGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costHistoryGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryPanel)).EndInit();
			this.costPriceHistoryPanel.ResumeLayout(false);
			this.costPriceHistoryPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryEndDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryEndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryStartDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costPriceHistoryStartDate.Properties)).EndInit();
			this.posHistoryTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.posHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.posHistoryGridView)).EndInit();
			this.orderHistoryTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.orderHistoryGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderHistoryGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riOhOrdId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riOhYnFlag)).EndInit();
			this.invoicesTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.invoiceInnerTab)).EndInit();
			this.invoiceInnerTab.ResumeLayout(false);
			this.wholesaleInvoiceTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGridView)).EndInit();
			this.dsdInvoiceInboundTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsdInboundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsdInboundGridView)).EndInit();
			this.dsdInvoiceOutboundTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGridView)).EndInit();
			this.auditTab.ResumeLayout(false);
			this.auditTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.newItemReviewDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.newItemReviewDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditStartDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.useDateRangeForAuditCheckedit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditEndDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.availableDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.availableDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.createdDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.createdDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusChangeDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusChangeDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.categoryClassDescHyperLinkEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departmentLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescriptionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.productTypeLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.multiPriceGroupTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priceTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upcTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bqSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchResultsGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.supplierGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.allowanceGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costChangesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrefGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costAdjGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupsGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.auditGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.otherBatchesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.posHistoryGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dailySalesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.weeklySalesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yearlySalesGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nonDsdInvoiceGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsdInboundGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsdOutboundGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.priceHistoryGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costHistoryGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.competPriceGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ghOrderHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
