/*
 * Shows shelf audit totals for one week in a read-only vertical grid, and prints or previews that
 * grid. RefreshData passes the chooser's year and week to the s3_price_audit_recap stored
 * procedure through the caller module, then binds the returned table to the grid. The Load event
 * and every DateChanged event from the chooser both lead to RefreshData. The grid has Week,
 * Quarter and Year to Date sections, and each row is bound by column name to the procedure's
 * result. Print reads the chooser's start and end dates for the page header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using CydeRex;
using CydeRex.Forms;
using CydeRex.Shared;
using static CydeRex.Settings;
using CydeRex.Store;
using WELVANIX.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace CydeRex.Store {
    /// <summary>
    /// Summary description for PriceAuditSummaryForm.
    /// </summary>
    public partial class PriceAuditSummaryForm : System.Windows.Forms.Form {
        #region Fields

        #region designer
        /// <summary>
        /// Designer-created controls. The period chooser supplies the year, week and start and end
        /// dates. Each grid row's FieldName must match a column returned by the recap procedure.
        /// </summary>
        private CydeRex.Shared.DwPeriodChooser dwPeriodChooser1;
        private DevExpress.XtraVerticalGrid.VGridControl summaryVGrid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow3;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow6;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow4;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow5;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow7;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow8;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow9;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow10;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow11;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow multiEditorRow12;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties25;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties26;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties27;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties28;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties29;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties30;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties31;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties32;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties33;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties34;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties35;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties36;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties37;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties38;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties39;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties40;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties41;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties42;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties43;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties44;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties45;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties46;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties47;
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties48;
        private DevExpress.XtraEditors.SimpleButton printButton;
        /// <summary>
        /// The link's Component is summaryVGrid, so a print shows whatever table the grid is bound
        /// to at that moment.
        /// </summary>
        private PrintingSystem printingSystem1;
        private PrintableComponentLink printableComponentLink1;
        #endregion

        /// <summary>
        /// Module that runs every query on this form. RefreshData dereferences it, so it has to be
        /// non-null before Load fires.
        /// </summary>
        private PluginModule _caller = null;

        #endregion

        #region Constructor/Destructor
        // we want to catch the originating form
        public PriceAuditSummaryForm(PluginModule caller) {
            // Stored before InitializeComponent, which wires DateChanged to RefreshData, so
            // _caller is already set whenever that handler can run.
            _caller = caller;
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The designer also makes this the form's CancelButton with DialogResult Cancel, so Escape
        /// closes the form the same way.
        /// </summary>
        private void closeButton_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Each period change queries again with no caching, and the grid is rebound to a fresh
        /// table.
        /// </summary>
        private void dwPeriodChooser1_DateChanged(object sender) {
            this.RefreshData();
        }

        /// <summary>
        /// Fetches the recap for the chosen week and replaces the grid's data source. The using
        /// block disposes the CursorChanger when the query and binding finish, including when the
        /// query throws.
        /// </summary>
        private void RefreshData() {
            using(new CursorChanger()) {
                SqlParameter[] parameters = new SqlParameter[2];
                parameters[0] = new SqlParameter("@year", dwPeriodChooser1.SelectedYear);
                parameters[1] = new SqlParameter("@week", dwPeriodChooser1.SelectedWeek);
                // Parameter names @year and @week must match the stored procedure's parameters.
                // The result columns must match the row FieldNames, such as period_wrong_count or
                // year_scan_count.
                DataTable rows = _caller.ExecuteDataTable(CommandType.StoredProcedure, "s3_price_audit_recap", parameters);
                summaryVGrid.DataSource = rows;
            } // CursorChanger
        } //refreshdata

        /// <summary>
        /// The first fill uses whatever year and week the chooser holds when the form loads.
        /// </summary>
        private void PriceAuditSummaryForm_Load(object sender, System.EventArgs e) {
            RefreshData();
        }
        #endregion

        /// <summary>
        /// Rebuilds the page header and footer on each click, then renders and previews the grid.
        /// The header reads the chooser's start and end dates in MM/dd/yyyy form.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e) {
            var pageHeaderFooter = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;
            pageHeaderFooter.Header.Font = new Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            // Clearing before Add keeps repeated clicks from stacking extra header lines.
            pageHeaderFooter.Header.Content.Clear();
            pageHeaderFooter.Header.Content.Add(String.Format("Shelf Audit Report: {0:MM/dd/yyyy}-{1:MM/dd/yyyy}", dwPeriodChooser1.StartDate,
                                                dwPeriodChooser1.EndDate));
            // Three footer entries are added in order, giving the left, center and right footer
            // text shared through WinAppSystem.
            pageHeaderFooter.Footer.Content.Clear();
            pageHeaderFooter.Footer.Content.Add(WinAppSystem.GridReportFooter1Left);
            pageHeaderFooter.Footer.Content.Add(WinAppSystem.GridReportFooter2Center);
            pageHeaderFooter.Footer.Content.Add(WinAppSystem.GridReportFooter3Right);
            // CreateDocument renders the grid's current contents, so ShowPreview reflects the last
            // refresh.
            printableComponentLink1.CreateDocument();
            printableComponentLink1.ShowPreview();
        }

        /// <summary>
        /// The components container owns imageList1, printingSystem1 and printableComponentLink1,
        /// so disposing it releases them. The base call disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
