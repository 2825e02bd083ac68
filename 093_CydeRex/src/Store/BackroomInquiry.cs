/*
 * A back-room inventory screen. On load it fills the department and supplier lookups from the
 * database. Refresh runs a stored procedure filtered by those two picks and binds the result to a
 * grid grouped by department, with summed quantity, case and cost totals. Print and export build
 * their titles from the current filter text. The Zero Qty's menu asks for confirmation, collects
 * UPCs from the filtered visible rows or from the selected rows, sets each stored product record's
 * on-hand quantity to zero through ProductService, and then re-queries. Clicking a UPC opens item
 * maintenance for that UPC.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using static CydeRex.Settings;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Store
{
	[StartArgsType(typeof(CydeRex.Store.Args.BackroomInquiryStartArgs)), SecurityRole("Item Review"), Caption("Back Room"), SmallImage("chest")]
	public class BackroomInquiry : PluginModule
	{
		private CydeRex.Store.Biz.Schema.ItemViewDataSet itemViewDataSet1;
		/// <summary>
		/// Used only by the export handler to write the item grid to Excel.
		/// </summary>
		private XtraGridHelper itemGridHelper;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bar1;
		private BarButtonItem closeButton;
		private BarButtonItem refreshButton;
		private BarButtonItem printButton;
		private BarEditItem departmentBarEditItem;
		private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
		private GridView repositoryItemGridLookUpEdit1View;
		private BarEditItem supplierBarEditItem;
		private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
		private GridView repositoryItemGridLookUpEdit2View;
		private GridColumn colDeptId;
		private GridColumn colDeptName;
		private GridColumn colSupplierId;
		private GridColumn colSupplierName;
		private BarButtonItem clearDeptButton;
		private BarButtonItem resetSupplierButton;
		private GridControl itemGrid;
		private GridView itemGridView;
		private GridColumn colUPC;
		private GridColumn colBrandName;
		private GridColumn colBrandItemDescription;
		private GridColumn colProductSize;
		private GridColumn colProductUOM;
		private GridColumn colDepartmentId;
		private GridColumn colDepartmentName;
		private GridColumn colPrimSupplier;
		private GridColumn colSupplierName1;
		private GridColumn colsuppliersku;
		private GridColumn colProductType;
		private GridColumn colProductTypeDescription;
		private GridColumn colPosValid;
		private GridColumn colSKU;
		private GridColumn colPack;
		private GridColumn colRegMultiple;
		private GridColumn colRegPrice;
		private GridColumn colRegPM;
		private GridColumn colCurrMultiple;
		private GridColumn colCurrPrice;
		private GridColumn colCurrPM;
		private GridColumn colProductStatus;
		private GridColumn colProductStatusDescription;
		private GridColumn colSupplierId1;
		private GridColumn colSMI;
		private GridColumn colTaxA;
		private GridColumn colWIC;
		private GridColumn colFoodStamp;
		private GridColumn colCurrentCoupon;
		private GridColumn colReportingCode;
		private GridColumn colQtyOnHand;
		private GridColumn colDepositUPC;
		private GridColumn colPriceRequired;
		private GridColumn colWeightPriceRequired;
		private GridColumn colQtyAllowed;
		private GridColumn colQtyRequired;
		private GridColumn colUser1;
		private GridColumn colUser2;
		private GridColumn colUser3;
		private GridColumn colUser4;
		private GridColumn colUserData1;
		private GridColumn colUserData2;
		private GridColumn colProductAvailableDate;
		private GridColumn colPOSDescription;
		private GridColumn colItemLinkToDeposit;
		private GridColumn colLabelSize;
		private GridColumn colSectionId;
		private GridColumn colCategoryClassDesc;
		private GridColumn colLabelSizeDescription;
		private GridColumn colRestrictSaleHours;
		private GridColumn colApplyPoints;
		private GridColumn colCouponMultiple;
		private GridColumn colCouponFamilyCurrent;
		private GridColumn colCouponFamilyPrevious;
		private GridColumn colTaxB;
		private GridColumn colTaxC;
		private GridColumn colTaxD;
		private Bar bar2;
		private SaveFileDialog saveFileDialog1;
		private PrintingSystem printingSystem1;
		/// <summary>
		/// Prints itemGrid. The print handler rewrites its header and footer on every print.
		/// </summary>
		private PrintableComponentLink printableComponentLink1;
		private GridColumn colPrimaryCaseCost;
		private BarSubItem zeroQtysMenuButton;
		private BarButtonItem zeroQtysAll;
		private BarButtonItem zeroQtysSelected;
		private GridColumn colUnitCost;
		private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private GridColumn colExtCost;
		private GridColumn colExtRetail;
		private GridColumn colAisleName;
		private GridColumn colAisleSort;
		private GridColumn gcSetName;
		private GridColumn gcSetSort;
		private GridColumn gcPositionSeq;
		/// <summary>
		/// Owns the bar manager, printing system, print link and grid helper, and is disposed in
		/// Dispose.
		/// </summary>
		private IContainer components;
		private GridColumn colCasesOnHand;

		public BackroomInquiry( CydeRex.Store.Args.BackroomInquiryStartArgs args )
		{
			//
			// Required for Windows Form Designer support
			//
            this.Args = args;
			InitializeComponent();
		}

		public override bool IsAlreadyHandling( StartArgs args )
		{
            // return true -- allow multiple instances
            return true;
		}

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

        private void BackroomInquiry_Load(object sender, System.EventArgs e)
        {
            using (new CydeRex.CursorChanger())
            {
                // The lookup shows DepartmentName but stores DepartmentId, so the bar item's
                // EditValue is the id later sent to the stored procedure.
                this.repositoryItemGridLookUpEdit1.DataSource = ExecuteDataTable(CommandType.Text,
                    @"select DepartmentId, DepartmentName from department order by departmentid");


                // Lists only suppliers whose IsActive is 1, with a null IsActive counted as 0. Ids
                // are sorted as integers, so supplier 2 comes before 10.
                this.repositoryItemGridLookUpEdit2.DataSource = ExecuteDataTable(CommandType.Text,
                    @"select SupplierId, SupplierName from supplier where isnull(IsActive,0) = 1 order by CONVERT(INT, supplierid)");
            }
        }

        private void repositoryItemGridLookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Sets DBNull, which the editor shows as its null text "(All Departments)" and
            // RefreshData sends as SQL NULL.
            if (e.Button.Index == 1)
                this.departmentBarEditItem.EditValue = System.DBNull.Value;
        }

        private void clearDeptButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ADO.NET sends no value for a SqlParameter whose Value is null, so after Reset the
            // procedure's declared default applies rather than an explicit NULL.
            this.departmentBarEditItem.EditValue = null;
        }

        private void resetSupplierButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.supplierBarEditItem.EditValue = null;
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Group rows have negative handles. They are skipped so only data rows get UPC
            // formatting.
            if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
                return;

            // Only the shown text changes. The cell value stays the raw UPC, which the hyperlink
            // handler and the zeroing code read.
            if (e.Column == this.colUPC)
                e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());

        }

        private void printButton_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Three header lines: the fixed heading, then the department and supplier display
            // text. With no pick, that text is the editor's null text, such as "(All Suppliers)".
            string printTitle = $"Back Room Inventory \r\n{departmentBarEditItem.Edit.GetDisplayText(departmentBarEditItem.EditValue)}\r\n{supplierBarEditItem.Edit.GetDisplayText(supplierBarEditItem.EditValue)}";

            this.printableComponentLink1.Landscape = true;
            // The designer gave the link a PageHeaderFooter with no header and a page-number
            // footer. The cast reaches that object so both areas can be replaced.
            PageHeaderFooter pageHF = (PageHeaderFooter) this.printableComponentLink1.PageHeaderFooter;
            pageHF.Header.Font = new Font("Arial",12, FontStyle.Bold);
            // Cleared first so that printing twice does not stack a second title under the first.
            pageHF.Header.Content.Clear();
            pageHF.Header.Content.Add(printTitle);
            
            // Replaces the designer's footer text with the application-wide report footer values.
            pageHF.Footer.Content.Clear();
            pageHF.Footer.Content.Add(WinAppSystem.GridReportFooter1Left);
            pageHF.Footer.Content.Add(WinAppSystem.GridReportFooter2Center);
            pageHF.Footer.Content.Add(WinAppSystem.GridReportFooter3Right);
            // The document is rebuilt from the grid's current rows, filter and grouping before the
            // preview opens.
            this.printableComponentLink1.CreateDocument();
            this.printableComponentLink1.ShowRibbonPreview(null);

        }

        private void exportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The timestamp uses hyphens between time parts and ends with the AM/PM marker.
            string title = $"Back Room Inventory {departmentBarEditItem.Edit.GetDisplayText(departmentBarEditItem.EditValue)} {supplierBarEditItem.Edit.GetDisplayText(supplierBarEditItem.EditValue)} as of {DateTime.Now:yyyy-MM-dd hh-mm-ss tt}";

            this.itemGridHelper.ExportGridToExcel(title);
        }

        private void zeroQtysAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = WELVANIX.UI.Messenger.AskOkCancel("Reset quantities to zero?", this.ParentForm);
            // Only Cancel aborts. Any other result goes on to zero the quantities.
            if (dr == DialogResult.Cancel)
                return;


            ArrayList itemList = new ArrayList();

            // RowCount covers visible rows, group rows included, and excludes rows hidden by the
            // auto filter row. "All" therefore means every data row that passes the current
            // filter.
            for (int i = 0; i < this.itemGridView.RowCount; i++)
            {
                int rowHandle = this.itemGridView.GetVisibleRowHandle(i);
                if (!this.itemGridView.IsDataRow(rowHandle))
                    continue;

                object upcValue = this.itemGridView.GetRowCellValue(rowHandle, this.colUPC);
                // Rows without a UPC are left out of the list.
                if (upcValue != null && upcValue != System.DBNull.Value)
                    itemList.Add(upcValue.ToString());
            }

            // Refreshing afterwards reloads the saved zeros from the database instead of editing
            // the bound table.
            ZeroQtys(itemList);

            RefreshData();
        }



        private void zeroQtysSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = WELVANIX.UI.Messenger.AskOkCancel("Reset selected quantities to zero?", this.ParentForm);
            if (dr == DialogResult.Cancel)
                return;


            ArrayList itemList = new ArrayList();
            
            // With MultiSelect on, the selection can include group rows. IsDataRow below drops
            // them.
            int [] selectedRows = this.itemGridView.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                if (!this.itemGridView.IsDataRow(selectedRows[i]))
                    continue;

                itemList.Add(this.itemGridView.GetRowCellValue(selectedRows[i], this.colUPC).ToString());
            }

            ZeroQtys(itemList);

            RefreshData();

        }

        /// <summary>
        /// Each UPC is loaded and saved on its own. If an exception stops the loop partway, items
        /// already saved stay at zero and the rest are unchanged.
        /// </summary>
        private void ZeroQtys(ArrayList items)
        {
            using (IProgressReporter pr = CreateProgressReporter("Clearing...", ""))
            {
                ProductService service = new ProductService();
                int i=0;    // just a counter
                foreach (string upc in items)
                {
                    i++;
                    // Shows the formatted UPC and the position. For example, the third of 10 items
                    // reads "<upc> 3/10".
                    pr.SetMsg2(string.Format("{0} {1}/{2}", StringUtils.FormatUpc(upc), i, items.Count));

                    ProductStoreEntity entity = service.GetProductStoreEntity(upc);
                    // IsNew means no stored record was found for the UPC, so nothing is saved for
                    // it.
                    if (!entity.IsNew)
                    {
                        entity.QtyOnHand = 0;
                        // Tags the change with this control's Name, "BackroomInquiry".
                        entity.AuditSource = this.Name;
                        service.SaveEntity(entity);
                    }
                }
            }
        }

        private void RefreshData()
        {
            using (CreateProgressReporter("Refreshing...", ""))
            {
                // Both filter values go straight from the bar items. DBNull is sent as NULL, and
                // null is sent as no value.
                SqlParameter[] prm = new SqlParameter []
{
	    										new SqlParameter("@departmentId", this.departmentBarEditItem.EditValue),
                                                new SqlParameter("@supplierId", this.supplierBarEditItem.EditValue),
};

                DataTable dt = ExecuteDataTable(CommandType.StoredProcedure,
                    @"s3_procInventorySelectOnHandByDepartmentSupplier",
                    prm);

                // The new table replaces the old data source entirely. The grid's grouping, sort
                // and summaries are then reapplied to it.
                this.itemGrid.DataSource = dt;
                // Runs after binding so column widths fit the new content.
                this.itemGridView.BestFitColumns();
            }
        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // EditValue is the raw UPC, not the formatted display text.
            string s = e.EditValue.ToString();
            UIController.CreatePlugin( new CydeRex.Store.Args.StoreItemMaintStartArgs( s), false);
            // Marking the event handled stops the editor's default link action, so only the item
            // maintenance plugin opens.
            e.Handled = true;
        }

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

        /// <summary>
        /// Besides the toolbar, the designer setup fixes the grid rules the handlers rely on.
        /// GroupCount 1 with an ascending sort on DepartmentName groups rows by department. Group
        /// and total footers sum QtyOnHand, ExtCost, ExtRegRetail and CasesOnHand. The UPC column
        /// counts items and opens links on a single click. MultiSelect feeds the Selected zeroing,
        /// and the auto filter row limits what All zeroes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackroomInquiry));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.zeroQtysMenuButton = new DevExpress.XtraBars.BarSubItem();
            this.zeroQtysAll = new DevExpress.XtraBars.BarButtonItem();
            this.zeroQtysSelected = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.departmentBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clearDeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.supplierBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.resetSupplierButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsuppliersku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSMI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentCoupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCasesOnHand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepositUPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightPriceRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyAllowed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserData1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserData2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductAvailableDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOSDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemLinkToDeposit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabelSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabelSizeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRestrictSaleHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponMultiple = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponFamilyCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponFamilyPrevious = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryCaseCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAisleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAisleSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSetSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPositionSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewDataSet1 = new CydeRex.Store.Biz.Schema.ItemViewDataSet();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.printButton,
            this.departmentBarEditItem,
            this.supplierBarEditItem,
            this.clearDeptButton,
            this.resetSupplierButton,
            this.zeroQtysMenuButton,
            this.zeroQtysAll,
            this.zeroQtysSelected});
            this.barManager1.MaxItemId = 15;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEdit2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.zeroQtysMenuButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.ImageIndex = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Glyph = global::CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.Id = 2;
            this.printButton.ImageIndex = 2;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // zeroQtysMenuButton
            // 
            this.zeroQtysMenuButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.zeroQtysMenuButton.Caption = "Zero Qty's";
            this.zeroQtysMenuButton.Glyph = global::CydeRex.UI.Properties.Resources.data_delete;
            this.zeroQtysMenuButton.Id = 12;
            this.zeroQtysMenuButton.ImageIndex = 4;
            this.zeroQtysMenuButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.zeroQtysAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.zeroQtysSelected)});
            this.zeroQtysMenuButton.Name = "zeroQtysMenuButton";
            // 
            // zeroQtysAll
            // 
            this.zeroQtysAll.Caption = "All";
            this.zeroQtysAll.Id = 13;
            this.zeroQtysAll.Name = "zeroQtysAll";
            this.zeroQtysAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zeroQtysAll_ItemClick);
            // 
            // zeroQtysSelected
            // 
            this.zeroQtysSelected.Caption = "Selected";
            this.zeroQtysSelected.Id = 14;
            this.zeroQtysSelected.Name = "zeroQtysSelected";
            this.zeroQtysSelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.zeroQtysSelected_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.departmentBarEditItem, "", false, true, true, 191, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.clearDeptButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.supplierBarEditItem, "", true, true, true, 201, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetSupplierButton)});
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // departmentBarEditItem
            // 
            this.departmentBarEditItem.Caption = "Department";
            this.departmentBarEditItem.Edit = this.repositoryItemGridLookUpEdit1;
            this.departmentBarEditItem.Id = 5;
            this.departmentBarEditItem.Name = "departmentBarEditItem";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "DepartmentName";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.NullText = "(All Departments)";
            this.repositoryItemGridLookUpEdit1.ValueMember = "DepartmentId";
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemGridLookUpEdit1_ButtonClick);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeptId,
            this.colDeptName});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colDeptId
            // 
            this.colDeptId.Caption = "Department #";
            this.colDeptId.FieldName = "DepartmentId";
            this.colDeptId.Name = "colDeptId";
            this.colDeptId.Visible = true;
            this.colDeptId.VisibleIndex = 0;
            // 
            // colDeptName
            // 
            this.colDeptName.Caption = "Department Name";
            this.colDeptName.FieldName = "DepartmentName";
            this.colDeptName.Name = "colDeptName";
            this.colDeptName.Visible = true;
            this.colDeptName.VisibleIndex = 1;
            // 
            // clearDeptButton
            // 
            this.clearDeptButton.Caption = "Reset";
            this.clearDeptButton.Id = 7;
            this.clearDeptButton.Name = "clearDeptButton";
            this.clearDeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.clearDeptButton_ItemClick);
            // 
            // supplierBarEditItem
            // 
            this.supplierBarEditItem.Caption = "Supplier";
            this.supplierBarEditItem.Edit = this.repositoryItemGridLookUpEdit2;
            this.supplierBarEditItem.Id = 6;
            this.supplierBarEditItem.Name = "supplierBarEditItem";
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.DisplayMember = "SupplierName";
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.NullText = "(All Suppliers)";
            this.repositoryItemGridLookUpEdit2.ValueMember = "SupplierId";
            this.repositoryItemGridLookUpEdit2.View = this.repositoryItemGridLookUpEdit2View;
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierId,
            this.colSupplierName});
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colSupplierId
            // 
            this.colSupplierId.Caption = "Supplier Id";
            this.colSupplierId.FieldName = "SupplierId";
            this.colSupplierId.Name = "colSupplierId";
            this.colSupplierId.Visible = true;
            this.colSupplierId.VisibleIndex = 0;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Supplier Name";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 1;
            // 
            // resetSupplierButton
            // 
            this.resetSupplierButton.Caption = "Reset";
            this.resetSupplierButton.Id = 8;
            this.resetSupplierButton.Name = "resetSupplierButton";
            this.resetSupplierButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetSupplierButton_ItemClick);
            // 
            // itemGrid
            // 
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.Location = new System.Drawing.Point(0, 51);
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.itemGrid.Size = new System.Drawing.Size(819, 427);
            this.itemGrid.TabIndex = 4;
            this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
            // 
            // itemGridView
            // 
            this.itemGridView.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.itemGridView.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.GroupRow.Options.UseFont = true;
            this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.itemGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.itemGridView.Appearance.Row.Options.UseFont = true;
            this.itemGridView.ColumnPanelRowHeight = 40;
            this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colPrimSupplier,
            this.colSupplierName1,
            this.colsuppliersku,
            this.colProductType,
            this.colProductTypeDescription,
            this.colPosValid,
            this.colSKU,
            this.colPack,
            this.colRegMultiple,
            this.colRegPrice,
            this.colRegPM,
            this.colCurrMultiple,
            this.colCurrPrice,
            this.colCurrPM,
            this.colProductStatus,
            this.colProductStatusDescription,
            this.colSupplierId1,
            this.colSMI,
            this.colTaxA,
            this.colWIC,
            this.colFoodStamp,
            this.colCurrentCoupon,
            this.colReportingCode,
            this.colQtyOnHand,
            this.colCasesOnHand,
            this.colDepositUPC,
            this.colPriceRequired,
            this.colWeightPriceRequired,
            this.colQtyAllowed,
            this.colQtyRequired,
            this.colUser1,
            this.colUser2,
            this.colUser3,
            this.colUser4,
            this.colUserData1,
            this.colUserData2,
            this.colProductAvailableDate,
            this.colPOSDescription,
            this.colItemLinkToDeposit,
            this.colLabelSize,
            this.colSectionId,
            this.colCategoryClassDesc,
            this.colLabelSizeDescription,
            this.colRestrictSaleHours,
            this.colApplyPoints,
            this.colCouponMultiple,
            this.colCouponFamilyCurrent,
            this.colCouponFamilyPrevious,
            this.colTaxB,
            this.colTaxC,
            this.colTaxD,
            this.colPrimaryCaseCost,
            this.colUnitCost,
            this.colExtCost,
            this.colExtRetail,
            this.colAisleName,
            this.colAisleSort,
            this.gcSetName,
            this.gcSetSort,
            this.gcPositionSeq});
            this.itemGridView.CustomizationFormBounds = new System.Drawing.Rectangle(917, 743, 216, 164);
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.GroupCount = 1;
            this.itemGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.itemGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtyOnHand", this.colQtyOnHand, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtCost", this.colExtCost, "{0:n4}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExtRegRetail", this.colExtRetail, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CasesOnHand", this.colCasesOnHand, "{0:n4}")});
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsSelection.MultiSelect = true;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDepartmentName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
            // 
            // colUPC
            // 
            this.colUPC.AppearanceHeader.Options.UseTextOptions = true;
            this.colUPC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUPC.Caption = "Upc";
            this.colUPC.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colUPC.FieldName = "UPC";
            this.colUPC.Name = "colUPC";
            this.colUPC.SummaryItem.DisplayFormat = "{0} items";
            this.colUPC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colUPC.Visible = true;
            this.colUPC.VisibleIndex = 0;
            this.colUPC.Width = 100;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // colBrandName
            // 
            this.colBrandName.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandName.Caption = "Brand";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.OptionsColumn.AllowEdit = false;
            this.colBrandName.OptionsColumn.ReadOnly = true;
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            this.colBrandName.Width = 78;
            // 
            // colBrandItemDescription
            // 
            this.colBrandItemDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colBrandItemDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBrandItemDescription.Caption = "Description";
            this.colBrandItemDescription.FieldName = "BrandItemDescription";
            this.colBrandItemDescription.Name = "colBrandItemDescription";
            this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
            this.colBrandItemDescription.OptionsColumn.ReadOnly = true;
            this.colBrandItemDescription.Visible = true;
            this.colBrandItemDescription.VisibleIndex = 2;
            this.colBrandItemDescription.Width = 78;
            // 
            // colProductSize
            // 
            this.colProductSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductSize.Caption = "Size";
            this.colProductSize.DisplayFormat.FormatString = "#0.###";
            this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductSize.FieldName = "ProductSize";
            this.colProductSize.Name = "colProductSize";
            this.colProductSize.OptionsColumn.AllowEdit = false;
            this.colProductSize.OptionsColumn.ReadOnly = true;
            this.colProductSize.Visible = true;
            this.colProductSize.VisibleIndex = 3;
            this.colProductSize.Width = 45;
            // 
            // colProductUOM
            // 
            this.colProductUOM.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductUOM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductUOM.Caption = "UM";
            this.colProductUOM.FieldName = "ProductUOM";
            this.colProductUOM.Name = "colProductUOM";
            this.colProductUOM.OptionsColumn.AllowEdit = false;
            this.colProductUOM.OptionsColumn.ReadOnly = true;
            this.colProductUOM.Visible = true;
            this.colProductUOM.VisibleIndex = 4;
            this.colProductUOM.Width = 37;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentId.Caption = "DeptId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.AllowEdit = false;
            this.colDepartmentId.OptionsColumn.ReadOnly = true;
            this.colDepartmentId.Width = 86;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepartmentName.Caption = "DeptName";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.AllowEdit = false;
            this.colDepartmentName.OptionsColumn.ReadOnly = true;
            this.colDepartmentName.Width = 86;
            // 
            // colPrimSupplier
            // 
            this.colPrimSupplier.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrimSupplier.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPrimSupplier.Caption = "Prim Supplier";
            this.colPrimSupplier.FieldName = "PrimSupplier";
            this.colPrimSupplier.Name = "colPrimSupplier";
            this.colPrimSupplier.OptionsColumn.AllowEdit = false;
            this.colPrimSupplier.OptionsColumn.ReadOnly = true;
            this.colPrimSupplier.Visible = true;
            this.colPrimSupplier.VisibleIndex = 11;
            this.colPrimSupplier.Width = 86;
            // 
            // colSupplierName1
            // 
            this.colSupplierName1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName1.Caption = "PrimSupplierName";
            this.colSupplierName1.FieldName = "SupplierName";
            this.colSupplierName1.Name = "colSupplierName1";
            this.colSupplierName1.OptionsColumn.AllowEdit = false;
            this.colSupplierName1.OptionsColumn.ReadOnly = true;
            this.colSupplierName1.Width = 86;
            // 
            // colsuppliersku
            // 
            this.colsuppliersku.AppearanceHeader.Options.UseTextOptions = true;
            this.colsuppliersku.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colsuppliersku.Caption = "Sku";
            this.colsuppliersku.FieldName = "suppliersku";
            this.colsuppliersku.Name = "colsuppliersku";
            this.colsuppliersku.OptionsColumn.AllowEdit = false;
            this.colsuppliersku.OptionsColumn.ReadOnly = true;
            this.colsuppliersku.Visible = true;
            this.colsuppliersku.VisibleIndex = 12;
            this.colsuppliersku.Width = 63;
            // 
            // colProductType
            // 
            this.colProductType.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductType.Caption = "ProductType";
            this.colProductType.FieldName = "ProductType";
            this.colProductType.Name = "colProductType";
            this.colProductType.OptionsColumn.AllowEdit = false;
            this.colProductType.OptionsColumn.ReadOnly = true;
            this.colProductType.Width = 91;
            // 
            // colProductTypeDescription
            // 
            this.colProductTypeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductTypeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductTypeDescription.Caption = "Product Type";
            this.colProductTypeDescription.FieldName = "ProductTypeDescription";
            this.colProductTypeDescription.Name = "colProductTypeDescription";
            this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
            this.colProductTypeDescription.OptionsColumn.ReadOnly = true;
            this.colProductTypeDescription.Visible = true;
            this.colProductTypeDescription.VisibleIndex = 13;
            this.colProductTypeDescription.Width = 116;
            // 
            // colPosValid
            // 
            this.colPosValid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPosValid.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPosValid.Caption = "PosValid";
            this.colPosValid.FieldName = "PosValid";
            this.colPosValid.Name = "colPosValid";
            this.colPosValid.OptionsColumn.AllowEdit = false;
            this.colPosValid.OptionsColumn.ReadOnly = true;
            // 
            // colSKU
            // 
            this.colSKU.AppearanceHeader.Options.UseTextOptions = true;
            this.colSKU.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSKU.Caption = "SKU";
            this.colSKU.FieldName = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.OptionsColumn.AllowEdit = false;
            this.colSKU.OptionsColumn.ReadOnly = true;
            // 
            // colPack
            // 
            this.colPack.AppearanceHeader.Options.UseTextOptions = true;
            this.colPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPack.Caption = "Pack";
            this.colPack.FieldName = "Pack";
            this.colPack.Name = "colPack";
            this.colPack.OptionsColumn.AllowEdit = false;
            this.colPack.OptionsColumn.ReadOnly = true;
            this.colPack.Visible = true;
            this.colPack.VisibleIndex = 6;
            this.colPack.Width = 42;
            // 
            // colRegMultiple
            // 
            this.colRegMultiple.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegMultiple.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegMultiple.Caption = "RegMultiple";
            this.colRegMultiple.FieldName = "RegMultiple";
            this.colRegMultiple.Name = "colRegMultiple";
            this.colRegMultiple.OptionsColumn.AllowEdit = false;
            this.colRegMultiple.OptionsColumn.ReadOnly = true;
            // 
            // colRegPrice
            // 
            this.colRegPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegPrice.Caption = "RegPrice";
            this.colRegPrice.FieldName = "RegPrice";
            this.colRegPrice.Name = "colRegPrice";
            this.colRegPrice.OptionsColumn.AllowEdit = false;
            this.colRegPrice.OptionsColumn.ReadOnly = true;
            // 
            // colRegPM
            // 
            this.colRegPM.AppearanceHeader.Options.UseTextOptions = true;
            this.colRegPM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRegPM.Caption = "RegPM";
            this.colRegPM.FieldName = "RegPM";
            this.colRegPM.Name = "colRegPM";
            this.colRegPM.OptionsColumn.AllowEdit = false;
            this.colRegPM.OptionsColumn.ReadOnly = true;
            // 
            // colCurrMultiple
            // 
            this.colCurrMultiple.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrMultiple.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrMultiple.Caption = "CurrMultiple";
            this.colCurrMultiple.FieldName = "CurrMultiple";
            this.colCurrMultiple.Name = "colCurrMultiple";
            this.colCurrMultiple.OptionsColumn.AllowEdit = false;
            this.colCurrMultiple.OptionsColumn.ReadOnly = true;
            // 
            // colCurrPrice
            // 
            this.colCurrPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrPrice.Caption = "CurrPrice";
            this.colCurrPrice.FieldName = "CurrPrice";
            this.colCurrPrice.Name = "colCurrPrice";
            this.colCurrPrice.OptionsColumn.AllowEdit = false;
            this.colCurrPrice.OptionsColumn.ReadOnly = true;
            // 
            // colCurrPM
            // 
            this.colCurrPM.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrPM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrPM.Caption = "CurrPM";
            this.colCurrPM.FieldName = "CurrPM";
            this.colCurrPM.Name = "colCurrPM";
            this.colCurrPM.OptionsColumn.AllowEdit = false;
            this.colCurrPM.OptionsColumn.ReadOnly = true;
            // 
            // colProductStatus
            // 
            this.colProductStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductStatus.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductStatus.Caption = "ProductStatus";
            this.colProductStatus.FieldName = "ProductStatus";
            this.colProductStatus.Name = "colProductStatus";
            this.colProductStatus.OptionsColumn.AllowEdit = false;
            this.colProductStatus.OptionsColumn.ReadOnly = true;
            // 
            // colProductStatusDescription
            // 
            this.colProductStatusDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductStatusDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductStatusDescription.Caption = "ProductStatusDescription";
            this.colProductStatusDescription.FieldName = "ProductStatusDescription";
            this.colProductStatusDescription.Name = "colProductStatusDescription";
            this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
            this.colProductStatusDescription.OptionsColumn.ReadOnly = true;
            // 
            // colSupplierId1
            // 
            this.colSupplierId1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierId1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierId1.Caption = "SupplierId";
            this.colSupplierId1.FieldName = "SupplierId";
            this.colSupplierId1.Name = "colSupplierId1";
            this.colSupplierId1.OptionsColumn.AllowEdit = false;
            this.colSupplierId1.OptionsColumn.ReadOnly = true;
            // 
            // colSMI
            // 
            this.colSMI.AppearanceHeader.Options.UseTextOptions = true;
            this.colSMI.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSMI.Caption = "Reclaim";
            this.colSMI.FieldName = "SMI";
            this.colSMI.Name = "colSMI";
            this.colSMI.OptionsColumn.AllowEdit = false;
            this.colSMI.OptionsColumn.ReadOnly = true;
            this.colSMI.Visible = true;
            this.colSMI.VisibleIndex = 14;
            this.colSMI.Width = 49;
            // 
            // colTaxA
            // 
            this.colTaxA.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTaxA.Caption = "TaxA";
            this.colTaxA.FieldName = "TaxA";
            this.colTaxA.Name = "colTaxA";
            this.colTaxA.OptionsColumn.AllowEdit = false;
            this.colTaxA.OptionsColumn.ReadOnly = true;
            // 
            // colWIC
            // 
            this.colWIC.AppearanceHeader.Options.UseTextOptions = true;
            this.colWIC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWIC.Caption = "WIC";
            this.colWIC.FieldName = "WIC";
            this.colWIC.Name = "colWIC";
            this.colWIC.OptionsColumn.AllowEdit = false;
            this.colWIC.OptionsColumn.ReadOnly = true;
            // 
            // colFoodStamp
            // 
            this.colFoodStamp.AppearanceHeader.Options.UseTextOptions = true;
            this.colFoodStamp.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFoodStamp.Caption = "FoodStamp";
            this.colFoodStamp.FieldName = "FoodStamp";
            this.colFoodStamp.Name = "colFoodStamp";
            this.colFoodStamp.OptionsColumn.AllowEdit = false;
            this.colFoodStamp.OptionsColumn.ReadOnly = true;
            // 
            // colCurrentCoupon
            // 
            this.colCurrentCoupon.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrentCoupon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrentCoupon.Caption = "CurrentCoupon";
            this.colCurrentCoupon.FieldName = "CurrentCoupon";
            this.colCurrentCoupon.Name = "colCurrentCoupon";
            this.colCurrentCoupon.OptionsColumn.AllowEdit = false;
            this.colCurrentCoupon.OptionsColumn.ReadOnly = true;
            // 
            // colReportingCode
            // 
            this.colReportingCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colReportingCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colReportingCode.Caption = "ReportingCode";
            this.colReportingCode.FieldName = "ReportingCode";
            this.colReportingCode.Name = "colReportingCode";
            this.colReportingCode.OptionsColumn.AllowEdit = false;
            this.colReportingCode.OptionsColumn.ReadOnly = true;
            // 
            // colQtyOnHand
            // 
            this.colQtyOnHand.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyOnHand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyOnHand.Caption = "Qty On Hand";
            this.colQtyOnHand.DisplayFormat.FormatString = "n0";
            this.colQtyOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQtyOnHand.FieldName = "QtyOnHand";
            this.colQtyOnHand.Name = "colQtyOnHand";
            this.colQtyOnHand.OptionsColumn.AllowEdit = false;
            this.colQtyOnHand.OptionsColumn.ReadOnly = true;
            this.colQtyOnHand.SummaryItem.DisplayFormat = "{0:n4}";
            this.colQtyOnHand.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQtyOnHand.Width = 50;
            // 
            // colCasesOnHand
            // 
            this.colCasesOnHand.AppearanceHeader.Options.UseTextOptions = true;
            this.colCasesOnHand.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCasesOnHand.Caption = "Cases On Hand";
            this.colCasesOnHand.DisplayFormat.FormatString = "n2";
            this.colCasesOnHand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCasesOnHand.FieldName = "CasesOnHand";
            this.colCasesOnHand.Name = "colCasesOnHand";
            this.colCasesOnHand.OptionsColumn.AllowEdit = false;
            this.colCasesOnHand.SummaryItem.DisplayFormat = "{0:n4}";
            this.colCasesOnHand.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCasesOnHand.Visible = true;
            this.colCasesOnHand.VisibleIndex = 8;
            this.colCasesOnHand.Width = 60;
            // 
            // colDepositUPC
            // 
            this.colDepositUPC.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepositUPC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepositUPC.Caption = "DepositUPC";
            this.colDepositUPC.FieldName = "DepositUPC";
            this.colDepositUPC.Name = "colDepositUPC";
            this.colDepositUPC.OptionsColumn.AllowEdit = false;
            this.colDepositUPC.OptionsColumn.ReadOnly = true;
            // 
            // colPriceRequired
            // 
            this.colPriceRequired.AppearanceHeader.Options.UseTextOptions = true;
            this.colPriceRequired.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPriceRequired.Caption = "PriceRequired";
            this.colPriceRequired.FieldName = "PriceRequired";
            this.colPriceRequired.Name = "colPriceRequired";
            this.colPriceRequired.OptionsColumn.AllowEdit = false;
            this.colPriceRequired.OptionsColumn.ReadOnly = true;
            // 
            // colWeightPriceRequired
            // 
            this.colWeightPriceRequired.AppearanceHeader.Options.UseTextOptions = true;
            this.colWeightPriceRequired.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colWeightPriceRequired.Caption = "WeightPriceRequired";
            this.colWeightPriceRequired.FieldName = "WeightPriceRequired";
            this.colWeightPriceRequired.Name = "colWeightPriceRequired";
            this.colWeightPriceRequired.OptionsColumn.AllowEdit = false;
            this.colWeightPriceRequired.OptionsColumn.ReadOnly = true;
            // 
            // colQtyAllowed
            // 
            this.colQtyAllowed.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyAllowed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyAllowed.Caption = "QtyAllowed";
            this.colQtyAllowed.FieldName = "QtyAllowed";
            this.colQtyAllowed.Name = "colQtyAllowed";
            this.colQtyAllowed.OptionsColumn.AllowEdit = false;
            this.colQtyAllowed.OptionsColumn.ReadOnly = true;
            // 
            // colQtyRequired
            // 
            this.colQtyRequired.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtyRequired.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colQtyRequired.Caption = "QtyRequired";
            this.colQtyRequired.FieldName = "QtyRequired";
            this.colQtyRequired.Name = "colQtyRequired";
            this.colQtyRequired.OptionsColumn.AllowEdit = false;
            this.colQtyRequired.OptionsColumn.ReadOnly = true;
            // 
            // colUser1
            // 
            this.colUser1.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUser1.Caption = "User1";
            this.colUser1.FieldName = "User1";
            this.colUser1.Name = "colUser1";
            this.colUser1.OptionsColumn.AllowEdit = false;
            this.colUser1.OptionsColumn.ReadOnly = true;
            // 
            // colUser2
            // 
            this.colUser2.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUser2.Caption = "User2";
            this.colUser2.FieldName = "User2";
            this.colUser2.Name = "colUser2";
            this.colUser2.OptionsColumn.AllowEdit = false;
            this.colUser2.OptionsColumn.ReadOnly = true;
            // 
            // colUser3
            // 
            this.colUser3.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUser3.Caption = "User3";
            this.colUser3.FieldName = "User3";
            this.colUser3.Name = "colUser3";
            this.colUser3.OptionsColumn.AllowEdit = false;
            this.colUser3.OptionsColumn.ReadOnly = true;
            // 
            // colUser4
            // 
            this.colUser4.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUser4.Caption = "User4";
            this.colUser4.FieldName = "User4";
            this.colUser4.Name = "colUser4";
            this.colUser4.OptionsColumn.AllowEdit = false;
            this.colUser4.OptionsColumn.ReadOnly = true;
            // 
            // colUserData1
            // 
            this.colUserData1.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserData1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUserData1.Caption = "UserData1";
            this.colUserData1.FieldName = "UserData1";
            this.colUserData1.Name = "colUserData1";
            this.colUserData1.OptionsColumn.AllowEdit = false;
            this.colUserData1.OptionsColumn.ReadOnly = true;
            // 
            // colUserData2
            // 
            this.colUserData2.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserData2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUserData2.Caption = "UserData2";
            this.colUserData2.FieldName = "UserData2";
            this.colUserData2.Name = "colUserData2";
            this.colUserData2.OptionsColumn.AllowEdit = false;
            this.colUserData2.OptionsColumn.ReadOnly = true;
            // 
            // colProductAvailableDate
            // 
            this.colProductAvailableDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductAvailableDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductAvailableDate.Caption = "ProductAvailableDate";
            this.colProductAvailableDate.FieldName = "ProductAvailableDate";
            this.colProductAvailableDate.Name = "colProductAvailableDate";
            this.colProductAvailableDate.OptionsColumn.AllowEdit = false;
            this.colProductAvailableDate.OptionsColumn.ReadOnly = true;
            // 
            // colPOSDescription
            // 
            this.colPOSDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colPOSDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPOSDescription.Caption = "POSDescription";
            this.colPOSDescription.FieldName = "POSDescription";
            this.colPOSDescription.Name = "colPOSDescription";
            this.colPOSDescription.OptionsColumn.AllowEdit = false;
            this.colPOSDescription.OptionsColumn.ReadOnly = true;
            // 
            // colItemLinkToDeposit
            // 
            this.colItemLinkToDeposit.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemLinkToDeposit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colItemLinkToDeposit.Caption = "ItemLinkToDeposit";
            this.colItemLinkToDeposit.FieldName = "ItemLinkToDeposit";
            this.colItemLinkToDeposit.Name = "colItemLinkToDeposit";
            this.colItemLinkToDeposit.OptionsColumn.AllowEdit = false;
            this.colItemLinkToDeposit.OptionsColumn.ReadOnly = true;
            // 
            // colLabelSize
            // 
            this.colLabelSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colLabelSize.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLabelSize.Caption = "LabelSize";
            this.colLabelSize.FieldName = "LabelSize";
            this.colLabelSize.Name = "colLabelSize";
            this.colLabelSize.OptionsColumn.AllowEdit = false;
            this.colLabelSize.OptionsColumn.ReadOnly = true;
            // 
            // colSectionId
            // 
            this.colSectionId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSectionId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSectionId.Caption = "SectionId";
            this.colSectionId.FieldName = "SectionId";
            this.colSectionId.Name = "colSectionId";
            this.colSectionId.OptionsColumn.AllowEdit = false;
            this.colSectionId.OptionsColumn.ReadOnly = true;
            // 
            // colCategoryClassDesc
            // 
            this.colCategoryClassDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colCategoryClassDesc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCategoryClassDesc.Caption = "CategoryClassDesc";
            this.colCategoryClassDesc.FieldName = "CategoryClassDesc";
            this.colCategoryClassDesc.Name = "colCategoryClassDesc";
            this.colCategoryClassDesc.OptionsColumn.AllowEdit = false;
            this.colCategoryClassDesc.OptionsColumn.ReadOnly = true;
            // 
            // colLabelSizeDescription
            // 
            this.colLabelSizeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colLabelSizeDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLabelSizeDescription.Caption = "LabelSizeDescription";
            this.colLabelSizeDescription.FieldName = "LabelSizeDescription";
            this.colLabelSizeDescription.Name = "colLabelSizeDescription";
            this.colLabelSizeDescription.OptionsColumn.AllowEdit = false;
            this.colLabelSizeDescription.OptionsColumn.ReadOnly = true;
            // 
            // colRestrictSaleHours
            // 
            this.colRestrictSaleHours.AppearanceHeader.Options.UseTextOptions = true;
            this.colRestrictSaleHours.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRestrictSaleHours.Caption = "RestrictSaleHours";
            this.colRestrictSaleHours.FieldName = "RestrictSaleHours";
            this.colRestrictSaleHours.Name = "colRestrictSaleHours";
            this.colRestrictSaleHours.OptionsColumn.AllowEdit = false;
            this.colRestrictSaleHours.OptionsColumn.ReadOnly = true;
            // 
            // colApplyPoints
            // 
            this.colApplyPoints.AppearanceHeader.Options.UseTextOptions = true;
            this.colApplyPoints.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colApplyPoints.Caption = "ApplyPoints";
            this.colApplyPoints.FieldName = "ApplyPoints";
            this.colApplyPoints.Name = "colApplyPoints";
            this.colApplyPoints.OptionsColumn.AllowEdit = false;
            this.colApplyPoints.OptionsColumn.ReadOnly = true;
            // 
            // colCouponMultiple
            // 
            this.colCouponMultiple.AppearanceHeader.Options.UseTextOptions = true;
            this.colCouponMultiple.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCouponMultiple.Caption = "CouponMultiple";
            this.colCouponMultiple.FieldName = "CouponMultiple";
            this.colCouponMultiple.Name = "colCouponMultiple";
            this.colCouponMultiple.OptionsColumn.AllowEdit = false;
            this.colCouponMultiple.OptionsColumn.ReadOnly = true;
            // 
            // colCouponFamilyCurrent
            // 
            this.colCouponFamilyCurrent.AppearanceHeader.Options.UseTextOptions = true;
            this.colCouponFamilyCurrent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCouponFamilyCurrent.Caption = "CouponFamilyCurrent";
            this.colCouponFamilyCurrent.FieldName = "CouponFamilyCurrent";
            this.colCouponFamilyCurrent.Name = "colCouponFamilyCurrent";
            this.colCouponFamilyCurrent.OptionsColumn.AllowEdit = false;
            this.colCouponFamilyCurrent.OptionsColumn.ReadOnly = true;
            // 
            // colCouponFamilyPrevious
            // 
            this.colCouponFamilyPrevious.AppearanceHeader.Options.UseTextOptions = true;
            this.colCouponFamilyPrevious.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCouponFamilyPrevious.Caption = "CouponFamilyPrevious";
            this.colCouponFamilyPrevious.FieldName = "CouponFamilyPrevious";
            this.colCouponFamilyPrevious.Name = "colCouponFamilyPrevious";
            this.colCouponFamilyPrevious.OptionsColumn.AllowEdit = false;
            this.colCouponFamilyPrevious.OptionsColumn.ReadOnly = true;
            // 
            // colTaxB
            // 
            this.colTaxB.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxB.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTaxB.Caption = "TaxB";
            this.colTaxB.FieldName = "TaxB";
            this.colTaxB.Name = "colTaxB";
            this.colTaxB.OptionsColumn.AllowEdit = false;
            this.colTaxB.OptionsColumn.ReadOnly = true;
            // 
            // colTaxC
            // 
            this.colTaxC.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTaxC.Caption = "TaxC";
            this.colTaxC.FieldName = "TaxC";
            this.colTaxC.Name = "colTaxC";
            this.colTaxC.OptionsColumn.AllowEdit = false;
            this.colTaxC.OptionsColumn.ReadOnly = true;
            // 
            // colTaxD
            // 
            this.colTaxD.AppearanceHeader.Options.UseTextOptions = true;
            this.colTaxD.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTaxD.Caption = "TaxD";
            this.colTaxD.FieldName = "TaxD";
            this.colTaxD.Name = "colTaxD";
            this.colTaxD.OptionsColumn.AllowEdit = false;
            this.colTaxD.OptionsColumn.ReadOnly = true;
            // 
            // colPrimaryCaseCost
            // 
            this.colPrimaryCaseCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrimaryCaseCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPrimaryCaseCost.Caption = "Case Cost";
            this.colPrimaryCaseCost.DisplayFormat.FormatString = "n4";
            this.colPrimaryCaseCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrimaryCaseCost.FieldName = "PrimaryCaseCost";
            this.colPrimaryCaseCost.Name = "colPrimaryCaseCost";
            this.colPrimaryCaseCost.OptionsColumn.AllowEdit = false;
            this.colPrimaryCaseCost.OptionsColumn.ReadOnly = true;
            this.colPrimaryCaseCost.Visible = true;
            this.colPrimaryCaseCost.VisibleIndex = 5;
            this.colPrimaryCaseCost.Width = 66;
            // 
            // colUnitCost
            // 
            this.colUnitCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnitCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnitCost.Caption = "Unit Cost";
            this.colUnitCost.DisplayFormat.FormatString = "n4";
            this.colUnitCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitCost.FieldName = "PrimaryUnitCost";
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.OptionsColumn.AllowEdit = false;
            this.colUnitCost.OptionsColumn.ReadOnly = true;
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 7;
            this.colUnitCost.Width = 47;
            // 
            // colExtCost
            // 
            this.colExtCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtCost.Caption = "Ext Cost";
            this.colExtCost.DisplayFormat.FormatString = "n4";
            this.colExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtCost.FieldName = "ExtCost";
            this.colExtCost.Name = "colExtCost";
            this.colExtCost.OptionsColumn.AllowEdit = false;
            this.colExtCost.SummaryItem.DisplayFormat = "{0:n4}";
            this.colExtCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExtCost.Visible = true;
            this.colExtCost.VisibleIndex = 9;
            this.colExtCost.Width = 65;
            // 
            // colExtRetail
            // 
            this.colExtRetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colExtRetail.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtRetail.Caption = "Ext Reg Retail";
            this.colExtRetail.FieldName = "ExtRegRetail";
            this.colExtRetail.Name = "colExtRetail";
            this.colExtRetail.OptionsColumn.AllowEdit = false;
            this.colExtRetail.SummaryItem.DisplayFormat = "{0:n2}";
            this.colExtRetail.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExtRetail.Visible = true;
            this.colExtRetail.VisibleIndex = 10;
            // 
            // colAisleName
            // 
            this.colAisleName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAisleName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAisleName.Caption = "Aisle";
            this.colAisleName.FieldName = "AisleName";
            this.colAisleName.Name = "colAisleName";
            this.colAisleName.OptionsColumn.AllowEdit = false;
            this.colAisleName.Visible = true;
            this.colAisleName.VisibleIndex = 15;
            // 
            // colAisleSort
            // 
            this.colAisleSort.AppearanceHeader.Options.UseTextOptions = true;
            this.colAisleSort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAisleSort.Caption = "Aisle Sort";
            this.colAisleSort.DisplayFormat.FormatString = "n0";
            this.colAisleSort.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAisleSort.FieldName = "AisleSort";
            this.colAisleSort.Name = "colAisleSort";
            this.colAisleSort.OptionsColumn.AllowEdit = false;
            this.colAisleSort.Visible = true;
            this.colAisleSort.VisibleIndex = 16;
            // 
            // gcSetName
            // 
            this.gcSetName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSetName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSetName.Caption = "Set Name";
            this.gcSetName.FieldName = "PositionName";
            this.gcSetName.Name = "gcSetName";
            this.gcSetName.OptionsColumn.AllowEdit = false;
            this.gcSetName.Visible = true;
            this.gcSetName.VisibleIndex = 17;
            // 
            // gcSetSort
            // 
            this.gcSetSort.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSetSort.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSetSort.Caption = "Set Sort";
            this.gcSetSort.DisplayFormat.FormatString = "n0";
            this.gcSetSort.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSetSort.FieldName = "PositionSort";
            this.gcSetSort.Name = "gcSetSort";
            this.gcSetSort.OptionsColumn.AllowEdit = false;
            this.gcSetSort.Visible = true;
            this.gcSetSort.VisibleIndex = 18;
            // 
            // gcPositionSeq
            // 
            this.gcPositionSeq.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPositionSeq.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcPositionSeq.Caption = "Position Seq";
            this.gcPositionSeq.FieldName = "PositionSeq";
            this.gcPositionSeq.Name = "gcPositionSeq";
            this.gcPositionSeq.OptionsColumn.AllowEdit = false;
            this.gcPositionSeq.Visible = true;
            this.gcPositionSeq.VisibleIndex = 19;
            // 
            // itemViewDataSet1
            // 
            this.itemViewDataSet1.DataSetName = "ItemViewDataSet";
            this.itemViewDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.itemViewDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "XLS";
            this.saveFileDialog1.Filter = "\"Excel Workbooks|*.xls|All files|*.*\"";
            this.saveFileDialog1.Title = "Save File AS";
            // 
            // printingSystem1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            // 
            // printableComponentLink1
            // 
            this.printableComponentLink1.Component = this.itemGrid;
            this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 100);
            this.printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(null, new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                "[Page # of Pages #]",
                "",
                "[Date Printed] [Time Printed]"}, new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
            this.printableComponentLink1.PrintingSystem = this.printingSystem1;
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.CurrentLayoutName = null;
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.GridControl = this.itemGrid;
            this.itemGridHelper.NamedLayouts = null;
            this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.itemGridHelper.UserConfig = null;
            // 
            // BackroomInquiry
            // 
            this.Controls.Add(this.itemGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BackroomInquiry";
            this.Size = new System.Drawing.Size(819, 478);
            this.Load += new System.EventHandler(this.BackroomInquiry_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.itemGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemViewDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printableComponentLink1.ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

	}
}
