/*
 * Loads an item's sales week by week and shows them in a read-only grid with column totals.
 * Setting Upc, calling RefreshData or picking a period in the combo box builds a stored-procedure
 * command with the UPC, store number, week count and two output date parameters, then hands it to
 * the background query component. When the query completes, the first result table becomes the
 * grid's data source, and the output dates are read back from the same command held in _query to
 * fill the status label. A user-cancel SqlException is ignored; other failures go to the shared
 * exception handler. A small event-args class carrying a status message is also declared here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using WELVANIX.UI;
using WELVANIX.Common;
using WELVANIX.UI.Controls;

using static CydeRex.Settings;

namespace CydeRex.Shared
{
	public class ItemWeeklySalesGrid : UserControl
	{
		#region Global Data Members
		private String _upc;
		/// <summary>
		/// Starts at 13 to match the combo box's initial "13 weeks" item; the Weeks setter does not
		/// trigger a refresh.
		/// </summary>
		private int _weeks = 13;
        /// <summary>
        /// Kept after Execute so bqSales_QueryCompleted can read the output parameters; each
        /// RefreshData replaces it, so the handler reads whichever command was built last.
        /// </summary>
        private SqlCommand _query = null;
		#endregion

		#region Windows Form Designer generated data members

		private Panel infoPanel;
		private BackgroundQuery bqSales;
		private XtraGridHelper salesGridHelper;
		private DevExpress.XtraGrid.Views.Grid.GridView salesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn dateGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn quantityGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn salesGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn costGridCol;
		private DevExpress.XtraGrid.Columns.GridColumn grossGridCol;
		private System.ComponentModel.IContainer components;

		#endregion
        private DevExpress.XtraGrid.GridControl salesGrid;
        private DevExpress.XtraGrid.Columns.GridColumn casesGridCol;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraEditors.ComboBoxEdit viewComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;

		#region Public Properties

		/// <summary>
		/// Get/Set the Upc number.
		/// </summary>
		public String Upc
		{
			get { return _upc;}
			set 
			{ 
				_upc = value;
				// Starts a query at once with the current Weeks value, so set Weeks before Upc if
				// both change.
				RefreshData(_upc);
			}
		}

		/// <summary>
		/// Number of weeks to show.
		/// </summary>
		public int Weeks
		{
			get { return _weeks; }
			set { _weeks = value; }
		}
		#endregion
		
		#region Constructor, Destructor and Initializer

		public ItemWeeklySalesGrid()
		{
			InitializeComponent();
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.salesGrid = new DevExpress.XtraGrid.GridControl();
			this.salesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.dateGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.quantityGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.salesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.costGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grossGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.casesGridCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.infoPanel = new System.Windows.Forms.Panel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.viewComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.infoLabel = new DevExpress.XtraEditors.LabelControl();
			this.bqSales = new WELVANIX.UI.BackgroundQuery(this.components);
			this.salesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			((System.ComponentModel.ISupportInitialize)(this.salesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.salesGridView)).BeginInit();
			this.infoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bqSales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.salesGridHelper)).BeginInit();
			this.SuspendLayout();
			// 
			// salesGrid
			// 
			this.salesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.salesGrid.Location = new System.Drawing.Point(0, 0);
			this.salesGrid.MainView = this.salesGridView;
			this.salesGrid.Name = "salesGrid";
			this.salesGrid.Size = new System.Drawing.Size(454, 186);
			this.salesGrid.TabIndex = 1;
			this.salesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salesGridView});
			// 
			// salesGridView
			// 
			this.salesGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.salesGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.salesGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.salesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.salesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateGridCol,
            this.quantityGridCol,
            this.salesGridCol,
            this.costGridCol,
            this.grossGridCol,
            this.casesGridCol});
			this.salesGridView.GridControl = this.salesGrid;
			this.salesGridView.Name = "salesGridView";
			this.salesGridView.OptionsBehavior.Editable = false;
			this.salesGridView.OptionsCustomization.AllowGroup = false;
			this.salesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.salesGridView.OptionsView.ShowFooter = true;
			this.salesGridView.OptionsView.ShowGroupPanel = false;
			this.salesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dateGridCol, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// dateGridCol
			// 
			this.dateGridCol.Caption = "Week";
			this.dateGridCol.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.dateGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateGridCol.FieldName = "Date";
			this.dateGridCol.Name = "dateGridCol";
			this.dateGridCol.Visible = true;
			this.dateGridCol.VisibleIndex = 0;
			// 
			// quantityGridCol
			// 
			this.quantityGridCol.Caption = "Quantity";
			this.quantityGridCol.DisplayFormat.FormatString = "n2";
			this.quantityGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.quantityGridCol.FieldName = "Quantity";
			this.quantityGridCol.Name = "quantityGridCol";
			this.quantityGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:n2}")});
			this.quantityGridCol.Visible = true;
			this.quantityGridCol.VisibleIndex = 1;
			// 
			// salesGridCol
			// 
			this.salesGridCol.Caption = "Sales";
			this.salesGridCol.DisplayFormat.FormatString = "n2";
			this.salesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.salesGridCol.FieldName = "Sales";
			this.salesGridCol.Name = "salesGridCol";
			this.salesGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sales", "{0:n2}")});
			this.salesGridCol.Visible = true;
			this.salesGridCol.VisibleIndex = 3;
			// 
			// costGridCol
			// 
			this.costGridCol.Caption = "Cost";
			this.costGridCol.DisplayFormat.FormatString = "n2";
			this.costGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.costGridCol.FieldName = "Cost";
			this.costGridCol.Name = "costGridCol";
			this.costGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost", "{0:n2}")});
			this.costGridCol.Visible = true;
			this.costGridCol.VisibleIndex = 4;
			// 
			// grossGridCol
			// 
			this.grossGridCol.Caption = "Gross";
			this.grossGridCol.DisplayFormat.FormatString = "n2";
			this.grossGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.grossGridCol.FieldName = "Gross";
			this.grossGridCol.Name = "grossGridCol";
			this.grossGridCol.Visible = true;
			this.grossGridCol.VisibleIndex = 5;
			// 
			// casesGridCol
			// 
			this.casesGridCol.Caption = "Cases";
			this.casesGridCol.DisplayFormat.FormatString = "n2";
			this.casesGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.casesGridCol.FieldName = "Cases";
			this.casesGridCol.Name = "casesGridCol";
			this.casesGridCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cases", "{0:n2}")});
			this.casesGridCol.Visible = true;
			this.casesGridCol.VisibleIndex = 2;
			// 
			// infoPanel
			// 
			this.infoPanel.Controls.Add(this.labelControl1);
			this.infoPanel.Controls.Add(this.viewComboBoxEdit);
			this.infoPanel.Controls.Add(this.infoLabel);
			this.infoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.infoPanel.Location = new System.Drawing.Point(0, 186);
			this.infoPanel.Name = "infoPanel";
			this.infoPanel.Size = new System.Drawing.Size(454, 26);
			this.infoPanel.TabIndex = 2;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Location = new System.Drawing.Point(3, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(33, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Show:";
			// 
			// viewComboBoxEdit
			// 
			this.viewComboBoxEdit.EditValue = "13 weeks";
			this.viewComboBoxEdit.Location = new System.Drawing.Point(40, 3);
			this.viewComboBoxEdit.Name = "viewComboBoxEdit";
			this.viewComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.viewComboBoxEdit.Properties.Items.AddRange(new object[] {
            "13 weeks",
            "26 weeks",
            "1 year",
            "2 years",
            "3 years"});
			this.viewComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.viewComboBoxEdit.Size = new System.Drawing.Size(78, 20);
			this.viewComboBoxEdit.TabIndex = 6;
			this.viewComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.viewComboBoxEdit_SelectedIndexChanged);
			// 
			// infoLabel
			// 
			this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.infoLabel.Location = new System.Drawing.Point(124, 5);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(327, 15);
			this.infoLabel.TabIndex = 4;
			this.infoLabel.Text = "Ready.";
			// 
			// bqSales
			// 
			this.bqSales.ConnectionProfileName = null;
			this.bqSales.ConnectionStringBuilder = null;
			this.bqSales.ErrorsOccurred = false;
			this.bqSales.ParentControl = null;
			this.bqSales.RowCount = 0;
			this.bqSales.SelectCommand = null;
			this.bqSales.Sql = null;
			this.bqSales.ThreadName = "ItemWeeklySalesGridCtrl(bqSales)";
			this.bqSales.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.bqSales_QueryCompleted);
			this.bqSales.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.bqSales_QueryFailed);
			// 
			// salesGridHelper
			// 
			this.salesGridHelper.CurrentLayoutName = null;
			this.salesGridHelper.EmptyGridText = "No sales.";
			this.salesGridHelper.GridControl = this.salesGrid;
			this.salesGridHelper.NamedLayouts = null;
			this.salesGridHelper.PrintHeaderALeft = "Weekly Sales";
			this.salesGridHelper.PrintLandscape = false;
			this.salesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.salesGridHelper.UserConfig = null;
			this.salesGridHelper.CustomHeaderFooter += new System.EventHandler<WELVANIX.UI.CustomHeaderFooterEventArgs>(this.salesGridHelper_CustomHeaderFooter);
			// 
			// ItemWeeklySalesGrid
			// 
			this.Controls.Add(this.salesGrid);
			this.Controls.Add(this.infoPanel);
			this.Name = "ItemWeeklySalesGrid";
			this.Size = new System.Drawing.Size(454, 212);
			((System.ComponentModel.ISupportInitialize)(this.salesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.salesGridView)).EndInit();
			this.infoPanel.ResumeLayout(false);
			this.infoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bqSales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.salesGridHelper)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		#endregion


        #region Public Methods

        /// <summary>
        /// Refresh to data that is already requested for this upc.
        /// </summary>
        public void RefreshData()
        {
            RefreshData(_upc);
        }

        /// <summary>
        /// Cancel the query if it's running.
        /// </summary>
        public void CancelRunningQueries()
        {
            if (bqSales.IsRunning)
                bqSales.CancelImmediately();
        }

        public void RefreshData(string upc)
        {
            _upc = upc;
            // A null or empty UPC returns without querying, leaving the grid's existing rows
            // shown, although _upc has already been overwritten.
            if ((_upc == null) || (_upc == ""))
                return;

            _query = new SqlCommand("s3_dw_item_sales_by_week");
            _query.CommandType = CommandType.StoredProcedure;
            _query.Parameters.AddWithValue("@upc", _upc);
            _query.Parameters.AddWithValue("@storeKey", Settings.Shared.StoreNumber);
            _query.Parameters.AddWithValue("@weeks", _weeks);
            // These two output parameters are filled by the procedure and read in
            // bqSales_QueryCompleted to build the first and last sale text.
            _query.Parameters.Add("@firstSaleDate", SqlDbType.DateTime);
            _query.Parameters["@firstSaleDate"].Direction = ParameterDirection.Output;
            _query.Parameters.Add("@lastSaleDate", SqlDbType.DateTime);
            _query.Parameters["@lastSaleDate"].Direction = ParameterDirection.Output;

            // Runs in the background; results come back through bqSales_QueryCompleted or
            // bqSales_QueryFailed.
            bqSales.Execute(_query, this, "Dw");
        }

        #endregion

		#region Command Handlers

        private void viewComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the combo item order, for example index 2 is "1 year" and gives 52
            // weeks; any other index keeps the old _weeks but still refreshes.
            switch (viewComboBoxEdit.SelectedIndex)
            {
                case 0:
                    _weeks = 13;
                    break;
                case 1:
                    _weeks = 26;
                    break;
                case 2:
                    _weeks = 52;
                    break;
                case 3:
                    _weeks = 104;
                    break;
                case 4:
                    _weeks = 156;
                    break;
            }

            RefreshData();
        }
		#endregion
		#region BackgroundQuery Event Handlers

		private void bqSales_QueryCompleted(object sender, QueryCompletedEventArgs e)
		{
			// Check the tables count
			if (e.DataSet.Tables.Count > 0)
			{
                salesGrid.DataSource = e.DataSet.Tables[0];
				salesGridHelper.EmptyGridText = "No data to display.";

                // A DBNull first sale date gives text such as "13 Weeks: <upc> no sales";
                // otherwise both dates are shown as MM/dd/yyyy.
                if (_query.Parameters["@firstSaleDate"].Value == DBNull.Value)
                    infoLabel.Text = String.Format("{0} Weeks: {1} no sales", _weeks, StringUtils.FormatUpc(_upc));
                else
                    infoLabel.Text = String.Format("{0} Weeks: {1}   First Sale: {2:MM/dd/yyyy}  Last Sale: {3:MM/dd/yyyy}",
                        _weeks, StringUtils.FormatUpc(_upc), _query.Parameters["@firstSaleDate"].Value, _query.Parameters["@lastSaleDate"].Value);
			}
		}

		private void bqSales_QueryFailed(object sender, QueryFailedEventArgs e)
		{
            if (e.Exception is SqlException)
            {
                SqlException sqlException = (e.Exception as SqlException);
                // Only this exact message together with severity class 11 counts as a user cancel;
                // any other exception is reported with the command text.
                if ((sqlException.Message == "Operation cancelled by user.") && (sqlException.Class == 11))
                    return;
            }

			WinFormExceptionHandler.HandleException(AsyncQueryException.Create(e.Exception, e.CommandText, MethodInfo.GetCurrentMethod()));
		}

		#endregion

        private void salesGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            // Puts the formatted UPC and the chosen period on two lines in the printed header.
            e.HeaderCRightText = String.Format("{0}\r\n{1}", StringUtils.FormatUpc(_upc), viewComboBoxEdit.Text);
        }



        public void Clear()
        {
            // Does not reset _upc, so a later RefreshData() reloads the same item.
            salesGrid.DataSource = null;
        }

	}


	/// <summary>
	/// Carries a status message; the parameterless constructor leaves StatusMessage null.
	/// </summary>
	public class StatusChangedEventArgs : EventArgs
	{
		#region Constructors

		public StatusChangedEventArgs()
		{
		}

		public StatusChangedEventArgs(string statusMessage) : this()
		{
			this.StatusMessage = statusMessage;
		}
		#endregion

		private String _statusMessage;
		public String StatusMessage
		{
			get {return _statusMessage;}
			set {_statusMessage = value;}
		}
	}

}
