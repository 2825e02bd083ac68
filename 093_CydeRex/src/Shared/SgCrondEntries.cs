/*
 * Shows an admin the scheduled tasks from the cron web service in a grid, and lets them add, edit
 * and delete them. On load, the endpoint label is filled and RefreshData fetches every entry into
 * a new DataTable bound to the grid. Each row also carries its CronEntry object in a hidden
 * column, so the handlers can get the full entry back. Delete removes a task by name on the server
 * and then reloads. New and the clickable Name cell both open CronEntryForm. After New the list
 * reloads; after an edit the returned values are copied into the row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CydeRex.Shared.Args;
using CydeRex.UI;
using SgCronDService = CydeRex.UI.SgCronDService;

namespace CydeRex.Shared {

	[CaptionAttribute("Scheduled Tasks")]
	[SecurityRoleAttribute("Admin")]
	[SmallImageAttribute("keyboard_key_clock")]
	[StartArgsType(typeof(SgCrondEntriesStartArgs))]
	public class SgCrondEntries : PluginModule {

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem newButton;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private DevExpress.XtraGrid.GridControl entryGrid;
		/// <summary>
		/// Grouped and sorted by Enabled, descending, with all groups expanded. Enabled rows are
		/// drawn bold and disabled rows red.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView entryGridView;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		/// <summary>
		/// Shows "No data to display" when the bound table has no rows.
		/// </summary>
		private XtraGridHelper entryGridHelper;
		private DevExpress.XtraGrid.Columns.GridColumn gcName;
		private DevExpress.XtraGrid.Columns.GridColumn gcEnabled;
		/// <summary>
		/// Shows a null Enabled value as unchecked.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riEnabled;
		private DevExpress.XtraGrid.Columns.GridColumn gcProgram;
		private DevExpress.XtraGrid.Columns.GridColumn gcInterval;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		/// <summary>
		/// Single-click hyperlink editor on the Name column; its OpenLink event opens the edit
		/// dialog.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riName;
		private DevExpress.XtraGrid.Columns.GridColumn gcCommandLine;
		private DevExpress.XtraGrid.Columns.GridColumn gcWorkingDir;
		private DevExpress.XtraGrid.Columns.GridColumn gcMaxRunTime;
		private LabelControl endpointLabel;
		private System.ComponentModel.IContainer components = null;
		
		public SgCrondEntries(SgCrondEntriesStartArgs args) {
			Args = args;
			InitializeComponent();
		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Close();
		}
		 
		private void SgCrondEntries_Load(object sender, EventArgs e) {
			endpointLabel.Text = String.Format("Endpoint: {0}", Settings.Shared.AppServerEndpoint);
			RefreshData();
		}

		/// <summary>
		/// Builds a new table on every call, so any row values changed locally are replaced by the
		/// server's current list.
		/// </summary>
		void RefreshData() {
			using (new CursorChanger()) {
				SgCronDService.SgCronDSvc sgCrondSvc = WsUtils.GetSgCronDService();
				var r = sgCrondSvc.GetCronEntries();
				DataTable tbl = new DataTable();
				tbl.Columns.Add("Name", typeof(String));
				tbl.Columns.Add("Enabled", typeof(bool));
				tbl.Columns.Add("Program", typeof (String));
				tbl.Columns.Add("CommandLine", typeof(String));
				tbl.Columns.Add("WorkingDir", typeof(String));
				tbl.Columns.Add("Interval", typeof(String));
				// No grid column is bound to this field, so the grid does not show it. It keeps
				// the service object so the edit dialog gets the full entry.
				tbl.Columns.Add("CronEntry", typeof(SgCronDService.CronEntry));
				tbl.Columns.Add("MaxRunTime", typeof(Int32));

				// A null or empty Entries array leaves the table with no rows, and the grid shows
				// its empty text.
				if (r.Entries != null && r.Entries.Length > 0) {
					for (int i = 0; i < r.Entries.Length; i++) {
						SgCronDService.CronEntry entry = r.Entries[i];
						DataRow row = tbl.NewRow();
						row["Name"] = entry.Name;
						row["Program"] = entry.Program;
						row["CommandLine"] = entry.CommandLine;
						row["WorkingDir"] = entry.WorkingDir;
						row["Interval"] = entry.Interval;
						row["Enabled"] = entry.Enabled;
						row["MaxRunTime"] = entry.MaxRunTime;
						row["CronEntry"] = entry;
						tbl.Rows.Add(row);
					}
				}
				entryGrid.DataSource = tbl;
			}
		}

		private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			RefreshData();
		}

		private void riName_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
			// A negative handle (no focused data row, such as a group row) returns without setting
			// Handled.
			if (entryGridView.FocusedRowHandle < 0) {
				return;
			}
			DataRow row = entryGridView.GetDataRow(entryGridView.FocusedRowHandle);
			if (row == null) {
				e.Handled = true;
				return;
			}
			SgCronDService.CronEntry entry = row["CronEntry"] as SgCronDService.CronEntry;
		    // The dialog edits the row's CronEntry. The row is changed only when the result is OK.
		    using (CronEntryForm f = new CronEntryForm(entry)) {
		        var r = f.ShowDialog(ParentForm);
		        if (r != System.Windows.Forms.DialogResult.OK) {
		            e.Handled = true;
		            return;
		        }
		        // Name is not copied, so the row keeps its original name.
		        row["Program"] = f.Entry.Program;
		        row["CommandLine"] = f.Entry.CommandLine;
		        row["WorkingDir"] = f.Entry.WorkingDir;
		        row["Interval"] = f.Entry.Interval;
		        row["Enabled"] = f.Entry.Enabled;
		        row["MaxRunTime"] = f.Entry.MaxRunTime;
		        row["CronEntry"] = f.Entry;
		    }
			// Marks the event handled so the hyperlink editor does not run its default open-link
			// action on the cell text.
			e.Handled = true;
		}

		private void deleteButton_ItemClick(object sender, ItemClickEventArgs e) {
			if (entryGridView.FocusedRowHandle < 0) {
				return;
			}
			DataRow row = entryGridView.GetDataRow(entryGridView.FocusedRowHandle);
			if (row == null)
				return;
			// The task name is the only key sent to the service for removal.
			String name = (String)row["Name"];
			String s = String.Format("Delete scheduled task '{0}' ?", name);
			System.Windows.Forms.DialogResult r = Messenger.AskOkCancel(s, ParentForm);
			// Only Cancel aborts; any other answer goes on to delete.
			if (r == System.Windows.Forms.DialogResult.Cancel) 
				return;
			using (new CursorChanger()) {
				SgCronDService.SgCronDSvc sgCrondSvc = WsUtils.GetSgCronDService();
				SgCronDService.RemoveCronEntryRequest rq = new SgCronDService.RemoveCronEntryRequest();
				rq.Name = name;
				var rsp = sgCrondSvc.RemoveCronEntry(rq);
				// On failure the grid is left as it was, and the server's message is shown in the
				// warning.
				if (!rsp.Successful) {
					Messenger.Warn(string.Format("Scheduled task not deleted:\r\n\r\n{0}", rsp.Message), ParentForm);
					return;
				}
				// Reloads from the server so the removed task disappears.
				RefreshData();
			}
		}

	    private void newButton_ItemClick(object sender, ItemClickEventArgs e) {
			SgCronDService.CronEntry entry = new SgCronDService.CronEntry();
			// Starts from a blank CronEntry. Only an OK result triggers a reload.
			CronEntryForm f = new CronEntryForm(entry);
			System.Windows.Forms.DialogResult r = f.ShowDialog(ParentForm);
			if (r != System.Windows.Forms.DialogResult.OK)
				return;
			RefreshData();
		}

		private void entryGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			if (e.Column.Equals(gcProgram)) {
				// Turns a full path such as C:\Tools\run.exe into "run.exe (C:\Tools)". Only the
				// Program column is changed.
				FileInfo fi = new FileInfo(e.Value.ToString());
				e.DisplayText = String.Format("{0} ({1})", fi.Name, fi.DirectoryName);
			}
		}
		#region Dispose
		/// <summary>
		/// The components container holds the bar manager and the grid helper, so they are disposed
		/// here with the control.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.entryGrid = new DevExpress.XtraGrid.GridControl();
            this.entryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcProgram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInterval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCommandLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWorkingDir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaxRunTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.entryGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.endpointLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.riEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEnabled
            // 
            this.gcEnabled.Caption = "Enabled";
            this.gcEnabled.ColumnEdit = this.riEnabled;
            this.gcEnabled.FieldName = "Enabled";
            this.gcEnabled.Name = "gcEnabled";
            this.gcEnabled.OptionsColumn.AllowEdit = false;
            this.gcEnabled.Visible = true;
            this.gcEnabled.VisibleIndex = 0;
            this.gcEnabled.Width = 58;
            // 
            // riEnabled
            // 
            this.riEnabled.AutoHeight = false;
            this.riEnabled.Name = "riEnabled";
            this.riEnabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.newButton,
            this.deleteButton,
            this.refreshButton});
            this.barManager1.MaxItemId = 4;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Id = 1;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 3;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete";
            this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Id = 2;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // entryGrid
            // 
            this.entryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.entryGrid.Location = new System.Drawing.Point(0, 49);
            this.entryGrid.MainView = this.entryGridView;
            this.entryGrid.MenuManager = this.barManager1;
            this.entryGrid.Name = "entryGrid";
            this.entryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riEnabled,
            this.riName});
            this.entryGrid.Size = new System.Drawing.Size(786, 436);
            this.entryGrid.TabIndex = 5;
            this.entryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.entryGridView,
            this.gridView2});
            // 
            // entryGridView
            // 
            this.entryGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcEnabled,
            this.gcProgram,
            this.gcInterval,
            this.gcCommandLine,
            this.gcWorkingDir,
            this.gcMaxRunTime});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.gcEnabled;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.gcEnabled;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = false;
            this.entryGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.entryGridView.GridControl = this.entryGrid;
            this.entryGridView.GroupCount = 1;
            this.entryGridView.Name = "entryGridView";
            this.entryGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.entryGridView.OptionsView.ShowGroupedColumns = true;
            this.entryGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcEnabled, DevExpress.Data.ColumnSortOrder.Descending)});
            this.entryGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.entryGridView_CustomColumnDisplayText);
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.ColumnEdit = this.riName;
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 90;
            // 
            // riName
            // 
            this.riName.AutoHeight = false;
            this.riName.Name = "riName";
            this.riName.SingleClick = true;
            this.riName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riName_OpenLink);
            // 
            // gcProgram
            // 
            this.gcProgram.Caption = "Program";
            this.gcProgram.FieldName = "Program";
            this.gcProgram.Name = "gcProgram";
            this.gcProgram.OptionsColumn.AllowEdit = false;
            this.gcProgram.Visible = true;
            this.gcProgram.VisibleIndex = 3;
            this.gcProgram.Width = 195;
            // 
            // gcInterval
            // 
            this.gcInterval.Caption = "Interval";
            this.gcInterval.FieldName = "Interval";
            this.gcInterval.Name = "gcInterval";
            this.gcInterval.OptionsColumn.AllowEdit = false;
            this.gcInterval.Visible = true;
            this.gcInterval.VisibleIndex = 2;
            this.gcInterval.Width = 81;
            // 
            // gcCommandLine
            // 
            this.gcCommandLine.Caption = "Parameters";
            this.gcCommandLine.FieldName = "CommandLine";
            this.gcCommandLine.Name = "gcCommandLine";
            this.gcCommandLine.OptionsColumn.AllowEdit = false;
            this.gcCommandLine.Visible = true;
            this.gcCommandLine.VisibleIndex = 4;
            this.gcCommandLine.Width = 102;
            // 
            // gcWorkingDir
            // 
            this.gcWorkingDir.Caption = "Working Dir";
            this.gcWorkingDir.FieldName = "WorkingDir";
            this.gcWorkingDir.Name = "gcWorkingDir";
            this.gcWorkingDir.OptionsColumn.AllowEdit = false;
            this.gcWorkingDir.Visible = true;
            this.gcWorkingDir.VisibleIndex = 5;
            this.gcWorkingDir.Width = 147;
            // 
            // gcMaxRunTime
            // 
            this.gcMaxRunTime.Caption = "Max Run Time";
            this.gcMaxRunTime.FieldName = "MaxRunTime";
            this.gcMaxRunTime.Name = "gcMaxRunTime";
            this.gcMaxRunTime.OptionsColumn.AllowEdit = false;
            this.gcMaxRunTime.Visible = true;
            this.gcMaxRunTime.VisibleIndex = 6;
            this.gcMaxRunTime.Width = 92;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.entryGrid;
            this.gridView2.Name = "gridView2";
            // 
            // entryGridHelper
            // 
            this.entryGridHelper.CurrentLayoutName = null;
            this.entryGridHelper.EmptyGridText = "No data to display";
            this.entryGridHelper.GridControl = this.entryGrid;
            this.entryGridHelper.NamedLayouts = null;
            this.entryGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.entryGridHelper.UserConfig = null;
            // 
            // endpointLabel
            // 
            this.endpointLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.endpointLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.endpointLabel.Location = new System.Drawing.Point(0, 26);
            this.endpointLabel.Name = "endpointLabel";
            this.endpointLabel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.endpointLabel.Size = new System.Drawing.Size(786, 23);
            this.endpointLabel.TabIndex = 6;
            this.endpointLabel.Text = "Endpoint: ";
            // 
            // SgCrondEntries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.entryGrid);
            this.Controls.Add(this.endpointLabel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SgCrondEntries";
            this.Size = new System.Drawing.Size(786, 485);
            this.Load += new System.EventHandler(this.SgCrondEntries_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.endpointLabel, 0);
            this.Controls.SetChildIndex(this.entryGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.riEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
