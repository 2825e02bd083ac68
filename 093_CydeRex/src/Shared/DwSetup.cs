/*
 * Edits store-close time windows and the rows of the dw_param table in the "Dw" database. On load,
 * the time editors are filled from shared settings and the grid from a query, and then IsDirty is
 * cleared. Later changes to the two editable time editors or to grid values set IsDirty. Save
 * writes the four times to Settings.Shared and persists them, then commits any open grid edit and
 * writes each row's value back through DwParamService. When the store type is ChainHq, editing and
 * saving are switched off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using CydeRex.Dw.Biz;
using CydeRex.Dw.Dal.EntityClasses;

namespace CydeRex.Shared
{
	[SmallImage("data_16x16")]
	[Caption("Dw Setup")]
	[RequiresSuperUser(true)]
	[SecurityRole("Setup")]
	[StartArgsType(typeof(Args.DwSetupStargArgs))]
	public class DwSetup : WELVANIX.UI.PluginModule
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem saveButton;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.TimeEdit beforeMidnightStartTime;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TimeEdit beforeMidnightEndTime;
		private DevExpress.XtraEditors.TimeEdit afterMidnightEndTime;
		private DevExpress.XtraEditors.TimeEdit afterMidnightStartTime;
		#region Designer variables
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Attached to dwParamGrid, with empty-grid text and print margins set in
		/// InitializeComponent.
		/// </summary>
		private XtraGridHelper storeGridHelper;
		private DevExpress.XtraEditors.GroupControl dwParamGroup;
		private DevExpress.XtraGrid.GridControl dwParamGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView dwParamGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcParamName;
		private DevExpress.XtraGrid.Columns.GridColumn gcParamValue;
		/// <summary>
		/// Default value editor, limited to 255 characters.
		/// </summary>
		private RepositoryItemTextEdit riParamValue;
		/// <summary>
		/// Masked editor, which dwParamGridView_CustomRowCellEdit swaps in for password rows.
		/// </summary>
		private RepositoryItemTextEdit riPasswordParamValue;
		#endregion
		//---------------------------------------------------------------------

		public DwSetup(Args.DwSetupStargArgs args)
		{
			InitializeComponent();
			this.Args = args;
		}
		//---------------------------------------------------------------------

		private void StoreList_Load(object sender, EventArgs e)
		{
			// ChainHq stores get a view-only screen: Save is disabled and no editor accepts input.
			if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
			{
				saveButton.Enabled = false;
				beforeMidnightEndTime.Properties.ReadOnly = true;
				beforeMidnightStartTime.Properties.ReadOnly = true;
				afterMidnightEndTime.Properties.ReadOnly = true;
				afterMidnightStartTime.Properties.ReadOnly = true;
				this.dwParamGridView.OptionsBehavior.Editable = false;
			}

			beforeMidnightStartTime.Time = Settings.Shared.Dw_StoreClose_BeforeMidnightStartTime;
			// The before-midnight window always ends at 23:59:59 and the after-midnight window
			// always starts at 00:00:00, so Save writes these fixed bounds back. With a start of
			// 22:00 and an end of 02:00, the windows are 22:00–23:59:59 and 00:00–02:00.
			beforeMidnightEndTime.Time = new DateTime(1990, 1, 1, 23, 59, 59);
			afterMidnightStartTime.Time = new DateTime(1990, 1, 1, 00, 00, 00);
			afterMidnightEndTime.Time = Settings.Shared.Dw_StoreClose_AfterMidnightEndTime;

			RefreshParams();
			// Setting the editor times above raises EditValueChanged, which marks the screen
			// dirty, so the flag is reset once loading ends.
			IsDirty = false;
		}
		//---------------------------------------------------------------------

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (IsDirty)
			{
				// Cancel keeps the screen open, and No closes it without saving.
				DialogResult result = Messenger.AskYesNoCancel("Save changes?", ParentForm);
				if (result == DialogResult.Cancel) return;
				if (result == DialogResult.Yes) Save();
			}


			Close();
		}
		//---------------------------------------------------------------------

		private void Save()
		{
			using (new CursorChanger())
			{
				Settings.Shared.Dw_StoreClose_BeforeMidnightStartTime = beforeMidnightStartTime.Time;
				Settings.Shared.Dw_StoreClose_BeforeMidnightEndTime = beforeMidnightEndTime.Time;
				Settings.Shared.Dw_StoreClose_AfterMidnightStartTime = afterMidnightStartTime.Time;
				Settings.Shared.Dw_StoreClose_AfterMidnightEndTime = afterMidnightEndTime.Time;

				CydeRex.Settings.Save(Settings.Shared, this.Caption, null);

				#region Prepare Params
				// Pushes the cell being edited into the bound DataTable; without this, the last
				// typed value would be missing from the rows read below.
				this.dwParamGridView.CloseEditor();
				this.dwParamGridView.UpdateCurrentRow();

				DwParamService svc = new DwParamService();
				DataTable dt = this.dwParamGrid.DataSource as DataTable;
				foreach (DataRow row in dt.Rows)
				{
					// Formatting with "{0}" turns a null or DBNull cell into an empty string.
					string paramName = string.Format("{0}", row["param_name"]);
					string paramValue = string.Format("{0}", row["param_value"]);
					// Each row is looked up by name and saved separately, so there is one fetch
					// and one save per parameter.
					DwParamEntity entity = svc.GetBy(paramName);
					entity.ParamValue = paramValue;
					svc.SaveEntity(entity);
				}

				#endregion

				// Cleared only after both the settings and every parameter row have been written.
				IsDirty = false;
			}
		}
		//---------------------------------------------------------------------

		private void saveButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Save();
		}
		//---------------------------------------------------------------------

		#region Methods

		private void RefreshParams()
		{
			using (new CursorChanger())
			{
				// Loads every column, but the grid shows only param_name and param_value, sorted
				// by name.
				DataTable dt = this.ExecuteDataTable("Dw", CommandType.Text,
				   "SELECT * FROM dw_param");
				dwParamGrid.DataSource = dt;
			}
		}

		//---------------------------------------------------------------------

		#endregion

		private void dwParamGridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			// Only the value column gets a per-row editor.
			if (e.Column.FieldName != "param_value") return;
			GridView gv = sender as GridView;
			string paramName = gv.GetRowCellValue(e.RowHandle, gv.Columns["param_name"]).ToString();

			// The dw_pwd and source_pwd rows are shown masked, and every other row uses the plain
			// editor.
			switch (paramName)
			{
				case "dw_pwd":
					e.RepositoryItem = this.riPasswordParamValue;
					break;
				case "source_pwd":
					e.RepositoryItem = this.riPasswordParamValue;
					break;
				default:
					e.RepositoryItem = this.riParamValue;
					break;
			}
		}

		/// <summary>
		/// Both value editors and the two editable time editors share this handler. Grid edits and
		/// time changes set IsDirty.
		/// </summary>
		private void paramValue_EditValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}
		//---------------------------------------------------------------------

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Docks the time group at the bottom and the parameter grid to fill the rest, and wires
		/// the toolbar buttons, the Load handler, the per-cell editor choice and the
		/// change-tracking handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.saveButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.afterMidnightEndTime = new DevExpress.XtraEditors.TimeEdit();
			this.afterMidnightStartTime = new DevExpress.XtraEditors.TimeEdit();
			this.beforeMidnightEndTime = new DevExpress.XtraEditors.TimeEdit();
			this.beforeMidnightStartTime = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.storeGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.dwParamGrid = new DevExpress.XtraGrid.GridControl();
			this.dwParamGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcParamName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcParamValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riParamValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.riPasswordParamValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.dwParamGroup = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.afterMidnightEndTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.afterMidnightStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beforeMidnightEndTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.beforeMidnightStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riParamValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riPasswordParamValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGroup)).BeginInit();
			this.dwParamGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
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
			this.saveButton});
			this.barManager1.MaxItemId = 2;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Tools";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
			this.closeButton.Glyph = CydeRex.UI.Properties.Resources.navigate_close;
			this.closeButton.Id = 0;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// saveButton
			// 
			this.saveButton.Caption = "Save";
			this.saveButton.Glyph = CydeRex.UI.Properties.Resources.disk_blue;
			this.saveButton.Id = 1;
			this.saveButton.Name = "saveButton";
			this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.afterMidnightEndTime);
			this.groupControl2.Controls.Add(this.afterMidnightStartTime);
			this.groupControl2.Controls.Add(this.beforeMidnightEndTime);
			this.groupControl2.Controls.Add(this.beforeMidnightStartTime);
			this.groupControl2.Controls.Add(this.labelControl4);
			this.groupControl2.Controls.Add(this.labelControl3);
			this.groupControl2.Controls.Add(this.labelControl2);
			this.groupControl2.Controls.Add(this.labelControl1);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl2.Location = new System.Drawing.Point(0, 469);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(896, 87);
			this.groupControl2.TabIndex = 7;
			this.groupControl2.Text = "Store Close Times";
			// 
			// afterMidnightEndTime
			// 
			this.afterMidnightEndTime.EditValue = new System.DateTime(2009, 10, 29, 2, 0, 0, 0);
			this.afterMidnightEndTime.Location = new System.Drawing.Point(381, 52);
			this.afterMidnightEndTime.MenuManager = this.barManager1;
			this.afterMidnightEndTime.Name = "afterMidnightEndTime";
			this.afterMidnightEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.afterMidnightEndTime.Size = new System.Drawing.Size(100, 20);
			this.afterMidnightEndTime.TabIndex = 7;
			this.afterMidnightEndTime.EditValueChanged += new System.EventHandler(this.paramValue_EditValueChanged);
			// 
			// afterMidnightStartTime
			// 
			this.afterMidnightStartTime.EditValue = new System.DateTime(2009, 10, 29, 0, 0, 0, 0);
			this.afterMidnightStartTime.Location = new System.Drawing.Point(259, 52);
			this.afterMidnightStartTime.MenuManager = this.barManager1;
			this.afterMidnightStartTime.Name = "afterMidnightStartTime";
			this.afterMidnightStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.afterMidnightStartTime.Properties.ReadOnly = true;
			this.afterMidnightStartTime.Size = new System.Drawing.Size(100, 20);
			this.afterMidnightStartTime.TabIndex = 6;
			// 
			// beforeMidnightEndTime
			// 
			this.beforeMidnightEndTime.EditValue = new System.DateTime(2009, 10, 29, 23, 59, 59, 0);
			this.beforeMidnightEndTime.Location = new System.Drawing.Point(138, 52);
			this.beforeMidnightEndTime.MenuManager = this.barManager1;
			this.beforeMidnightEndTime.Name = "beforeMidnightEndTime";
			this.beforeMidnightEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beforeMidnightEndTime.Properties.ReadOnly = true;
			this.beforeMidnightEndTime.Size = new System.Drawing.Size(100, 20);
			this.beforeMidnightEndTime.TabIndex = 5;
			// 
			// beforeMidnightStartTime
			// 
			this.beforeMidnightStartTime.EditValue = new System.DateTime(2009, 10, 29, 22, 0, 0, 0);
			this.beforeMidnightStartTime.Location = new System.Drawing.Point(14, 52);
			this.beforeMidnightStartTime.MenuManager = this.barManager1;
			this.beforeMidnightStartTime.Name = "beforeMidnightStartTime";
			this.beforeMidnightStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beforeMidnightStartTime.Size = new System.Drawing.Size(100, 20);
			this.beforeMidnightStartTime.TabIndex = 4;
			this.beforeMidnightStartTime.EditValueChanged += new System.EventHandler(this.paramValue_EditValueChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(365, 55);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(10, 13);
			this.labelControl4.TabIndex = 3;
			this.labelControl4.Text = "to";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(120, 56);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(10, 13);
			this.labelControl3.TabIndex = 2;
			this.labelControl3.Text = "to";
			// 
			// labelControl2
			// 
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.LineVisible = true;
			this.labelControl2.Location = new System.Drawing.Point(259, 36);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(222, 13);
			this.labelControl2.TabIndex = 1;
			this.labelControl2.Text = "After Midnight";
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(14, 36);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(224, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Before Midnight";
			// 
			// storeGridHelper
			// 
			this.storeGridHelper.CurrentLayoutName = null;
			this.storeGridHelper.EmptyGridText = "No data to display";
			this.storeGridHelper.GridControl = this.dwParamGrid;
			this.storeGridHelper.NamedLayouts = null;
			this.storeGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.storeGridHelper.UserConfig = null;
			// 
			// dwParamGrid
			// 
			this.dwParamGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dwParamGrid.Location = new System.Drawing.Point(2, 22);
			this.dwParamGrid.MainView = this.dwParamGridView;
			this.dwParamGrid.MenuManager = this.barManager1;
			this.dwParamGrid.Name = "dwParamGrid";
			this.dwParamGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.riParamValue,
			this.riPasswordParamValue});
			this.dwParamGrid.Size = new System.Drawing.Size(892, 419);
			this.dwParamGrid.TabIndex = 0;
			this.dwParamGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.dwParamGridView});
			// 
			// dwParamGridView
			// 
			this.dwParamGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcParamName,
			this.gcParamValue});
			this.dwParamGridView.GridControl = this.dwParamGrid;
			this.dwParamGridView.Name = "dwParamGridView";
			this.dwParamGridView.OptionsView.ShowGroupPanel = false;
			this.dwParamGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcParamName, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.dwParamGridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.dwParamGridView_CustomRowCellEdit);
			// 
			// gcParamName
			// 
			this.gcParamName.Caption = "Param Name";
			this.gcParamName.FieldName = "param_name";
			this.gcParamName.Name = "gcParamName";
			this.gcParamName.OptionsColumn.AllowEdit = false;
			this.gcParamName.Visible = true;
			this.gcParamName.VisibleIndex = 0;
			this.gcParamName.Width = 197;
			// 
			// gcParamValue
			// 
			this.gcParamValue.Caption = "Param Value";
			this.gcParamValue.ColumnEdit = this.riParamValue;
			this.gcParamValue.FieldName = "param_value";
			this.gcParamValue.Name = "gcParamValue";
			this.gcParamValue.Visible = true;
			this.gcParamValue.VisibleIndex = 1;
			this.gcParamValue.Width = 674;
			// 
			// riParamValue
			// 
			this.riParamValue.AutoHeight = false;
			this.riParamValue.MaxLength = 255;
			this.riParamValue.Name = "riParamValue";
			this.riParamValue.EditValueChanged += new System.EventHandler(this.paramValue_EditValueChanged);
			// 
			// riPasswordParamValue
			// 
			this.riPasswordParamValue.AutoHeight = false;
			this.riPasswordParamValue.Name = "riPasswordParamValue";
			this.riPasswordParamValue.PasswordChar = '•';
			this.riPasswordParamValue.EditValueChanged += new System.EventHandler(this.paramValue_EditValueChanged);
			// 
			// dwParamGroup
			// 
			this.dwParamGroup.Controls.Add(this.dwParamGrid);
			this.dwParamGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dwParamGroup.Location = new System.Drawing.Point(0, 26);
			this.dwParamGroup.Name = "dwParamGroup";
			this.dwParamGroup.Size = new System.Drawing.Size(896, 443);
			this.dwParamGroup.TabIndex = 8;
			this.dwParamGroup.Text = "Data Warehouse Parameters";
			// 
			// DwSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dwParamGroup);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "DwSetup";
			this.Size = new System.Drawing.Size(896, 556);
			this.Load += new System.EventHandler(this.StoreList_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.groupControl2, 0);
			this.Controls.SetChildIndex(this.dwParamGroup, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.afterMidnightEndTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.afterMidnightStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beforeMidnightEndTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.beforeMidnightStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storeGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riParamValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riPasswordParamValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dwParamGroup)).EndInit();
			this.dwParamGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
