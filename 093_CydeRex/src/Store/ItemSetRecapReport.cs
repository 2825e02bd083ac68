/*
 * Collects the criteria for an item-movement report and supports searching batches, printing and
 * exporting results. The constructor stores the start arguments before the designer builds the
 * controls. SetDefaultDates fills both date ranges from the date-dimension service's absolute week
 * numbers. SearchBatches builds a parameterised query from the search box and the active-only
 * option, then binds the rows to the batch grid. The small helpers read the focused batch or
 * vendor row, turn a date into an integer key and encode the rank limit as a signed number.
 * Printing and export both take their title from the criteria label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydeRex.Common;
using CydeRex.Controls;
using CydeRex.Store.Args;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using CydeRex.Dw.Dal.EntityClasses;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;


namespace CydeRex.Store
{
    [SmallImage("line_chart")]
    [LargeImage("line_chart_32x32")]
    [Caption("Item Movement")]
    [SecurityRole("Item Reports")]
    [StartArgsType(typeof(ItemSetRecapReportStartArgs))]
    public partial class ItemSetRecapReport : PluginModule
    {
        private ZaltevelFamilyClassBrowser zaltevelFamilyClassBrowser1;
        private XtraGridHelper resultsGridHelper;
        private XtraGridHelper locationGridHelper;
        private XtraGridHelper locationGroupGridHelper;
        private XtraGridHelper itemGridHelper;
        private Label label2;
        private Label label3;
        private DateEdit beginDateDateEdit;
        private DateEdit endDateDateEdit;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem closebutton;
        private BarButtonItem runReportButton;
        private Label label4;
        private Label label5;
        private Panel panel1;
        private Panel resultsTopPanel;
        private GridColumn brandNameGridCol;
        private GridColumn itemDescriptionGridCol;
        private GridColumn productSizeGridCol;
        private GridColumn unitOfMeasureGridCol;
        private GridColumn subdepartmentKeyGridCol;
        private GridColumn subdepartmentNameGridCol;
        private GridColumn createDateKeyGridCol;
        private GridColumn deleteDateKeyGridCol;
        private GridColumn salesQuantityGridCol;
        private GridColumn salesQtyPercentTotalGridCol;
        private GridColumn salesDollarAmountGridCol;
        private GridColumn salesDollarPercentTotalGridCol;
        private GridColumn costDollarAmountGridCol;
        private GridColumn unitPriceGridCol;
        private GridColumn grossGridCol;
        private GridControl resultsGrid;
        private GridView resultsGridView;
        private GridControl vendorGrid;
        private GridView vendorGridView;
        private GridColumn vendorIdGridCol;
        private GridColumn vendorNameGridCol;
        private BarButtonItem expandAllButton;
        private BarButtonItem collapseAllButton;
        private Label label7;
        private Label label8;
        private Panel panel3;
        private TextEdit batchSearchKey;
        private GridControl batchGrid;
        private GridView batchGridView;
        private GridColumn batchIdGridCol;
        private GridColumn batchNameGridCol;
        private GridColumn batchStartDateGridCol;
        private GridColumn batchEndDateGridCol;
        private CheckEdit useDatesOfBatchCheckedit;
        private CheckEdit activeBatchesOnly;
        private SimpleButton searchBatchButton;
        private Label criteriaInfoLabel;
        private CheckEdit includeInactiveItems;
        private BarButtonItem printButton;
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        private TextEdit minQtySoldTextbox;
        private TextEdit maxQtySoldTextbox;
        private SaveFileDialog saveFileDialog1;
        private GridColumn unitCodeGridCol;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemHyperLinkEdit upcHyperlink;
        private GridColumn upcGridCol;
        private XtraTabPage tpByVendor;
        private XtraTabPage tpByBatch;
        private XtraTabPage tpByDepartment;
        private XtraTabControl itemCriteriaTabs;
        private GridColumn fcClassCol;
        private XtraTabPage tpByFamilyClass;
        private BarButtonItem createLabelBatchButton;
        private BarSubItem labelsAndSignsMenu;
        private BarButtonItem createSignBatchButton;
        private BarButtonItem cancelButton;
        private XtraTabPage tpByGroup;
        private GridControl groupGrid;
        private GridView groupGridView;
        private GridColumn colTagGroup;
        private GridColumn colTagName;
        private GridColumn colTagId;
        private XtraTabControl tabs;
        private XtraTabPage criteriaTab;
        private XtraTabPage resultsTab;
        private Bar criteriaToolbar;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private Bar bar2;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private XtraTabPage locationTabPage;
        private GroupControl aisleGroupControl;
        private GridControl locationGroupGrid;
        private GridView locationGroupGridView1;
        private GridColumn locGroupKeyGridCol;
        private GridColumn locGroupNameGridCol;
        private GridColumn locGroupSortGridCol;
        private GridColumn locGroupImageUrlGridCol;
        private SplitterControl splitterControl1;
        private GroupControl setGroupControl;
        private GridControl locationGrid;
        private GridView locationGridView;
        private GridColumn locationKeyGridCol;
        private GridColumn locationNameGridCol;
        private GridColumn locationSortKeyGridCol;
        private SplitterControl splitterControl2;
        private GroupControl itemGroupControl;
        private GridControl itemGrid;
        private GridView itemGridView;
        private GridColumn itemSeq;
        private GridColumn itemUpcGridCol;
        private GridColumn itemBrandGridCol;
        private GridColumn gridColumn1;
        private GridColumn itemSizeGridCol;
        private GridColumn itemUomGridCol;
        private GridColumn itemDeptIdGridCol;
        private GridColumn itemDeptNameGridCol;
        private RepositoryItemHyperLinkEdit riItemLocationUpc;
        private System.ComponentModel.IContainer components;
        private XtraTabPage newItemTabPage;
        private DateEdit newItemEndDate;
        private Label label9;
        private DateEdit newItemStartDate;
        private Label label10;
        private CheckEdit excludePosValidNoItems;
        private GridColumn posValidCol;
        private GridColumn salesAtRegularRetailGridCol;
        private GridColumn markdownGridCol;
        private GroupControl groupControl1;
        private BarButtonItem editItemsButton;
        private XtraGridHelper vendorGridHelper;
        private XtraGridHelper batchGridHelper;
        private XtraGridHelper departmentGridHelper;
        private XtraGridHelper groupGridHelper;
        private GridColumn rankGridCol;
        private TextEdit rankTextEdit;
        private ComboBoxEdit rankTypeCombo;
        private Label label11;
        private GridColumn skuGridCol;
        private XtraTabPage tpBySingleItem;
        private GroupControl groupControl2;
        private Label label12;
        private ButtonEdit singleUpcButtonEdit;
        private SimpleButton clipboardButton;
        private TreeList deptTreeList;
        private XtraTabPage tpItemList;
        private ListBoxControl upcListBox;
        private LabelControl itemListTitleLabel;
        private GridColumn gcNormalUnitPrice;
        private GridColumn gcSupplierId;
        private GridColumn gcSupplierName;

        /// <summary>
        /// Backing copy kept by the Args setter; the getter does not read it and casts base.Args
        /// instead.
        /// </summary>
        ItemSetRecapReportStartArgs _args = null;
        /// <summary>
        /// Hides the base Args with the typed start-args class, writing the value to both the base
        /// property and _args.
        /// </summary>
        public new ItemSetRecapReportStartArgs Args { get { return (ItemSetRecapReportStartArgs)base.Args; } set { base.Args = _args = value; } }

        public ItemSetRecapReport(ItemSetRecapReportStartArgs args)
        {
            // Args is assigned before InitializeComponent, so the start arguments are in place
            // before any control is created.
            this.Args = args;
            InitializeComponent();
        }

        /// <summary>
        /// Fills both date ranges relative to today's week. If today falls in absolute week 100,
        /// the report range is all of week 99, and the new-item range runs from the start of week
        /// 95 to the end of week 98.
        /// </summary>
        void SetDefaultDates()
        {
            CydeRex.Dw.Biz.DateDimService svc = new CydeRex.Dw.Biz.DateDimService();
            DateDimEntity entity = svc.GetByDate(DateTime.Today);
            // Minus one selects the last complete week rather than the week in progress.
            DateRange range = svc.GetDateRangeByAbsoluteWeek(entity.AbsoluteWeek - 1);
            beginDateDateEdit.EditValue = range.StartDate;
            endDateDateEdit.EditValue = range.EndDate;

            // The new-item range covers the four weeks before the report week and ends one week
            // earlier, so the two ranges do not overlap.
            range = svc.GetDateRangeByAbsoluteWeekRange(entity.AbsoluteWeek - 5, entity.AbsoluteWeek - 2);
            newItemStartDate.EditValue = range.StartDate;
            newItemEndDate.EditValue = range.EndDate;
        }
       
        /// <summary>
        /// Loads batch headers into batchGrid. The filter depends on what the search box holds, and
        /// the optional active-only condition is appended at the end.
        /// </summary>
        void SearchBatches()
        {
            string sql = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // An empty search key returns every batch header, unless the active-only condition
            // below narrows it.
            if (batchSearchKey.Text == "")
            {
                sql = "select * from productbatchheader";
            }
            else
            {
                // Numeric text is matched exactly against batchid, so "12" finds batch 12. Any
                // other text is matched as a substring of the description: "Spring" becomes like
                // '%Spring%'. In both cases the value is sent as a parameter, not joined into the
                // SQL.
                if (Microsoft.VisualBasic.Information.IsNumeric(batchSearchKey.Text))
                {
                    sql = "select * from productbatchheader where batchid=@batchId";
                    parameters.Add(new SqlParameter("@batchId", batchSearchKey.Text));
                }
                else
                {
                    sql = "select * from productbatchheader where description like '%' + @description + '%'";
                    parameters.Add(new SqlParameter("@description", batchSearchKey.Text));
                }
            }

            if (activeBatchesOnly.Checked)
            {
                // Looks for " WHERE " in the upper-cased text to decide how to join the next
                // condition. The bare query gets WHERE, and the filtered queries get AND.
                if (sql.ToUpper().IndexOf(" WHERE ") == -1) sql += " WHERE "; else sql += " AND ";
                // Keeps only batches that span the whole selected report range. With a range of
                // days 1–7, a batch running days 0–10 is kept, but one running days 3–20 is not.
                sql += " startdate<=@beginDate and enddate>=@endDate ";
                // .Date drops the time part, so the comparison uses whole days.
                parameters.Add(new SqlParameter("@beginDate", beginDateDateEdit.DateTime.Date));
                parameters.Add(new SqlParameter("@endDate", endDateDateEdit.DateTime.Date));
            }
            // The CursorChanger is disposed when the using block ends, so its scope covers only
            // the query and the grid binding.
            using (new CydeRex.CursorChanger())
            {
                // The new table replaces the grid's previous data source, so each search shows
                // only its own results.
                DataTable dt = base.ExecuteDataTable(CommandType.Text, sql, parameters.ToArray());
                batchGrid.DataSource = dt;
            }
        }

        
        /// <summary>
        /// Prints the results grid in landscape, with the criteria text as a bold header and the
        /// three configured footer strings below.
        /// </summary>
        void PrintResultsGrid()
        {
            resultsGridView.OptionsPrint.UsePrintStyles = true;
            printableComponentLink1.Landscape = true;
            var phf = (DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter;
            phf.Header.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
            // Clearing before adding stops the header and footer entries from piling up when the
            // user prints more than once.
            phf.Header.Content.Clear();
            phf.Header.Content.Add(criteriaInfoLabel.Text);

            phf.Footer.Content.Clear();
            // PageHeaderFooter content entries map in order to the left, centre and right
            // positions, so the order of these three adds matters.
            phf.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter1Left);
            phf.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter2Center);
            phf.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter3Right);
            // The document must be rebuilt after the header and footer change, otherwise the
            // preview would show the earlier layout.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowRibbonPreview();
        }

        void ExportResultsGrid()
        {
            // The file name is the criteria label text with ".xls" added.
            resultsGridHelper.ExportGridToExcel(string.Format("{0}.xls", criteriaInfoLabel.Text));
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes the module through the base class.
            base.Close();
        }

        /// <summary>
        /// Formats the date as four-digit year, two-digit month and two-digit day, then parses that
        /// as an integer. The resulting keys sort in the same order as the dates. The time of day
        /// is ignored.
        /// </summary>
        int ConvertDateToDateKey(DateTime date)
        {
            return int.Parse(date.ToString("yyyyMMdd"));
        }

        int GetSelectedBatchId()
        {
            // int.MinValue is the grid's invalid row handle, meaning no row has focus; -1 is then
            // returned in place of a batch id.
            if (batchGridView.FocusedRowHandle == int.MinValue) return -1;
            // The cast needs the batchid cell to hold a boxed int.
            return (int)batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, batchIdGridCol);
        }

        string GetSelectedSupplierId()
        {
            // Returns an empty string when the vendor grid has no rows.
            if (vendorGridView.RowCount == 0) return "";
            else
            {
                // Reads the first column of the focused row. Formatting through "{0}" turns a null
                // cell into an empty string instead of throwing.
                string supplierid = String.Format("{0}", vendorGridView.GetRowCellValue(vendorGridView.FocusedRowHandle, vendorGridView.Columns[0]));
                return supplierid;
            }
        }

        /// <summary>
        /// Creates a new data-warehouse service proxy on each call and points its Url at the
        /// address from the store utilities.
        /// </summary>
        static CydeRex.UI.DwService.Dw GetSvc()
        {
            var svc = new CydeRex.UI.DwService.Dw();
            svc.Url = CydeRex.Store.Biz.Utils.GetDataWarehouseUrl();
            return svc;
        }

        /// <summary>
        /// Returns the rank limit as a signed count: positive for top (index 1), negative for
        /// bottom (index 2). Empty text or any other combo index gives 0. For example, "10" with
        /// bottom selected gives -10.
        /// </summary>
        int GetRankLimit()
        {
            int rank = 0;
            if (rankTextEdit.Text != string.Empty)
            {
                switch (rankTypeCombo.SelectedIndex)
                {
                    case 1:  //top %
                        // int.Parse throws on text that is not a whole number.
                        rank = int.Parse(rankTextEdit.Text);
                        break;
                    case 2: //bottom %
                        rank = int.Parse(rankTextEdit.Text) * -1;
                        break;
                }
            }
            return rank;
        }

    }
}
