/*
 * A modal dialog that searches products by brand name and item description, limited to the
 * suppliers passed to the constructor, and lists the matching supplier items in a grid. A search
 * starts from the Search button or the Enter key. DoSearch sends one SQL batch through Dapper with
 * the text, the search mode, the store and the supplier list, then binds the resulting rows to the
 * grid. Double-clicking a row or pressing OK closes the dialog with OK, and the caller then reads
 * SelectedOrderCd from the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.Shared
{
    public class SupplierItemSearchForm : Form
    {
        private string _supplierIds;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private TextEdit txtSearchText;
        private LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grdItem;
        private GridView gvItem;
        private GridColumn gcUpc;
        private GridColumn gcBrandName;
        private GridColumn gcBrandItemDescription;
        private GridColumn gcProductSize;
        private GridColumn gcProductUom;
        private GridColumn gcDepartmentId;
        private GridColumn gcDepartmentName;
        private GridColumn gcProductTypeDescription;
        private GridColumn colProductStatusDescription;
        private GridColumn colPosValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colCheckedCheckEdit;
        private SimpleButton btnSearch;
        private LabelControl lblSuppliers;
        private GridColumn gcPosValid;
        private GridColumn gclProductStatusDescription;
        private GridColumn gcSupplierSku;
        private GridColumn gcPackageSize;
        private GridColumn gcProductCost;
        private GridColumn gcSupplierName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riPosValid;
        private WELVANIX.UI.Controls.XtraGridHelper ghItem;
        private GridColumn gcSupplierId;
        private DevExpress.XtraEditors.RadioGroup rgSearchMode;

        private System.ComponentModel.IContainer components = null;

        public SupplierItemSearchForm(string supplierIds)
        {
            InitializeComponent();
            _supplierIds = supplierIds;
            lblSuppliers.Text = "Searching Suppliers:" + _supplierIds;
        }

        /// <summary>
        /// Returns the raw SupplierSku of the focused grid row, or "" when no row is focused, so
        /// callers should check for "" after an OK result.
        /// </summary>
        public string SelectedOrderCd
        {
            get
            {
                var rowData = gvItem.GetFocusedRow() as GridRow;
                if (rowData == null) return "";
                else return rowData.SupplierSku;
            }
        }

        private void DoSearch()
        {
            // Text shorter than three characters is ignored silently and the grid keeps its
            // previous results.
            if (txtSearchText.Text.Length < 3) return;

            using (new CursorChanger())
            {
                using (var cnn = App.Instance.Connection.NewConnection())
                {
                    // In Words mode (0) the text is split on spaces with CHARINDEX, and empty
                    // pieces from repeated spaces are skipped. For "red apple": start=1 gives
                    // pos=4 and word "red", then start=5 with 5<9, so it loops; pos=0 gives
                    // SUBSTRING(input,5,5)="apple". In Phrase mode the whole text is a single
                    // term. Each term is matched as %term% against the description, and against
                    // the brand name only where that UPC-term pair isn't already recorded. Only
                    // UPCs whose hit count equals the number of terms are kept. Because
                    // SupplierProduct is joined, one UPC can give several rows, one per listed
                    // supplier.
                    var sql = @"set nocount on
declare @searchInput varchar(1024) = @searchText
declare @word varchar(255)
declare @matchPhrase int = @searchMode
declare @start int = 0
declare @pos int = 0

if OBJECT_ID('tempdb..#words') is not null begin
	drop table #words
end
create table #words (
	word varchar(255)
)

IF @matchPhrase = 0 BEGIN
	-- parse keywords
	set @start=1
	NEXTPART:
	set @pos = CHARINDEX(' ', @searchInput, @start)
	IF @pos <> 0 begin
		set @word = SUBSTRING(@searchInput, @start, @pos - @start)
	END ELSE BEGIN
		set @word = SUBSTRING(@searchInput, @start, LEN(@searchInput) - @start + 1)
	END

	if isnull(@word,'') <> '' begin
		INSERT INTO #words (word) VALUES (@word)
	end

	set @start = @start + LEN(@word) + 1
	IF @start < LEN(@searchInput) BEGIN
		GOTO NEXTPART
	END
END ELSE BEGIN
	INSERT INTO #words VALUES (@searchInput)
END

if OBJECT_ID('tempdb..#matches') is not null begin
	drop table #matches
end
create table #matches (
	upc char(13) not null,
	word varchar(255) not null
)

declare @where varchar(1024)
declare curWords cursor for select word from #words
open curWords
fetch next from curWords INTO @word
while @@fetch_status <> -1 begin

	set @where = '%' + @word + '%'

	-- search product.branditemdescription
	insert #matches select distinct 
		upc, 
		@word
	from        
		product p
	where
	    BrandItemDescription like @where
	insert #matches select distinct 
		upc, 
		@word
	from        
		product p
	inner join brand b on
		b.BrandId = p.BrandId
	where
	    BrandName like @where
		and not exists (select 1 from #matches m where m.upc = p.upc and m.word = @word)

	fetch next from curWords into @word
end
close curWords
deallocate curWords

-- only return the items that matches all search terms
declare @wordCount int
select @wordCount = COUNT(*) from #words
set nocount off

;with cte as (
	select distinct
		upc, 
		count(*) as hits 
	from 
		#matches 
	group by 
		Upc 
	having 
		count(*) = @wordCount
)
select
	p.Upc
	,b.BrandName
	,p.BrandItemDescription
	,p.ProductSize
	,p.ProductUom
	,pstat.ProductStatusDescription
	,pt.ProductTypeDescription
	,d.DepartmentId
	,d.DepartmentName
	,ps.PosValid
	,sp.SupplierSku
	,sp.PackageSize
	,sp.ProductCost
	,sp.SupplierId
	,s.SupplierName
from
	Product p
inner join Brand b on 
	b.BrandId = p.BrandId
inner join Department d on
	d.DepartmentId = p.DepartmentId
inner join ProductStore ps on
	ps.Upc = p.Upc
	and ps.StoreId = @storeId
inner join SupplierProduct sp on
	sp.Upc = p.Upc
inner join Supplier s on
	s.SupplierId = sp.SupplierId
inner join ProductType pt on
	pt.ProductType = p.ProductType
inner join ProductStatus pstat on 
	pstat.ProductStatus = p.ProductStatus
inner join cte on 
	cte.upc = p.upc
where
	p.ProductStatus not in ('3', '5')
	and sp.SupplierId in (select value from fn_Split(@supplierIds, ','))
	and cast(sp.SupplierSku as bigint) <> 0
	and sp.SupplierSku is not null";

                    // Dapper maps result columns to GridRow properties by name. searchMode is the
                    // radio group value (0 or 1), and commandTimeout 0 lets the query run without
                    // a time limit. ToList reads every row before the connection is disposed.
                    var q = cnn.Query<GridRow>(sql, new
                    {
                        storeId = Settings.Shared.StoreNumber,
                        supplierIds = _supplierIds,
                        searchText = txtSearchText.Text,
                        searchMode = rgSearchMode.EditValue
                    }, commandTimeout: 0).ToList();
                    grdItem.DataSource = q;
                    // Focus goes back to the text box with the caret at the end, so the user can
                    // refine the terms and press Enter again.
                    txtSearchText.Focus();
                    txtSearchText.SelectionStart = txtSearchText.Text.Length;
                }
            }
        }        

        #region UI HANDLERS

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The grid's double-click handler takes the same path. The caller learns the choice only
        /// through SelectedOrderCd.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }        
        
        /// <summary>
        /// Only the displayed text is formatted. The bound values stay raw, so SelectedOrderCd
        /// returns the unformatted SupplierSku.
        /// </summary>
        private void gvItem_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcUpc)
                e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
            else if (e.Column == gcSupplierSku)
                e.DisplayText = StringUtils.FormatSku(string.Format("{0}", e.Value));
        }

        private void gvItem_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void txtSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) DoSearch();
        }
        
        private void labelControl2_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region GRID DATA SOURCE SCHEMA

        /// <summary>
        /// The property names must match the SQL column aliases for Dapper and the grid columns'
        /// FieldName values for binding, so renaming one of them means changing all three together.
        /// </summary>
        private class GridRow
        {
            public string Upc { get; set; }
            public string BrandName { get; set; }
            public string BrandItemDescription { get; set; }
            public decimal ProductSize { get; set; }
            public string ProductUom { get; set; }
            public int DepartmentId { get; set; }
            public string DepartmentName { get; set; }
            public string ProductTypeDescription { get; set; }
            public string ProductStatusDescription { get; set; }
            public bool PosValid { get; set; } 
            public string SupplierSku { get; set; }
            public int PackageSize { get; set; }
            public decimal ProductCost { get; set; }
            public string SupplierId { get; set; }
            public string SupplierName { get; set; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcPosValid = new GridColumn();
            riPosValid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            txtSearchText = new TextEdit();
            labelControl2 = new LabelControl();
            grdItem = new DevExpress.XtraGrid.GridControl();
            gvItem = new GridView();
            gcUpc = new GridColumn();
            gcBrandName = new GridColumn();
            gcBrandItemDescription = new GridColumn();
            gcProductSize = new GridColumn();
            gcProductUom = new GridColumn();
            gcDepartmentId = new GridColumn();
            gcDepartmentName = new GridColumn();
            gcProductTypeDescription = new GridColumn();
            gclProductStatusDescription = new GridColumn();
            gcSupplierSku = new GridColumn();
            gcPackageSize = new GridColumn();
            gcProductCost = new GridColumn();
            gcSupplierName = new GridColumn();
            gcSupplierId = new GridColumn();
            colCheckedCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            btnSearch = new SimpleButton();
            lblSuppliers = new LabelControl();
            ghItem = new WELVANIX.UI.Controls.XtraGridHelper(components);
            rgSearchMode = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)riPosValid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSearchText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colCheckedCheckEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ghItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSearchMode.Properties).BeginInit();
            SuspendLayout();
            // 
            // gcPosValid
            // 
            gcPosValid.AppearanceHeader.Options.UseTextOptions = true;
            gcPosValid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcPosValid.Caption = "PV";
            gcPosValid.ColumnEdit = riPosValid;
            gcPosValid.FieldName = "PosValid";
            gcPosValid.Name = "gcPosValid";
            gcPosValid.Visible = true;
            gcPosValid.VisibleIndex = 7;
            gcPosValid.Width = 33;
            // 
            // riPosValid
            // 
            riPosValid.AutoHeight = false;
            riPosValid.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox3;
            riPosValid.Name = "riPosValid";
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(790, 626);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(90, 23);
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(886, 626);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(84, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // txtSearchText
            // 
            txtSearchText.EditValue = "";
            txtSearchText.Location = new System.Drawing.Point(159, 12);
            txtSearchText.Name = "txtSearchText";
            txtSearchText.Size = new System.Drawing.Size(181, 20);
            txtSearchText.TabIndex = 1;
            txtSearchText.KeyDown += txtSearchText_KeyDown;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(12, 15);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(141, 13);
            labelControl2.TabIndex = 0;
            labelControl2.Text = "Search Brand and Description";
            labelControl2.Click += labelControl2_Click;
            // 
            // grdItem
            // 
            grdItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdItem.Location = new System.Drawing.Point(12, 38);
            grdItem.MainView = gvItem;
            grdItem.Name = "grdItem";
            grdItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { colCheckedCheckEdit, riPosValid });
            grdItem.Size = new System.Drawing.Size(958, 582);
            grdItem.TabIndex = 3;
            grdItem.TabStop = false;
            grdItem.UseEmbeddedNavigator = true;
            grdItem.ViewCollection.AddRange(new BaseView[] { gvItem });
            // 
            // gvItem
            // 
            gvItem.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            gvItem.Appearance.HeaderPanel.Options.UseFont = true;
            gvItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvItem.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gvItem.ColumnPanelRowHeight = 30;
            gvItem.Columns.AddRange(new GridColumn[] { gcUpc, gcBrandName, gcBrandItemDescription, gcProductSize, gcProductUom, gcDepartmentId, gcDepartmentName, gcProductTypeDescription, gclProductStatusDescription, gcPosValid, gcSupplierSku, gcPackageSize, gcProductCost, gcSupplierName, gcSupplierId });
            gvItem.GridControl = grdItem;
            gvItem.Name = "gvItem";
            gvItem.OptionsBehavior.Editable = false;
            gvItem.OptionsBehavior.FocusLeaveOnTab = true;
            gvItem.OptionsFind.AlwaysVisible = true;
            gvItem.OptionsFind.FindDelay = 200;
            gvItem.OptionsFind.ShowClearButton = false;
            gvItem.OptionsFind.ShowCloseButton = false;
            gvItem.OptionsFind.ShowFindButton = false;
            gvItem.OptionsView.ColumnAutoWidth = false;
            gvItem.OptionsView.ShowAutoFilterRow = true;
            gvItem.OptionsView.ShowGroupPanel = false;
            gvItem.CustomColumnDisplayText += gvItem_CustomColumnDisplayText;
            gvItem.DoubleClick += gvItem_DoubleClick;
            // 
            // gcUpc
            // 
            gcUpc.Caption = "Upc";
            gcUpc.FieldName = "Upc";
            gcUpc.Name = "gcUpc";
            gcUpc.Visible = true;
            gcUpc.VisibleIndex = 0;
            gcUpc.Width = 100;
            // 
            // gcBrandName
            // 
            gcBrandName.Caption = "Brand";
            gcBrandName.FieldName = "BrandName";
            gcBrandName.Name = "gcBrandName";
            gcBrandName.Visible = true;
            gcBrandName.VisibleIndex = 1;
            gcBrandName.Width = 122;
            // 
            // gcBrandItemDescription
            // 
            gcBrandItemDescription.Caption = "Description";
            gcBrandItemDescription.FieldName = "BrandItemDescription";
            gcBrandItemDescription.Name = "gcBrandItemDescription";
            gcBrandItemDescription.Visible = true;
            gcBrandItemDescription.VisibleIndex = 2;
            gcBrandItemDescription.Width = 173;
            // 
            // gcProductSize
            // 
            gcProductSize.Caption = "Size";
            gcProductSize.DisplayFormat.FormatString = "#0.###";
            gcProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcProductSize.FieldName = "ProductSize";
            gcProductSize.Name = "gcProductSize";
            gcProductSize.Visible = true;
            gcProductSize.VisibleIndex = 3;
            gcProductSize.Width = 40;
            // 
            // gcProductUom
            // 
            gcProductUom.Caption = "UM";
            gcProductUom.FieldName = "ProductUom";
            gcProductUom.Name = "gcProductUom";
            gcProductUom.Visible = true;
            gcProductUom.VisibleIndex = 4;
            gcProductUom.Width = 34;
            // 
            // gcDepartmentId
            // 
            gcDepartmentId.Caption = "Dept. #";
            gcDepartmentId.FieldName = "DepartmentId";
            gcDepartmentId.Name = "gcDepartmentId";
            gcDepartmentId.Visible = true;
            gcDepartmentId.VisibleIndex = 13;
            gcDepartmentId.Width = 60;
            // 
            // gcDepartmentName
            // 
            gcDepartmentName.Caption = "Department Name";
            gcDepartmentName.FieldName = "DepartmentName";
            gcDepartmentName.Name = "gcDepartmentName";
            gcDepartmentName.Visible = true;
            gcDepartmentName.VisibleIndex = 14;
            gcDepartmentName.Width = 86;
            // 
            // gcProductTypeDescription
            // 
            gcProductTypeDescription.Caption = "Type";
            gcProductTypeDescription.FieldName = "ProductTypeDescription";
            gcProductTypeDescription.Name = "gcProductTypeDescription";
            gcProductTypeDescription.Visible = true;
            gcProductTypeDescription.VisibleIndex = 6;
            gcProductTypeDescription.Width = 56;
            // 
            // gclProductStatusDescription
            // 
            gclProductStatusDescription.Caption = "Status";
            gclProductStatusDescription.FieldName = "ProductStatusDescription";
            gclProductStatusDescription.Name = "gclProductStatusDescription";
            gclProductStatusDescription.Visible = true;
            gclProductStatusDescription.VisibleIndex = 5;
            gclProductStatusDescription.Width = 56;
            // 
            // gcSupplierSku
            // 
            gcSupplierSku.Caption = "Order Code";
            gcSupplierSku.FieldName = "SupplierSku";
            gcSupplierSku.Name = "gcSupplierSku";
            gcSupplierSku.Visible = true;
            gcSupplierSku.VisibleIndex = 8;
            gcSupplierSku.Width = 62;
            // 
            // gcPackageSize
            // 
            gcPackageSize.Caption = "Pack";
            gcPackageSize.DisplayFormat.FormatString = "g0";
            gcPackageSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcPackageSize.FieldName = "PackageSize";
            gcPackageSize.Name = "gcPackageSize";
            gcPackageSize.Visible = true;
            gcPackageSize.VisibleIndex = 9;
            gcPackageSize.Width = 32;
            // 
            // gcProductCost
            // 
            gcProductCost.Caption = "Case Cost";
            gcProductCost.DisplayFormat.FormatString = "#0.00##";
            gcProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcProductCost.FieldName = "ProductCost";
            gcProductCost.Name = "gcProductCost";
            gcProductCost.Visible = true;
            gcProductCost.VisibleIndex = 10;
            gcProductCost.Width = 62;
            // 
            // gcSupplierName
            // 
            gcSupplierName.Caption = "Supplier Name";
            gcSupplierName.FieldName = "SupplierName";
            gcSupplierName.Name = "gcSupplierName";
            gcSupplierName.Visible = true;
            gcSupplierName.VisibleIndex = 12;
            gcSupplierName.Width = 93;
            // 
            // gcSupplierId
            // 
            gcSupplierId.Caption = "Supplier Id";
            gcSupplierId.FieldName = "SupplierId";
            gcSupplierId.Name = "gcSupplierId";
            gcSupplierId.Visible = true;
            gcSupplierId.VisibleIndex = 11;
            gcSupplierId.Width = 39;
            // 
            // colCheckedCheckEdit
            // 
            colCheckedCheckEdit.AutoHeight = false;
            colCheckedCheckEdit.Caption = "Check";
            colCheckedCheckEdit.Name = "colCheckedCheckEdit";
            colCheckedCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(346, 9);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(90, 23);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "Search";
            btnSearch.Click += btnSearch_Click;
            // 
            // lblSuppliers
            // 
            lblSuppliers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSuppliers.Appearance.Options.UseTextOptions = true;
            lblSuppliers.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblSuppliers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSuppliers.Location = new System.Drawing.Point(593, 15);
            lblSuppliers.Name = "lblSuppliers";
            lblSuppliers.Size = new System.Drawing.Size(377, 13);
            lblSuppliers.TabIndex = 6;
            lblSuppliers.Text = "Suppliers Searched: ";
            // 
            // ghItem
            // 
            ghItem.CurrentLayoutName = null;
            ghItem.EmptyGridText = "No data to display";
            ghItem.FindPanelVisible = false;
            ghItem.GridControl = grdItem;
            ghItem.NamedLayouts = null;
            ghItem.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            ghItem.UserConfig = null;
            // 
            // rgSearchMode
            // 
            rgSearchMode.EditValue = 0;
            rgSearchMode.Location = new System.Drawing.Point(442, 9);
            rgSearchMode.Name = "rgSearchMode";
            rgSearchMode.Properties.Columns = 2;
            rgSearchMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Words"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Phrase") });
            rgSearchMode.Size = new System.Drawing.Size(145, 23);
            rgSearchMode.TabIndex = 7;
            // 
            // SupplierItemSearchForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(984, 661);
            Controls.Add(rgSearchMode);
            Controls.Add(lblSuppliers);
            Controls.Add(btnSearch);
            Controls.Add(grdItem);
            Controls.Add(labelControl2);
            Controls.Add(txtSearchText);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SupplierItemSearchForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Supplier Item Search";
            ((System.ComponentModel.ISupportInitialize)riPosValid).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSearchText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)colCheckedCheckEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)ghItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgSearchMode.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
