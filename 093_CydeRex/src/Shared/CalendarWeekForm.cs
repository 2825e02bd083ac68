/*
 * Shows a modal dialog for picking a sales week from the date_dim table of the "Dw" database
 * connection. On load it fills the year list newest first, selects the current calendar year if it
 * is listed, and loads that year's weeks into the left grid. Clicking a year reloads the weeks.
 * Focusing a week row stores its start and end calendar dates and loads the events that touch that
 * week into the right grid. Double-clicking a row, clicking its week number link or pressing OK
 * closes the dialog with OK, and the caller then reads the public properties, which describe the
 * focused row.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using WELVANIX.Data;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace CydeRex.Shared {
	public class CalendarWeekForm : Form {
		/// <summary>
		/// Set only when a week row gains focus, so they stay DateTime.MinValue until then.
		/// </summary>
		private DateTime _startDate;
		private DateTime _endDate;

		#region Controls
		private DevExpress.XtraGrid.GridControl grdWeeks;
		private DevExpress.XtraGrid.Views.Grid.GridView grdWeeksView1;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraGrid.GridControl grdEvents;
		private DevExpress.XtraGrid.Views.Grid.GridView grdEventsView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private DevExpress.XtraEditors.ListBoxControl lstYear;
		private DevExpress.XtraGrid.Columns.GridColumn gcWeek;
		private DevExpress.XtraGrid.Columns.GridColumn gcStartDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcEndDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcQuarter;
		private DevExpress.XtraGrid.Columns.GridColumn gcPeriod;
		private DevExpress.XtraGrid.Columns.GridColumn gcYear;
		private DevExpress.XtraGrid.Columns.GridColumn eventDescriptionCol;
		private DevExpress.XtraGrid.Columns.GridColumn eventEffDate;
		private DevExpress.XtraGrid.Columns.GridColumn Exp;
		private DevExpress.XtraGrid.Columns.GridColumn eventStoreCol;
		private WELVANIX.UI.Controls.XtraGridHelper grdWeeksHelper;
		private WELVANIX.UI.Controls.XtraGridHelper grdEventsHelper;
		private DevExpress.XtraGrid.Columns.GridColumn eventShortNameCol;
		private LabelControl labelControl1;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gcStartDay;
		private DevExpress.XtraGrid.Columns.GridColumn gcEndDay;
		#endregion

		/// <summary>
		/// Parses the selected list item's text, so it needs a selected index of 0 or more.
		/// </summary>
		public int Year {
			get { return int.Parse(lstYear.Items[lstYear.SelectedIndex].ToString()); }
		}

		/// <summary>
		/// Returns 1 when no data row is focused; the cast needs sales_week to come back as an int.
		/// </summary>
		public int Week {
			get {
				int retVal = 1;
				if (grdWeeksView1.FocusedRowHandle >= 0) {
					retVal = (int)grdWeeksView1.GetRowCellValue(grdWeeksView1.FocusedRowHandle, gcWeek);
				}

				return retVal;
			}
		}

		/// <summary>
		/// Joins the trimmed display text of the start and end cells with " to ", and returns an
		/// empty string when no row is focused.
		/// </summary>
		public string DateRangeText {
			get {
				StringBuilder retVal = new StringBuilder();
				if (grdWeeksView1.FocusedRowHandle >= 0) {
					retVal.Append(grdWeeksView1.GetRowCellDisplayText(grdWeeksView1.FocusedRowHandle, gcStartDate).Trim());
					retVal.Append(" to ");
					retVal.Append(grdWeeksView1.GetRowCellDisplayText(grdWeeksView1.FocusedRowHandle, gcEndDate).Trim());
				}

				return retVal.ToString();
			}
		}

		/// <summary>
		/// Returns 0 when no row is focused; like Week, the cast needs sales_period to be an int.
		/// </summary>
		public int FiscalPeriod {
			get {
				int retVal = 0;
				if (grdWeeksView1.FocusedRowHandle >= 0) {
					retVal = (int)grdWeeksView1.GetRowCellValue(grdWeeksView1.FocusedRowHandle, gcPeriod);
				}

				return retVal;
			}
		}

		public DateTime StartDate {
			get { return _startDate; }
		}

		public DateTime EndDate {
			get { return _endDate; }
		}

		public CalendarWeekForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Runs once from the Load handler and hands its open connection to LoadYear, so the year
		/// list and the first week list share one connection.
		/// </summary>
		private void LoadData() {
			string connectString = DataController.ConnectionProfile.Connections["Dw"].ConnectString;
			using (SqlConnection cn = new SqlConnection(connectString)) {
				cn.Open();

				// Clearing removes the design-time "2004" item before the database years are
				// added.
				lstYear.Items.Clear();
				SqlCommand cmd = new SqlCommand("select distinct sales_year from date_dim where sales_year > 0 order by sales_year DESC", cn);
				using (SqlDataReader sqlReader = cmd.ExecuteReader()) {
					while (sqlReader.Read()) {
						int pos = sqlReader.GetInt32(0);
						lstYear.Items.Add(pos);
					}
				}

				// Items hold ints, so they are matched to the current year by their string forms.
				for (int i = 0; i < lstYear.Items.Count; i++) {
					if (lstYear.Items[i].ToString() == DateTime.Now.Year.ToString()) {
						lstYear.SelectedIndex = i;
						break;
					}
				}

				LoadYear(cn);
			}
		}

		/// <summary>
		/// Joins date_dim to itself, pairing each week's day-1 row with its day-7 row in the same
		/// sales year and week. This gives one row per week with its start and end text, date keys,
		/// calendar dates and day names. The inner join leaves out a week that lacks either of
		/// those rows.
		/// </summary>
		private void LoadYear(SqlConnection cn) {
			int year = int.Parse(lstYear.Items[lstYear.SelectedIndex].ToString());
			string sql = @"
				select
					dd.sales_week,
					rtrim(dd.date_month_text) as start_date,
					rtrim(dd2.date_month_text) as end_date,
					dd.date_key as start_date_key,
					dd2.date_key as end_date_key,
					dd.sales_period,
					dd.sales_quarter,
					dd.calendar_date AS start_cal_date,
					dd2.calendar_date AS end_cal_date,
					RTRIM(LTRIM(dd.day_of_week)) AS start_day,
					RTRIM(LTRIM(dd2.day_of_week)) AS end_day
				from
					date_dim dd
				inner join date_dim dd2 on
					dd2.sales_year = dd.sales_year
					and dd2.sales_week = dd.sales_week
				where
					dd.sales_year = @year
					and dd.day_in_sales_week = 1
					and dd2.day_in_sales_week = 7
				order by
					dd.sales_week";

			SqlCommand cmd = new SqlCommand(sql, cn);
			cmd.Parameters.AddWithValue("@year", year);
			SqlDataAdapter ad = new SqlDataAdapter(cmd);
			DataTable dt = new DataTable();
			ad.Fill(dt);

			grdWeeks.DataSource = dt;
		}

		/// <summary>
		/// Opens a new connection for each click and reloads the weeks for the selected year.
		/// </summary>
		private void lstYear_Click(object sender, System.EventArgs e) {
			string connectString = DataController.ConnectionProfile.Connections["Dw"].ConnectString;
			using (SqlConnection cn = new SqlConnection(connectString)) {
				cn.Open();
				LoadYear(cn);
			}
		}

		private void grdWeeksView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Negative handles mean no data row, so the events grid keeps its last contents.
            if (e.FocusedRowHandle < 0) return;

            string connectString = DataController.ConnectionProfile.Connections["Dw"].ConnectString;
			using (SqlConnection cn = new SqlConnection(connectString)) {
				DataRow dr = grdWeeksView1.GetDataRow(grdWeeksView1.FocusedRowHandle);
				int startDateKey = (int)dr["start_date_key"];
				int endDateKey = (int)dr["end_date_key"];
				// The dates are stored before the query runs, so StartDate and EndDate follow the
				// focused row.
				_startDate = (DateTime)dr["start_cal_date"];
				_endDate = (DateTime)dr["end_cal_date"];

				// An event matches when its effective key or its expiration key falls between the
				// week's first and last date keys.
				string sql = @"
				select
					ec.*
                    ,sd.short_name
				from
					event_calendar_dim ec
                inner join store_dim sd ON
                    sd.store_key = ec.store_key
				where
					effective_date_key between @eff and @exp
					OR expiration_date_key between @eff and @exp
				order by
					effective_date_key,
					expiration_date_key";

				SqlCommand cmd = new SqlCommand(sql, cn);
				cmd.Parameters.AddWithValue("@eff", startDateKey);
				cmd.Parameters.AddWithValue("@exp", endDateKey);
				SqlDataAdapter ad = new SqlDataAdapter(cmd);
				DataTable eventsTable = new DataTable();
				// The connection was never opened here; SqlDataAdapter.Fill opens a closed
				// connection and closes it again.
				ad.Fill(eventsTable);

				grdEvents.DataSource = eventsTable;
			}
		}

		private void grdWeeksView1_DoubleClick(object sender, System.EventArgs e) {
            if (grdWeeksView1.FocusedRowHandle < 0) return;

            DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// btnOK already carries DialogResult.OK, so the form closes without any code here.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e) {
		}

		private void CalendarWeekForm_Load(object sender, System.EventArgs e) {
			LoadData();
		}

		/// <summary>
		/// The week column uses this single-click link editor, so clicking a week number accepts
		/// the dialog just like a double-click.
		/// </summary>
		private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e) {
            if (grdWeeksView1.FocusedRowHandle < 0) return;

            DialogResult = DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing) {
			// Disposing components also disposes both grid helpers, which were created with that
			// container.
			if (disposing) {
				if (components != null) {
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
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarWeekForm));
			this.grdWeeks = new DevExpress.XtraGrid.GridControl();
			this.grdWeeksView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcWeek = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.gcStartDay = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEndDay = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcQuarter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcYear = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.grdEvents = new DevExpress.XtraGrid.GridControl();
			this.grdEventsView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.eventDescriptionCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.eventStoreCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.eventEffDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Exp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.eventShortNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lstYear = new DevExpress.XtraEditors.ListBoxControl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grdWeeksHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.grdEventsHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grdWeeks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeeksView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEventsView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeeksHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEventsHelper)).BeginInit();
			this.SuspendLayout();
			// 
			// grdWeeks
			// 
			this.grdWeeks.Location = new System.Drawing.Point(50, 30);
			this.grdWeeks.MainView = this.grdWeeksView1;
			this.grdWeeks.Name = "grdWeeks";
			this.grdWeeks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
			this.grdWeeks.Size = new System.Drawing.Size(374, 452);
			this.grdWeeks.TabIndex = 1;
			this.grdWeeks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdWeeksView1});
			// 
			// grdWeeksView1
			// 
			this.grdWeeksView1.ColumnPanelRowHeight = 30;
			this.grdWeeksView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcWeek,
            this.gcStartDay,
            this.gcStartDate,
            this.gcEndDay,
            this.gcEndDate,
            this.gcPeriod,
            this.gcQuarter,
            this.gcYear});
			this.grdWeeksView1.GridControl = this.grdWeeks;
			this.grdWeeksView1.Name = "grdWeeksView1";
			this.grdWeeksView1.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdWeeksView1.OptionsCustomization.AllowGroup = false;
			this.grdWeeksView1.OptionsMenu.EnableColumnMenu = false;
			this.grdWeeksView1.OptionsMenu.EnableFooterMenu = false;
			this.grdWeeksView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdWeeksView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdWeeksView1.OptionsView.ShowAutoFilterRow = true;
			this.grdWeeksView1.OptionsView.ShowGroupPanel = false;
			this.grdWeeksView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdWeeksView1_FocusedRowChanged);
			this.grdWeeksView1.DoubleClick += new System.EventHandler(this.grdWeeksView1_DoubleClick);
			// 
			// gcWeek
			// 
			this.gcWeek.AppearanceCell.Options.UseTextOptions = true;
			this.gcWeek.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcWeek.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcWeek.AppearanceHeader.Options.UseFont = true;
			this.gcWeek.AppearanceHeader.Options.UseTextOptions = true;
			this.gcWeek.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcWeek.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcWeek.Caption = "Week";
			this.gcWeek.ColumnEdit = this.repositoryItemHyperLinkEdit1;
			this.gcWeek.FieldName = "sales_week";
			this.gcWeek.Name = "gcWeek";
			this.gcWeek.Visible = true;
			this.gcWeek.VisibleIndex = 0;
			this.gcWeek.Width = 50;
			// 
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			this.repositoryItemHyperLinkEdit1.SingleClick = true;
			this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
			// 
			// gcStartDay
			// 
			this.gcStartDay.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcStartDay.AppearanceHeader.Options.UseFont = true;
			this.gcStartDay.AppearanceHeader.Options.UseTextOptions = true;
			this.gcStartDay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcStartDay.Caption = "Start Day";
			this.gcStartDay.FieldName = "start_day";
			this.gcStartDay.Name = "gcStartDay";
			this.gcStartDay.OptionsColumn.AllowEdit = false;
			this.gcStartDay.Visible = true;
			this.gcStartDay.VisibleIndex = 1;
			this.gcStartDay.Width = 46;
			// 
			// gcStartDate
			// 
			this.gcStartDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcStartDate.AppearanceHeader.Options.UseFont = true;
			this.gcStartDate.AppearanceHeader.Options.UseTextOptions = true;
			this.gcStartDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcStartDate.Caption = "Start Date";
			this.gcStartDate.FieldName = "start_date";
			this.gcStartDate.Name = "gcStartDate";
			this.gcStartDate.OptionsColumn.AllowEdit = false;
			this.gcStartDate.Visible = true;
			this.gcStartDate.VisibleIndex = 2;
			this.gcStartDate.Width = 46;
			// 
			// gcEndDay
			// 
			this.gcEndDay.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcEndDay.AppearanceHeader.Options.UseFont = true;
			this.gcEndDay.AppearanceHeader.Options.UseTextOptions = true;
			this.gcEndDay.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcEndDay.Caption = "End Day";
			this.gcEndDay.FieldName = "end_day";
			this.gcEndDay.Name = "gcEndDay";
			this.gcEndDay.OptionsColumn.AllowEdit = false;
			this.gcEndDay.Visible = true;
			this.gcEndDay.VisibleIndex = 3;
			this.gcEndDay.Width = 46;
			// 
			// gcEndDate
			// 
			this.gcEndDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcEndDate.AppearanceHeader.Options.UseFont = true;
			this.gcEndDate.AppearanceHeader.Options.UseTextOptions = true;
			this.gcEndDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcEndDate.Caption = "End Date";
			this.gcEndDate.FieldName = "end_date";
			this.gcEndDate.Name = "gcEndDate";
			this.gcEndDate.OptionsColumn.AllowEdit = false;
			this.gcEndDate.Visible = true;
			this.gcEndDate.VisibleIndex = 4;
			this.gcEndDate.Width = 46;
			// 
			// gcPeriod
			// 
			this.gcPeriod.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcPeriod.AppearanceHeader.Options.UseFont = true;
			this.gcPeriod.AppearanceHeader.Options.UseTextOptions = true;
			this.gcPeriod.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcPeriod.Caption = "Period";
			this.gcPeriod.FieldName = "sales_period";
			this.gcPeriod.Name = "gcPeriod";
			this.gcPeriod.OptionsColumn.AllowEdit = false;
			this.gcPeriod.Visible = true;
			this.gcPeriod.VisibleIndex = 5;
			this.gcPeriod.Width = 51;
			// 
			// gcQuarter
			// 
			this.gcQuarter.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcQuarter.AppearanceHeader.Options.UseFont = true;
			this.gcQuarter.AppearanceHeader.Options.UseTextOptions = true;
			this.gcQuarter.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcQuarter.Caption = "Quarter";
			this.gcQuarter.FieldName = "sales_quarter";
			this.gcQuarter.Name = "gcQuarter";
			this.gcQuarter.OptionsColumn.AllowEdit = false;
			this.gcQuarter.Visible = true;
			this.gcQuarter.VisibleIndex = 6;
			this.gcQuarter.Width = 68;
			// 
			// gcYear
			// 
			this.gcYear.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gcYear.AppearanceHeader.Options.UseFont = true;
			this.gcYear.AppearanceHeader.Options.UseTextOptions = true;
			this.gcYear.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gcYear.Caption = "Year";
			this.gcYear.FieldName = "sales_year";
			this.gcYear.Name = "gcYear";
			this.gcYear.OptionsColumn.AllowEdit = false;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(729, 490);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(814, 490);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// grdEvents
			// 
			this.grdEvents.Location = new System.Drawing.Point(430, 30);
			this.grdEvents.MainView = this.grdEventsView1;
			this.grdEvents.Name = "grdEvents";
			this.grdEvents.Size = new System.Drawing.Size(459, 452);
			this.grdEvents.TabIndex = 5;
			this.grdEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdEventsView1});
			// 
			// grdEventsView1
			// 
			this.grdEventsView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.eventDescriptionCol,
            this.eventStoreCol,
            this.eventEffDate,
            this.Exp,
            this.eventShortNameCol});
			this.grdEventsView1.GridControl = this.grdEvents;
			this.grdEventsView1.Name = "grdEventsView1";
			this.grdEventsView1.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdEventsView1.OptionsBehavior.Editable = false;
			this.grdEventsView1.OptionsCustomization.AllowGroup = false;
			this.grdEventsView1.OptionsMenu.EnableColumnMenu = false;
			this.grdEventsView1.OptionsMenu.EnableFooterMenu = false;
			this.grdEventsView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdEventsView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdEventsView1.OptionsView.ShowAutoFilterRow = true;
			this.grdEventsView1.OptionsView.ShowGroupPanel = false;
			// 
			// eventDescriptionCol
			// 
			this.eventDescriptionCol.Caption = "Event";
			this.eventDescriptionCol.FieldName = "event_description";
			this.eventDescriptionCol.Name = "eventDescriptionCol";
			this.eventDescriptionCol.Visible = true;
			this.eventDescriptionCol.VisibleIndex = 0;
			this.eventDescriptionCol.Width = 193;
			// 
			// eventStoreCol
			// 
			this.eventStoreCol.Caption = "Store";
			this.eventStoreCol.FieldName = "store_key";
			this.eventStoreCol.Name = "eventStoreCol";
			this.eventStoreCol.Width = 48;
			// 
			// eventEffDate
			// 
			this.eventEffDate.Caption = "Eff";
			this.eventEffDate.FieldName = "effective_date_key";
			this.eventEffDate.Name = "eventEffDate";
			this.eventEffDate.Visible = true;
			this.eventEffDate.VisibleIndex = 2;
			this.eventEffDate.Width = 63;
			// 
			// Exp
			// 
			this.Exp.Caption = "Exp";
			this.Exp.FieldName = "expiration_date_key";
			this.Exp.Name = "Exp";
			this.Exp.Visible = true;
			this.Exp.VisibleIndex = 3;
			this.Exp.Width = 58;
			// 
			// eventShortNameCol
			// 
			this.eventShortNameCol.Caption = "Store";
			this.eventShortNameCol.CustomizationCaption = "Store (Short Name)";
			this.eventShortNameCol.FieldName = "short_name";
			this.eventShortNameCol.Name = "eventShortNameCol";
			this.eventShortNameCol.Visible = true;
			this.eventShortNameCol.VisibleIndex = 1;
			this.eventShortNameCol.Width = 86;
			// 
			// lstYear
			// 
			this.lstYear.ColumnWidth = 35;
			this.lstYear.ItemHeight = 15;
			this.lstYear.Items.AddRange(new object[] {
            "2004"});
			this.lstYear.Location = new System.Drawing.Point(12, 30);
			this.lstYear.MultiColumn = true;
			this.lstYear.Name = "lstYear";
			this.lstYear.Size = new System.Drawing.Size(32, 452);
			this.lstYear.TabIndex = 7;
			this.lstYear.Click += new System.EventHandler(this.lstYear_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 15);
			this.label1.TabIndex = 6;
			this.label1.Text = "Year";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(50, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(188, 15);
			this.label2.TabIndex = 0;
			this.label2.Text = "Week ";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(427, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 15);
			this.label3.TabIndex = 4;
			this.label3.Text = "Events";
			// 
			// grdWeeksHelper
			// 
			this.grdWeeksHelper.CurrentLayoutName = null;
			this.grdWeeksHelper.EmptyGridText = "No data to display";
			this.grdWeeksHelper.GridControl = this.grdWeeks;
			this.grdWeeksHelper.NamedLayouts = null;
			this.grdWeeksHelper.PrintLandscape = false;
			this.grdWeeksHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.grdWeeksHelper.UserConfig = null;
			// 
			// grdEventsHelper
			// 
			this.grdEventsHelper.CurrentLayoutName = null;
			this.grdEventsHelper.EmptyGridText = "No data to display";
			this.grdEventsHelper.GridControl = this.grdEvents;
			this.grdEventsHelper.NamedLayouts = null;
			this.grdEventsHelper.PrintLandscape = false;
			this.grdEventsHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.grdEventsHelper.UserConfig = null;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelControl1.Appearance.BorderColor = System.Drawing.Color.Olive;
			this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
			this.labelControl1.Appearance.Options.UseBackColor = true;
			this.labelControl1.Appearance.Options.UseBorderColor = true;
			this.labelControl1.Appearance.Options.UseImage = true;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl1.Location = new System.Drawing.Point(82, 488);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.labelControl1.Size = new System.Drawing.Size(299, 22);
			this.labelControl1.TabIndex = 8;
			this.labelControl1.Text = "You can double-click to select a week, or click the week #";
			// 
			// CalendarWeekForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(901, 523);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.grdEvents);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lstYear);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grdWeeks);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalendarWeekForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sales Calendar";
			this.Load += new System.EventHandler(this.CalendarWeekForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdWeeks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeeksView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEventsView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeeksHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEventsHelper)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
