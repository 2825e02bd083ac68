namespace CydeRex.Store
{
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    public partial class InvoiceDocument : WELVANIX.UI.PluginModule
    {
        private void InitializeComponentPart5()
        {
            //
            // gcAllowEndDate
            //
            this.gcAllowEndDate.Caption = "End Date";
            this.gcAllowEndDate.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.gcAllowEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcAllowEndDate.FieldName = "AllowanceEndDate";
            this.gcAllowEndDate.Name = "gcAllowEndDate";
            this.gcAllowEndDate.OptionsColumn.AllowEdit = false;
            this.gcAllowEndDate.Visible = true;
            this.gcAllowEndDate.VisibleIndex = 2;
            this.gcAllowEndDate.Width = 80;
            //
            // gcAllowDescription
            //
            this.gcAllowDescription.Caption = "Description";
            this.gcAllowDescription.CustomizationCaption = "Allowance Batch Description";
            this.gcAllowDescription.FieldName = "Description";
            this.gcAllowDescription.Name = "gcAllowDescription";
            this.gcAllowDescription.OptionsColumn.AllowEdit = false;
            this.gcAllowDescription.Visible = true;
            this.gcAllowDescription.VisibleIndex = 3;
            this.gcAllowDescription.Width = 101;
            //
            // gcAllowanceType
            //
            this.gcAllowanceType.Caption = "Type";
            this.gcAllowanceType.FieldName = "AllowanceType";
            this.gcAllowanceType.Name = "gcAllowanceType";
            this.gcAllowanceType.OptionsColumn.AllowEdit = false;
            this.gcAllowanceType.Visible = true;
            this.gcAllowanceType.VisibleIndex = 4;
            this.gcAllowanceType.Width = 38;
            //
            // gcAllowAmount
            //
            this.gcAllowAmount.Caption = "Allow";
            this.gcAllowAmount.DisplayFormat.FormatString = "#0.00##";
            this.gcAllowAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAllowAmount.FieldName = "AllowanceAmount";
            this.gcAllowAmount.Name = "gcAllowAmount";
            this.gcAllowAmount.OptionsColumn.AllowEdit = false;
            this.gcAllowAmount.Visible = true;
            this.gcAllowAmount.VisibleIndex = 5;
            this.gcAllowAmount.Width = 55;
            //
            // gcAllowancePercent
            //
            this.gcAllowancePercent.Caption = "Net Cost";
            this.gcAllowancePercent.DisplayFormat.FormatString = "#0.00##";
            this.gcAllowancePercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAllowancePercent.FieldName = "AllowancePercent";
            this.gcAllowancePercent.Name = "gcAllowancePercent";
            this.gcAllowancePercent.OptionsColumn.AllowEdit = false;
            this.gcAllowancePercent.Visible = true;
            this.gcAllowancePercent.VisibleIndex = 6;
            this.gcAllowancePercent.Width = 69;
            //
            // itemInfoPanel1
            //
            this.itemInfoPanel1.CurrentLabelType = null;
            this.itemInfoPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.itemInfoPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.itemInfoPanel1.Location = new System.Drawing.Point(0, 0);
            this.itemInfoPanel1.Name = "itemInfoPanel1";
            this.itemInfoPanel1.Size = new System.Drawing.Size(349, 166);
            this.itemInfoPanel1.TabIndex = 2;
            this.itemInfoPanel1.UpcHyperlinkClick += new CydeRex.Shared.ItemInfoPanel.onUpcHyperlinkClick(this.itemInfoPanel1_UpcHyperlinkClick);
            //
            // allowanceGridHelper
            //
            this.allowanceGridHelper.CurrentLayoutName = null;
            this.allowanceGridHelper.EmptyGridText = "No data to display";
            this.allowanceGridHelper.FindPanelVisible = false;
            this.allowanceGridHelper.GridControl = this.allowanceGrid;
            this.allowanceGridHelper.NamedLayouts = null;
            this.allowanceGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.allowanceGridHelper.UserConfig = null;
            //
            // focusedRowChangedTimer
            //
            this.focusedRowChangedTimer.Interval = 200;
            this.focusedRowChangedTimer.Tick += new System.EventHandler(this.focusedRowChangedTimer_Tick);
            //
            // listGridHelper
            //
            this.listGridHelper.CurrentLayoutName = null;
            this.listGridHelper.EmptyGridText = "No data to display";
            this.listGridHelper.FindPanelVisible = false;
            this.listGridHelper.GridControl = this.listGrid;
            this.listGridHelper.NamedLayouts = null;
            this.listGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.listGridHelper.UserConfig = null;
            //
            // InvoiceDocument
            //
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InvoiceDocument";
            this.Size = new System.Drawing.Size(1108, 700);
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.InvoiceDocument_Closing);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.InvoiceDocument_RestoreUISettings);
            this.Load += new System.EventHandler(this.InvoiceDocument_Load);
            this.Enter += new System.EventHandler(this.InvoiceDocument_Enter);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceDealAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInvoiceChargeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riListCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riListUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riListWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColWeightMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplierUnitCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCasesCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docTypeImageComboEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnWeightCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiveIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit4View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnUnitCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeTypeGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargeValueCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealValueCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealTypeGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCostCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalWeightCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalUnitCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCaseCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierGridLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCostCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierWeightCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toleranceEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riPosValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColCaseMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riColUnitMask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDealTypeGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colChargeTypeGridLookupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riNumericValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTotalsOnlyRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riGrossMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiverNoteMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.itemsTab.ResumeLayout(false);
            this.listTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesGroupControl)).EndInit();
            this.notesGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allowBatchGroupControl)).EndInit();
            this.allowBatchGroupControl.ResumeLayout(false);
            this.allowBatchGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAllowBatchId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowanceGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
