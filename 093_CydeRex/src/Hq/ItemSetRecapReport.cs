/*
 * Holds the declarations, start-argument handling and cleanup for a plugin module captioned "Item
 * Movement", whose StartArgsType attribute names the same ItemSetRecapReportStartArgs type that
 * the constructor takes and the Args property exposes. Its fields reference WinForms and
 * DevExpress controls: date editors, text and check editors, grids with their views and columns, a
 * pivot grid with its fields, tab pages, toolbar buttons, printing components and grid helpers.
 * The constructor stores the start arguments before it calls InitializeComponent. Dispose releases
 * the components container and then always defers to the base class.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using CydeRex.Hq.Args;

namespace CydeRex.Hq
{
	[SmallImage("line_chart")]
	[LargeImage("line_chart_32x32")]
	[Caption("Item Movement")]
	[SecurityRole("Item Reports")]
	[StartArgsType(typeof(ItemSetRecapReportStartArgs))]
	public partial class ItemSetRecapReport : PluginModule
	{
        /// <summary>
        /// Plain labels and two DateEdit editors; like every control field below, each is a
        /// reference that stays null until something assigns it, and in this class only
        /// InitializeComponent runs between construction and first use.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.DateEdit beginDateDateEdit;
        private DevExpress.XtraEditors.DateEdit endDateDateEdit;
        /// <summary>
        /// One BarManager with four BarDockControl edges; the bars, buttons and standalone dock
        /// controls declared further down hang off this single manager.
        /// </summary>
        private DevExpress.XtraBars.BarManager resultsToolbar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem closebutton;
        private DevExpress.XtraBars.BarButtonItem runReportButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// A panel and the GridColumn set of resultsGridView; a column's position here says nothing
        /// about its order in the grid.
        /// </summary>
        private System.Windows.Forms.Panel resultsTopPanel;
        private DevExpress.XtraGrid.Columns.GridColumn brandNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn itemDescriptionGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn productSizeGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn unitOfMeasureGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn subdepartmentKeyGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn subdepartmentNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn createDateGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn deleteDateGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn salesQuantityGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn salesQtyPercentTotalGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn salesDollarAmountGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn salesDollarPercentTotalGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn costDollarAmountGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn unitPriceGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn grossGridCol;
        private DevExpress.XtraGrid.GridControl resultsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView resultsGridView;
        /// <summary>
        /// A second GridControl with its own GridView and two columns, kept apart from resultsGrid
        /// so its rows and selection are separate from the results.
        /// </summary>
        private DevExpress.XtraGrid.GridControl vendorGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView vendorGridView;
        private DevExpress.XtraGrid.Columns.GridColumn vendorIdGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn vendorNameGridCol;
        private DevExpress.XtraBars.BarButtonItem expandAllButton;
        private DevExpress.XtraBars.BarButtonItem collapseAllButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// A TextEdit, a separate GridControl with a view and four columns, two CheckEdits and a
        /// SimpleButton make up another self-contained criteria group.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit batchSearchKey;
        private DevExpress.XtraGrid.GridControl batchGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView batchGridView;
        private DevExpress.XtraGrid.Columns.GridColumn batchIdGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn batchNameGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn batchStartDateGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn batchEndDateGridCol;
        private DevExpress.XtraEditors.CheckEdit useDatesOfBatchCheckedit;
        private DevExpress.XtraEditors.CheckEdit activeBatchesOnly;
        private DevExpress.XtraEditors.SimpleButton searchBatchButton;
        private System.Windows.Forms.Label criteriaInfoLabel;
        private DevExpress.XtraEditors.CheckEdit includeInactiveItems;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        /// <summary>
        /// TextEdit rather than numeric editors, so their contents reach the code as text and must
        /// be parsed before any numeric comparison.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit minQtySoldTextbox;
        private DevExpress.XtraEditors.TextEdit maxQtySoldTextbox;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn unitCodeGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn storeShortNameGridCol;
        /// <summary>
        /// The outer XtraTabControl with three pages; newItemTabPage, declared later, is a fourth
        /// XtraTabPage field.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabs;
        private DevExpress.XtraTab.XtraTabPage criteriaTabPage;
        private DevExpress.XtraTab.XtraTabPage resultsTabPage;
        private DevExpress.XtraTab.XtraTabPage pivotTabPage;
        private DevExpress.XtraBars.BarButtonItem batchItemsButton;
        private DevExpress.XtraGrid.Columns.GridColumn upcCol;
        private DevExpress.XtraBars.Bar pivotToolbar;
        private DevExpress.XtraBars.BarButtonItem bestFitPivotButton;
        private DevExpress.XtraBars.BarButtonItem printPivotGrid;
        /// <summary>
        /// Two independent PrintingSystem and PrintableComponentLink pairs, so each link prints
        /// through its own printing system.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem2;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink2;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
        private DevExpress.XtraBars.BarButtonItem exportPivotGridButton;
        /// <summary>
        /// A project control from the CydeRex.Controls namespace, declared alongside the other
        /// criteria controls.
        /// </summary>
        private CydeRex.Controls.ZaltevelFamilyClassBrowser zaltevelFamilyClassBrowser1;
        private DevExpress.XtraGrid.GridControl groupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTagGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colTagName;
        private DevExpress.XtraGrid.Columns.GridColumn colTagId;
        private DevExpress.XtraGrid.Columns.GridColumn posValidCol;
        private DevExpress.XtraBars.BarButtonItem createLabelBatchButton;
        /// <summary>
        /// A PivotGridHelper component that works alongside resultsPivotGrid and the pivot toolbar
        /// buttons.
        /// </summary>
        private WELVANIX.UI.PivotGridHelper pivotGridHelper1;
        private DevExpress.XtraBars.BarButtonItem pivotGridLayouts;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// A GridLookUpEdit whose dropdown is the gridLookUpEdit1View view with two columns; the
        /// selected row comes from that view, not from a plain list.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit storeGridLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// A nested XtraTabControl with its own pages, separate from the outer tabs control, so
        /// switching its pages does not change the outer tab.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl criteriaTab;
        private DevExpress.XtraTab.XtraTabPage tpVendor;
        private DevExpress.XtraTab.XtraTabPage tpBatch;
        private DevExpress.XtraTab.XtraTabPage tpDepartment;
        private DevExpress.XtraTab.XtraTabPage tpCatClass;
        private DevExpress.XtraTab.XtraTabPage tpProductGroup;
        /// <summary>
        /// XtraGridHelper components; each one is a distinct instance, so any state it keeps is per
        /// grid and not shared.
        /// </summary>
        private WELVANIX.UI.Controls.XtraGridHelper resultsGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper locationNameMasterGridHelper;
        private DevExpress.XtraBars.StandaloneBarDockControl pivotBarDockControl;
        private DevExpress.XtraBars.StandaloneBarDockControl resultsBarDockControl;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraTab.XtraTabPage newItemTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// A GroupControl holding two DateEdit editors and their labels, distinct from
        /// beginDateDateEdit and endDateDateEdit.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit newItemStartDate;
        private DevExpress.XtraEditors.DateEdit newItemEndDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraBars.BarButtonItem editItemsButton;
        private DevExpress.XtraGrid.Columns.GridColumn salesAtRegularRetailGridCol;
        private DevExpress.XtraGrid.Columns.GridColumn markdownGridCol;
        private WELVANIX.UI.Controls.XtraGridHelper vendorGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper departmentGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper batchGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper groupGridHelper;
        /// <summary>
        /// A TextEdit paired with a ComboBoxEdit; like the quantity textboxes, the TextEdit value
        /// arrives as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit rankTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit rankTypeCombo;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.Columns.GridColumn salesQuantityRankGridCol;
        private DevExpress.XtraTab.XtraTabPage tpSingleItem;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.SimpleButton clipboardButton;
        /// <summary>
        /// A ButtonEdit, which combines a text box with embedded buttons, plus a separate
        /// SimpleButton in the same GroupControl.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit singleUpcButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn skuCol;
        /// <summary>
        /// A TreeList rather than a grid, so its rows form a parent-child hierarchy instead of flat
        /// records.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList deptTreeList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Toolbar buttons declared after the designer container field; they still belong to the
        /// BarManager like the earlier buttons.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem pivotExpandAll;
        private DevExpress.XtraBars.BarButtonItem pivotCollapseAll;
        private DevExpress.XtraBars.BarButtonItem setDefaultLayout;
        private DevExpress.XtraBars.BarButtonItem fieldChooserButton;
        private DevExpress.XtraBars.BarButtonItem resetLayoutButton;
        /// <summary>
        /// A tab page with a ListBoxControl and a LabelControl title, another criteria page of the
        /// nested tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpItemList;
        private DevExpress.XtraEditors.ListBoxControl upcListBox;
        private DevExpress.XtraEditors.LabelControl itemListTitleLabel;
        /// <summary>
        /// The pivot grid and its PivotGridField set; several fields shown in the grid columns
        /// above have a matching pivot field here as well.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl resultsPivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField fldSalesQuantity;
        private DevExpress.XtraPivotGrid.PivotGridField fldStoreKey;
        private DevExpress.XtraPivotGrid.PivotGridField fldSales;
        private DevExpress.XtraPivotGrid.PivotGridField fldCost;
        private DevExpress.XtraPivotGrid.PivotGridField fldDept;
        private DevExpress.XtraPivotGrid.PivotGridField fldSubDept;
        private DevExpress.XtraPivotGrid.PivotGridField itemDescrField;
        private DevExpress.XtraPivotGrid.PivotGridField productSizeField;
        private DevExpress.XtraPivotGrid.PivotGridField unitOfMeasureField;
        private DevExpress.XtraPivotGrid.PivotGridField upcField;
        private DevExpress.XtraPivotGrid.PivotGridField itemNmbrField;
        private DevExpress.XtraPivotGrid.PivotGridField fldDeptKey;
        private DevExpress.XtraPivotGrid.PivotGridField fldSubDeptKey;
        private DevExpress.XtraEditors.LabelControl summaryCriteriaInfo;
        private DevExpress.XtraPivotGrid.PivotGridField fldBrandName;
        /// <summary>
        /// Grid columns and pivot fields declared last; the gcSupplierId and gcSupplierName columns
        /// mirror the fldSupplierId and fldSupplierName pivot fields.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcNormalUnitPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fldNormalUnitPrice;
        private DevExpress.XtraPivotGrid.PivotGridField fldSupplierId;
        private DevExpress.XtraPivotGrid.PivotGridField fldSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn gcSupplierName;

	    /// <summary>
	    /// Hides the base Args with a member of the concrete start-args type, so callers holding an
	    /// ItemSetRecapReport get typed access without a cast.
	    /// </summary>
	    public new ItemSetRecapReportStartArgs Args
	    {
	        // Returns the private field, not base.Args, so it only reflects values set through
	        // this property.
	        get { return this._args; }
	        // The chained assignment stores value in _args first and then passes the same value to
	        // the base setter, keeping the typed and base views in step; if the base setter
	        // throws, _args already holds the new value.
	        set { base.Args = this._args = value; }
	    }
	 
	    /// <summary>
	    /// Starts as null; a null constructor argument leaves it null, since no check rejects it.
	    /// </summary>
	    private ItemSetRecapReportStartArgs _args = null;
	    public ItemSetRecapReport(ItemSetRecapReportStartArgs args)
		{
			// Assigned before InitializeComponent so anything reached during component setup that
			// reads Args sees the start arguments instead of null.
			this.Args = args;
			InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose call; on a finalizer path
            // (disposing false) only the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so base-class cleanup is never skipped.
            base.Dispose(disposing);
        }
	}
}
