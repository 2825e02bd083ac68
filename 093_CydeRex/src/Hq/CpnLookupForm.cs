/*
 * Shows a caller-supplied table of coupon rows in a read-only, filterable grid sorted by UPC, and
 * lets the user pick one. A pick stores the row's UPC, expanded by StringUtils.ExpandUpc, in
 * SelectedCpnUpc and closes the dialog with OK. A row can be picked with the OK button, by
 * double-clicking it, with Space, or with Enter when exactly one row is left. Cancel, or OK with
 * no data row focused, closes with Cancel. Print previews the grid, and merged cells in the
 * description column are kept within a single UPC.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CydeRex;
using WELVANIX.Common;

namespace CydeRex.Hq
{
	public class CpnLookupForm : System.Windows.Forms.Form
	{
        private DevExpress.XtraEditors.LabelControl helpTextLabel;
        internal DevExpress.XtraGrid.GridControl cpnsGrid;
        internal DevExpress.XtraGrid.Views.Grid.GridView cpnsGridView;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.Columns.GridColumn gcUpc;
        private DevExpress.XtraGrid.Columns.GridColumn gcBrandItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcProductTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn gcPriceMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcDealPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcPromoCode;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeptId;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeptName;

        /// <summary>
        /// Set only on the OK paths, so after Cancel it keeps whatever value it had before.
        /// </summary>
        public string SelectedCpnUpc{ get; set; }

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The table's columns must match the grid's field names, and CouponUpc must hold strings,
		/// because the selection handlers cast that cell to string.
		/// </summary>
		public CpnLookupForm (string windowTitle, string helpText, DataTable table)
		{
			InitializeComponent();
            this.Text = windowTitle;
            helpTextLabel.Text = helpText;
			cpnsGrid.DataSource = table;
		}

        private void btnPrint_Click(object sender, EventArgs e)
        {
            using (new CursorChanger())
            {
                printableComponentLink1.CreateDocument();
                printableComponentLink1.ShowPreviewDialog(this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HandleOk();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cpnsGrid_DoubleClick(object sender, EventArgs e)
        {
            HandleDoubleClick();
        }

        private void cpnsGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Space goes through the mouse hit test, so it selects only while the pointer is over
            // a row.
            if (e.KeyCode == Keys.Space)
            {
                HandleDoubleClick();
            }
            else if (e.KeyCode == Keys.Enter && cpnsGridView.RowCount == 1)
            {
                // Enter accepts only when the filter leaves a single row, so the pick is
                // unambiguous; marking the key handled stops the grid from processing it further.
                cpnsGridView.CloseEditor();
                e.Handled = true;    // Disable Beep.
                HandleOk();
            }
        }

        private void HandleDoubleClick()
		{
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test. Clicks on headers, the footer or empty space then
            // do nothing.
            System.Drawing.Point p = new System.Drawing.Point(MousePosition.X, MousePosition.Y);
            System.Drawing.Point p2 = cpnsGrid.PointToClient(p);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = cpnsGridView.CalcHitInfo(p2);
            if (!hitInfo.InRow)
                return;

			// Negative handles are not data rows, so no UPC is read from them.
			if (cpnsGridView.FocusedRowHandle < 0)
                return;

            string upc = (string) cpnsGridView.GetFocusedRowCellValue(this.gcUpc);
            SelectedCpnUpc = StringUtils.ExpandUpc(upc);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
		}

        private void HandleOk()
        {
            // With an empty or fully filtered table no data row is focused, and the dialog closes
            // as Cancel. Close runs on both branches.
            if (cpnsGridView.FocusedRowHandle < 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                string upc = (string)cpnsGridView.GetFocusedRowCellValue(this.gcUpc);
                SelectedCpnUpc = StringUtils.ExpandUpc(upc);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            Close();
        }

        private void cpnsGridView_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // Setting Handled without setting Merge keeps the two cells apart. For example,
            // adjacent rows with the same Descr but UPCs A and B stay separate, while two rows of
            // UPC A merge. Sorting by UPC keeps the rows of one UPC adjacent.
            if (e.Column == gcBrandItemDescription)
            {
                string upc1 = (string) cpnsGridView.GetRowCellValue(e.RowHandle1, gcUpc);
                string upc2 = (string) cpnsGridView.GetRowCellValue(e.RowHandle2, gcUpc);
                if (upc1 != upc2)
                    e.Handled = true;
            }
            else if (e.Column == gcProductTypeDescription)
            {
                string upc1 = (string)cpnsGridView.GetRowCellValue(e.RowHandle1, gcUpc);
                string upc2 = (string)cpnsGridView.GetRowCellValue(e.RowHandle2, gcUpc);
                if (upc1 != upc2)
                    e.Handled = true;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the printing system and its link, so disposing it
			// releases them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CpnLookupForm));
            this.helpTextLabel = new DevExpress.XtraEditors.LabelControl();
            this.cpnsGrid = new DevExpress.XtraGrid.GridControl();
            this.cpnsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPriceMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDealPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPromoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.gcDeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cpnsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpnsGridView)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // helpTextLabel
            // 
            this.helpTextLabel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.helpTextLabel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("helpTextLabel.Appearance.Image")));
            this.helpTextLabel.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpTextLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.helpTextLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.helpTextLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.helpTextLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.helpTextLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.helpTextLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.helpTextLabel.Location = new System.Drawing.Point(0, 0);
            this.helpTextLabel.Name = "helpTextLabel";
            this.helpTextLabel.Size = new System.Drawing.Size(706, 30);
            this.helpTextLabel.TabIndex = 1;
            this.helpTextLabel.Text = "Select coupon to edit";
            // 
            // cpnsGrid
            // 
            this.cpnsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpnsGrid.Location = new System.Drawing.Point(0, 30);
            this.cpnsGrid.MainView = this.cpnsGridView;
            this.cpnsGrid.Name = "cpnsGrid";
            this.cpnsGrid.Size = new System.Drawing.Size(706, 437);
            this.cpnsGrid.TabIndex = 2;
            this.cpnsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cpnsGridView});
            this.cpnsGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.cpnsGrid_ProcessGridKey);
            this.cpnsGrid.DoubleClick += new System.EventHandler(this.cpnsGrid_DoubleClick);
            // 
            // cpnsGridView
            // 
            this.cpnsGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.cpnsGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cpnsGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cpnsGridView.ColumnPanelRowHeight = 30;
            this.cpnsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUpc,
            this.gcBrandItemDescription,
            this.gcProductTypeDescription,
            this.gcDeptId,
            this.gcDeptName,
            this.gcStoreId,
            this.gcPriceMethod,
            this.gcPrice,
            this.gcLimit,
            this.gcDealPrice,
            this.gcPromoCode});
            this.cpnsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cpnsGridView.GridControl = this.cpnsGrid;
            this.cpnsGridView.Name = "cpnsGridView";
            this.cpnsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.cpnsGridView.OptionsBehavior.Editable = false;
            this.cpnsGridView.OptionsFilter.UseNewCustomFilterDialog = true;
            this.cpnsGridView.OptionsSelection.InvertSelection = true;
            this.cpnsGridView.OptionsView.AllowCellMerge = true;
            this.cpnsGridView.OptionsView.ColumnAutoWidth = false;
            this.cpnsGridView.OptionsView.ShowAutoFilterRow = true;
            this.cpnsGridView.OptionsView.ShowFooter = true;
            this.cpnsGridView.OptionsView.ShowGroupPanel = false;
            this.cpnsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cpnsGridView.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.cpnsGridView_CellMerge);
            // 
            // gcUpc
            // 
            this.gcUpc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcUpc.AppearanceHeader.Options.UseFont = true;
            this.gcUpc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUpc.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcUpc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcUpc.Caption = "Coupon Upc";
            this.gcUpc.FieldName = "CouponUpc";
            this.gcUpc.Name = "gcUpc";
            this.gcUpc.OptionsColumn.AllowEdit = false;
            this.gcUpc.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcUpc.Visible = true;
            this.gcUpc.VisibleIndex = 0;
            this.gcUpc.Width = 91;
            // 
            // gcBrandItemDescription
            // 
            this.gcBrandItemDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gcBrandItemDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBrandItemDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcBrandItemDescription.AppearanceHeader.Options.UseFont = true;
            this.gcBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcBrandItemDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcBrandItemDescription.Caption = "Descr";
            this.gcBrandItemDescription.FieldName = "Descr";
            this.gcBrandItemDescription.Name = "gcBrandItemDescription";
            this.gcBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.gcBrandItemDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcBrandItemDescription.Visible = true;
            this.gcBrandItemDescription.VisibleIndex = 1;
            this.gcBrandItemDescription.Width = 142;
            // 
            // gcProductTypeDescription
            // 
            this.gcProductTypeDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gcProductTypeDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcProductTypeDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcProductTypeDescription.AppearanceHeader.Options.UseFont = true;
            this.gcProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.gcProductTypeDescription.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcProductTypeDescription.Caption = "Product Type";
            this.gcProductTypeDescription.FieldName = "ProductTypeDescription";
            this.gcProductTypeDescription.Name = "gcProductTypeDescription";
            this.gcProductTypeDescription.OptionsColumn.AllowEdit = false;
            this.gcProductTypeDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcProductTypeDescription.Visible = true;
            this.gcProductTypeDescription.VisibleIndex = 4;
            this.gcProductTypeDescription.Width = 83;
            // 
            // gcStoreId
            // 
            this.gcStoreId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcStoreId.AppearanceHeader.Options.UseFont = true;
            this.gcStoreId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStoreId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcStoreId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcStoreId.Caption = "Store Id";
            this.gcStoreId.FieldName = "StoreId";
            this.gcStoreId.Name = "gcStoreId";
            this.gcStoreId.OptionsColumn.AllowEdit = false;
            this.gcStoreId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcStoreId.Visible = true;
            this.gcStoreId.VisibleIndex = 5;
            this.gcStoreId.Width = 36;
            // 
            // gcPriceMethod
            // 
            this.gcPriceMethod.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcPriceMethod.AppearanceHeader.Options.UseFont = true;
            this.gcPriceMethod.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPriceMethod.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPriceMethod.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcPriceMethod.Caption = "PM";
            this.gcPriceMethod.FieldName = "PriceMethod";
            this.gcPriceMethod.Name = "gcPriceMethod";
            this.gcPriceMethod.OptionsColumn.AllowEdit = false;
            this.gcPriceMethod.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPriceMethod.Visible = true;
            this.gcPriceMethod.VisibleIndex = 6;
            this.gcPriceMethod.Width = 31;
            // 
            // gcPrice
            // 
            this.gcPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcPrice.AppearanceHeader.Options.UseFont = true;
            this.gcPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcPrice.Caption = "Price";
            this.gcPrice.FieldName = "Price";
            this.gcPrice.Name = "gcPrice";
            this.gcPrice.OptionsColumn.AllowEdit = false;
            this.gcPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPrice.Visible = true;
            this.gcPrice.VisibleIndex = 7;
            this.gcPrice.Width = 49;
            // 
            // gcLimit
            // 
            this.gcLimit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcLimit.AppearanceHeader.Options.UseFont = true;
            this.gcLimit.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLimit.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcLimit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcLimit.Caption = "Limit";
            this.gcLimit.FieldName = "Limit";
            this.gcLimit.Name = "gcLimit";
            this.gcLimit.OptionsColumn.AllowEdit = false;
            this.gcLimit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcLimit.Visible = true;
            this.gcLimit.VisibleIndex = 8;
            this.gcLimit.Width = 41;
            // 
            // gcDealPrice
            // 
            this.gcDealPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcDealPrice.AppearanceHeader.Options.UseFont = true;
            this.gcDealPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDealPrice.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcDealPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcDealPrice.Caption = "Deal Price";
            this.gcDealPrice.FieldName = "DealPrice";
            this.gcDealPrice.Name = "gcDealPrice";
            this.gcDealPrice.OptionsColumn.AllowEdit = false;
            this.gcDealPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcDealPrice.Visible = true;
            this.gcDealPrice.VisibleIndex = 9;
            this.gcDealPrice.Width = 43;
            // 
            // gcPromoCode
            // 
            this.gcPromoCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcPromoCode.AppearanceHeader.Options.UseFont = true;
            this.gcPromoCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPromoCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gcPromoCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcPromoCode.Caption = "Promo Code";
            this.gcPromoCode.FieldName = "PromoCode";
            this.gcPromoCode.Name = "gcPromoCode";
            this.gcPromoCode.OptionsColumn.AllowEdit = false;
            this.gcPromoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPromoCode.Visible = true;
            this.gcPromoCode.VisibleIndex = 10;
            this.gcPromoCode.Width = 46;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 467);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(706, 35);
            this.panel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(541, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(460, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(3, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.cpnsGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // gcDeptId
            // 
            this.gcDeptId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDeptId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcDeptId.Caption = "Dept Id";
            this.gcDeptId.FieldName = "DepartmentId";
            this.gcDeptId.Name = "gcDeptId";
            this.gcDeptId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcDeptId.Visible = true;
            this.gcDeptId.VisibleIndex = 2;
            this.gcDeptId.Width = 37;
            // 
            // gcDeptName
            // 
            this.gcDeptName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDeptName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcDeptName.Caption = "Dept Name";
            this.gcDeptName.FieldName = "DepartmentName";
            this.gcDeptName.Name = "gcDeptName";
            this.gcDeptName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcDeptName.Visible = true;
            this.gcDeptName.VisibleIndex = 3;
            this.gcDeptName.Width = 89;
            // 
            // CpnLookupForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(706, 502);
            this.Controls.Add(this.cpnsGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.helpTextLabel);
            this.Name = "CpnLookupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Coupons";
            ((System.ComponentModel.ISupportInitialize)(this.cpnsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpnsGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
