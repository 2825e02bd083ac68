/*
 * Shows supplier items from a caller-supplied DataTable in a read-only grid, sorted by brand then
 * description with an auto-filter row, and lets the user pick one row in a modal dialog.
 * Double-click, the Space key and the OK button all copy the focused row into SelectedDataRow and
 * end with DialogResult.OK. Cancel leaves SelectedDataRow unchanged, so the caller reads it after
 * the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace CydeRex.Store
{
	public class VendorItemLookupForm : Form
	{
        XtraGridHelper itemGridHelper;
	    /// <summary>
	    /// Stays null until a row is picked, unless the caller assigns it through the public
	    /// setter.
	    /// </summary>
	    private DataRow _selectedDataRow;
        private DevExpress.XtraGrid.GridControl itemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView itemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colUpc;
        private DevExpress.XtraGrid.Columns.GridColumn colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colUom;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private System.ComponentModel.IContainer components;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colPack;
        private DevExpress.XtraGrid.Columns.GridColumn colCaseCost;

	    public DataRow SelectedDataRow
	    {
            get => _selectedDataRow;
            set => _selectedDataRow = value;
        }

	    /// <summary>
	    /// The table is bound once here; its column names must match the FieldName values in
	    /// InitializeComponent, such as upc, brandname and productcost, for those columns to show
	    /// data.
	    /// </summary>
	    public VendorItemLookupForm(DataTable table)
		{
            InitializeComponent();

            itemGrid.DataSource = table;
        }

        /// <summary>
        /// No Close call is needed because okButton's DialogResult is OK, so the form closes after
        /// this handler runs.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            SelectedDataRow = itemGridView.GetDataRow(itemGridView.FocusedRowHandle);
        }

        private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only rows with a non-negative handle get UPC formatting, and every other column
            // keeps its default text.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0) return;
            if (e.Column == colUpc) e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
        }

        private void itemGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space) HandleFocusedRow();
        }

        private void itemGridView_DoubleClick(object sender, EventArgs e)
        {
            HandleFocusedRow();
        }

        public void HandleFocusedRow()
        {
            SelectedDataRow = itemGridView.GetDataRow(itemGridView.FocusedRowHandle);
            // Setting DialogResult before Close makes ShowDialog return OK for double-click and
            // Space, matching the OK button path.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaseCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            this.SuspendLayout();
            // 
            // itemGrid
            // 
            this.itemGrid.Location = new System.Drawing.Point(12, 12);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.Size = new System.Drawing.Size(918, 570);
            this.itemGrid.TabIndex = 3;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            this.itemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGrid_KeyDown);
            // 
            // itemGridView
            // 
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpc,
            this.colBrand,
            this.colDescription,
            this.colSize,
            this.colUom,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colSku,
            this.colPack,
            this.colCaseCost});
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.itemGridView.OptionsBehavior.Editable = false;
            this.itemGridView.OptionsNavigation.UseTabKey = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBrand, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            this.itemGridView.DoubleClick += new System.EventHandler(this.itemGridView_DoubleClick);
            // 
            // colUpc
            // 
            this.colUpc.Caption = "Upc";
            this.colUpc.FieldName = "upc";
            this.colUpc.Name = "colUpc";
            this.colUpc.Visible = true;
            this.colUpc.VisibleIndex = 0;
            this.colUpc.Width = 93;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "Brand";
            this.colBrand.FieldName = "brandname";
            this.colBrand.Name = "colBrand";
            this.colBrand.Visible = true;
            this.colBrand.VisibleIndex = 1;
            this.colBrand.Width = 145;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "branditemdescription";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 201;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.DisplayFormat.FormatString = "#0.###";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "productsize";
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 43;
            // 
            // colUom
            // 
            this.colUom.Caption = "Uom";
            this.colUom.FieldName = "productuom";
            this.colUom.Name = "colUom";
            this.colUom.Visible = true;
            this.colUom.VisibleIndex = 4;
            this.colUom.Width = 44;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.Caption = "Dept";
            this.colDepartmentId.FieldName = "departmentid";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colDepartmentId.Visible = true;
            this.colDepartmentId.VisibleIndex = 8;
            this.colDepartmentId.Width = 35;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Dept. Name";
            this.colDepartmentName.FieldName = "departmentname";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 9;
            this.colDepartmentName.Width = 155;
            // 
            // colSku
            // 
            this.colSku.Caption = "Sku";
            this.colSku.FieldName = "suppliersku";
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 5;
            this.colSku.Width = 94;
            // 
            // colPack
            // 
            this.colPack.Caption = "Pack";
            this.colPack.FieldName = "packagesize";
            this.colPack.Name = "colPack";
            this.colPack.Visible = true;
            this.colPack.VisibleIndex = 6;
            this.colPack.Width = 35;
            // 
            // colCaseCost
            // 
            this.colCaseCost.Caption = "Case Cost";
            this.colCaseCost.DisplayFormat.FormatString = "n4";
            this.colCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCaseCost.FieldName = "productcost";
            this.colCaseCost.Name = "colCaseCost";
            this.colCaseCost.Visible = true;
            this.colCaseCost.VisibleIndex = 7;
            this.colCaseCost.Width = 63;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(756, 594);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(84, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(846, 594);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(84, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.FindPanelVisible = false;
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            // 
            // VendorItemLookupForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(944, 630);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.itemGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VendorItemLookupForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Supplier Item Lookup";
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
