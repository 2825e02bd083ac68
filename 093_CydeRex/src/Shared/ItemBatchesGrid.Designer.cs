namespace CydeRex.Shared
{
    partial class ItemBatchesGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colStarted = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEnded = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.batchGrid = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBatchId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.batchIdHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colStartDt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEndDt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCoupType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCoupon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCoupPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLimit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPromo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.batchGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).BeginInit();
            this.SuspendLayout();
            // 
            // colStarted
            // 
            this.colStarted.AppearanceCell.Options.UseTextOptions = true;
            this.colStarted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStarted.AppearanceHeader.Options.UseTextOptions = true;
            this.colStarted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStarted.Caption = "On";
            this.colStarted.FieldName = "Started";
            this.colStarted.Name = "colStarted";
            this.colStarted.ToolTip = "Has Started";
            this.colStarted.Visible = true;
            this.colStarted.Width = 26;
            // 
            // colEnded
            // 
            this.colEnded.AppearanceCell.Options.UseTextOptions = true;
            this.colEnded.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnded.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnded.Caption = "Off";
            this.colEnded.FieldName = "Ended";
            this.colEnded.Name = "colEnded";
            this.colEnded.ToolTip = "Has Ended";
            this.colEnded.Visible = true;
            this.colEnded.Width = 25;
            // 
            // batchGrid
            // 
            this.batchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.batchGrid.Location = new System.Drawing.Point(0, 0);
            this.batchGrid.MainView = this.bandedGridView1;
            this.batchGrid.Name = "batchGrid";
            this.batchGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.batchIdHyperLinkEdit,
            this.riDateEdit});
            this.batchGrid.Size = new System.Drawing.Size(712, 304);
            this.batchGrid.TabIndex = 0;
            this.batchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.bandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.bandedGridView1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.bandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBatchId,
            this.colStartDt,
            this.colEndDt,
            this.colDescr,
            this.colPM,
            this.colPrice,
            this.colDealQty,
            this.colDealPrice,
            this.colCoupon,
            this.colPromo,
            this.colCoupType,
            this.colCoupPrice,
            this.colLimit,
            this.colStarted,
            this.colEnded});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.colStarted;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            styleFormatCondition2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Column = this.colEnded;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.bandedGridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.bandedGridView1.GridControl = this.batchGrid;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsCustomization.AllowFilter = false;
            this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.batchGridView_RowStyle);
            this.bandedGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.batchGridView_ShowingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Batch";
            this.gridBand1.Columns.Add(this.colBatchId);
            this.gridBand1.Columns.Add(this.colStartDt);
            this.gridBand1.Columns.Add(this.colEndDt);
            this.gridBand1.Columns.Add(this.colDescr);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 337;
            // 
            // colBatchId
            // 
            this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBatchId.Caption = "Id";
            this.colBatchId.ColumnEdit = this.batchIdHyperLinkEdit;
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.Width = 52;
            // 
            // batchIdHyperLinkEdit
            // 
            this.batchIdHyperLinkEdit.AutoHeight = false;
            this.batchIdHyperLinkEdit.Name = "batchIdHyperLinkEdit";
            this.batchIdHyperLinkEdit.SingleClick = true;
            this.batchIdHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.batchIdHyperLinkEdit_OpenLink);
            // 
            // colStartDt
            // 
            this.colStartDt.Caption = "Start";
            this.colStartDt.ColumnEdit = this.riDateEdit;
            this.colStartDt.FieldName = "StartDt";
            this.colStartDt.Name = "colStartDt";
            this.colStartDt.Visible = true;
            this.colStartDt.Width = 65;
            // 
            // riDateEdit
            // 
            this.riDateEdit.AutoHeight = false;
            this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riDateEdit.Name = "riDateEdit";
            // 
            // colEndDt
            // 
            this.colEndDt.Caption = "End";
            this.colEndDt.ColumnEdit = this.riDateEdit;
            this.colEndDt.FieldName = "EndDt";
            this.colEndDt.Name = "colEndDt";
            this.colEndDt.Visible = true;
            this.colEndDt.Width = 66;
            // 
            // colDescr
            // 
            this.colDescr.Caption = "Descr";
            this.colDescr.FieldName = "Descr";
            this.colDescr.Name = "colDescr";
            this.colDescr.Visible = true;
            this.colDescr.Width = 154;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Price";
            this.gridBand2.Columns.Add(this.colPM);
            this.gridBand2.Columns.Add(this.colPrice);
            this.gridBand2.Columns.Add(this.colDealQty);
            this.gridBand2.Columns.Add(this.colDealPrice);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 137;
            // 
            // colPM
            // 
            this.colPM.Caption = "PM";
            this.colPM.FieldName = "PM";
            this.colPM.Name = "colPM";
            this.colPM.ToolTip = "Price Method";
            this.colPM.Visible = true;
            this.colPM.Width = 23;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.ToolTip = "Batch Price";
            this.colPrice.Visible = true;
            this.colPrice.Width = 37;
            // 
            // colDealQty
            // 
            this.colDealQty.Caption = "DQ";
            this.colDealQty.FieldName = "DealQty";
            this.colDealQty.Name = "colDealQty";
            this.colDealQty.ToolTip = "Deal Qty";
            this.colDealQty.Visible = true;
            this.colDealQty.Width = 29;
            // 
            // colDealPrice
            // 
            this.colDealPrice.Caption = "DLP";
            this.colDealPrice.FieldName = "DealPrice";
            this.colDealPrice.Name = "colDealPrice";
            this.colDealPrice.ToolTip = "Deal Price";
            this.colDealPrice.Visible = true;
            this.colDealPrice.Width = 48;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Coupon";
            this.gridBand3.Columns.Add(this.colCoupType);
            this.gridBand3.Columns.Add(this.colCoupon);
            this.gridBand3.Columns.Add(this.colCoupPrice);
            this.gridBand3.Columns.Add(this.colLimit);
            this.gridBand3.Columns.Add(this.colPromo);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 180;
            // 
            // colCoupType
            // 
            this.colCoupType.Caption = "PM";
            this.colCoupType.FieldName = "CoupType";
            this.colCoupType.Name = "colCoupType";
            this.colCoupType.ToolTip = "Coupon Price Method";
            this.colCoupType.Visible = true;
            this.colCoupType.Width = 26;
            // 
            // colCoupon
            // 
            this.colCoupon.Caption = "Upc";
            this.colCoupon.FieldName = "Coupon";
            this.colCoupon.Name = "colCoupon";
            this.colCoupon.Visible = true;
            this.colCoupon.Width = 41;
            // 
            // colCoupPrice
            // 
            this.colCoupPrice.Caption = "Price";
            this.colCoupPrice.FieldName = "CoupPrice";
            this.colCoupPrice.Name = "colCoupPrice";
            this.colCoupPrice.Visible = true;
            this.colCoupPrice.Width = 41;
            // 
            // colLimit
            // 
            this.colLimit.Caption = "Limit";
            this.colLimit.FieldName = "Limit";
            this.colLimit.Name = "colLimit";
            this.colLimit.Visible = true;
            this.colLimit.Width = 32;
            // 
            // colPromo
            // 
            this.colPromo.Caption = "Promo";
            this.colPromo.FieldName = "Promo";
            this.colPromo.Name = "colPromo";
            this.colPromo.Visible = true;
            this.colPromo.Width = 40;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Flags";
            this.gridBand4.Columns.Add(this.colStarted);
            this.gridBand4.Columns.Add(this.colEnded);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 51;
            // 
            // batchGridHelper
            // 
            this.batchGridHelper.CurrentLayoutName = null;
            this.batchGridHelper.EmptyGridText = "No data to display";
            this.batchGridHelper.FindPanelVisible = false;
            this.batchGridHelper.GridControl = this.batchGrid;
            this.batchGridHelper.NamedLayouts = null;
            this.batchGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.batchGridHelper.UserConfig = null;
            // 
            // ItemBatchesGrid
            // 
            this.Controls.Add(this.batchGrid);
            this.Name = "ItemBatchesGrid";
            this.Size = new System.Drawing.Size(712, 304);
            ((System.ComponentModel.ISupportInitialize)(this.batchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchIdHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WELVANIX.UI.Controls.XtraGridHelper batchGridHelper;
        private DevExpress.XtraGrid.GridControl batchGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBatchId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndDt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCoupon;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPromo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCoupType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCoupPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLimit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStarted;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEnded;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperLinkEdit;
    }
}
