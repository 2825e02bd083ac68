/*
 * A dialog that keeps a list of per-store SQL Server connection entries as one JSON-serialized
 * property-set row in the application database. The constructor reads and deserializes that row
 * into a list, and the list is bound to the grid. Test & Save first opens a connection with the
 * typed credentials. If that works, it adds or updates the entry by store number and rewrites the
 * whole list. Delete removes the focused entry and rewrites the list in the same way. Edit copies
 * a row back into the text boxes, and every text-box change re-evaluates whether Test & Save is
 * enabled.
 */
namespace CydeRex.Shared
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Windows.Forms;

	using WELVANIX.UI;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using Newtonsoft.Json;

	using CydeRex.Data.AppDb;

	public class DistributeBatchConfigForm : Form
	{
		/// <summary>
		/// Bound directly as the grid's data source, so any Add or Remove must be followed by Save
		/// and RefreshDataSource to keep the grid and the stored row in step.
		/// </summary>
		private List<DistributeStore> _distributeStores;

		private DevExpress.XtraGrid.GridControl grdStore;
		private DevExpress.XtraGrid.Views.Grid.GridView gvStore;

		private DevExpress.XtraGrid.Columns.GridColumn gcStoreId;
		private DevExpress.XtraGrid.Columns.GridColumn gcStoreName;
		private DevExpress.XtraGrid.Columns.GridColumn gcServer;
		private DevExpress.XtraGrid.Columns.GridColumn gcUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcPassword;
		private DevExpress.XtraGrid.Columns.GridColumn gcDatabase;

		private RepositoryItemHyperLinkEdit batchIdHyperlinkEdit;
		private RepositoryItemLookUpEdit statusLookUpEdit;
		private RepositoryItemCheckEdit riIsReadOnly;
		private RepositoryItemCheckEdit riShowInProcessItemUpdates;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private TextEdit txtStoreId;
		private TextEdit txtStoreName;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private TextEdit txtServerName;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private TextEdit txtUserId;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private TextEdit txtPassword;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private TextEdit txtDatabase;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.SimpleButton btnTestAndSave;
		private DevExpress.XtraGrid.Columns.GridColumn gcDelete;
		private RepositoryItemHyperLinkEdit riDeleteLink;
		private DevExpress.XtraEditors.SimpleButton btnNew;
		private DevExpress.XtraGrid.Columns.GridColumn gcEdit;
		private RepositoryItemHyperLinkEdit riEditLink;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DistributeBatchConfigForm()
		{
			this.InitializeComponent();


			using (var appDb = new AppDb(App.Instance.Connection.NewConnection(), this.Text, null, false, true))
			{
				// The row is keyed by the DistributeStore type's full name. When no row exists
				// yet, the list starts empty and the first Save inserts the row.
				var prop = appDb.SystemPropertySet.Get(typeof(DistributeStore).FullName);
				if (prop != null) _distributeStores = JsonConvert.DeserializeObject<List<DistributeStore>>(prop.prop_set_value);
				else _distributeStores = new List<DistributeStore>();

				grdStore.DataSource = _distributeStores;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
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
			this.grdStore = new DevExpress.XtraGrid.GridControl();
			this.gvStore = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcEdit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riEditLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.gcStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcServer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPassword = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDatabase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDelete = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riDeleteLink = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.batchIdHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.statusLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.riIsReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.riShowInProcessItemUpdates = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtStoreId = new DevExpress.XtraEditors.TextEdit();
			this.txtStoreName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtServerName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtUserId = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtPassword = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.btnTestAndSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnNew = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.grdStore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riEditLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riDeleteLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoreId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoreName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grdStore
			// 
			this.grdStore.Location = new System.Drawing.Point(12, 68);
			this.grdStore.LookAndFeel.UseWindowsXPTheme = true;
			this.grdStore.MainView = this.gvStore;
			this.grdStore.Name = "grdStore";
			this.grdStore.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.batchIdHyperlinkEdit,
            this.statusLookUpEdit,
            this.riIsReadOnly,
            this.riShowInProcessItemUpdates,
			this.riDeleteLink,
			this.riEditLink});
			this.grdStore.Size = new System.Drawing.Size(776, 254);
			this.grdStore.TabIndex = 25;
			this.grdStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStore});
			// 
			// gvStore
			// 
			this.gvStore.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.gvStore.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvStore.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvStore.ColumnPanelRowHeight = 0;
			this.gvStore.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEdit,
            this.gcStoreId,
			this.gcStoreName,
			this.gcServer,
			this.gcUser,
			this.gcPassword,
			this.gcDatabase,
			this.gcDelete});
			this.gvStore.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvStore.GridControl = this.grdStore;
			this.gvStore.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", null, "({0} batches)")});
			this.gvStore.Name = "gvStore";
			this.gvStore.OptionsBehavior.AllowIncrementalSearch = true;
			this.gvStore.OptionsBehavior.AutoExpandAllGroups = true;
			this.gvStore.OptionsBehavior.KeepFocusedRowOnUpdate = false;
			this.gvStore.OptionsCustomization.AllowFilter = false;
			this.gvStore.OptionsCustomization.AllowGroup = false;
			this.gvStore.OptionsMenu.EnableColumnMenu = false;
			this.gvStore.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvStore.OptionsSelection.MultiSelect = true;
			this.gvStore.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
			this.gvStore.OptionsView.ColumnAutoWidth = false;
			this.gvStore.OptionsView.ShowGroupPanel = false;
			this.gvStore.OptionsView.ShowIndicator = false;
			this.gvStore.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvStore_CustomColumnDisplayText);
			// 
			// gcEdit
			// 
			this.gcEdit.AppearanceCell.Options.UseTextOptions = true;
			this.gcEdit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcEdit.ColumnEdit = this.riEditLink;
			this.gcEdit.Name = "gcEdit";
			this.gcEdit.Visible = true;
			this.gcEdit.VisibleIndex = 0;
			this.gcEdit.Width = 37;
			// 
			// riEditLink
			// 
			this.riEditLink.AutoHeight = false;
			this.riEditLink.Name = "riEditLink";
			this.riEditLink.SingleClick = true;
			this.riEditLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riEditLink_OpenLink);
			// 
			// gcStoreId
			// 
			this.gcStoreId.Caption = "Store #";
			this.gcStoreId.FieldName = "StoreId";
			this.gcStoreId.Name = "gcStoreId";
			this.gcStoreId.OptionsColumn.AllowEdit = false;
			this.gcStoreId.Visible = true;
			this.gcStoreId.VisibleIndex = 1;
			this.gcStoreId.Width = 49;
			// 
			// gcStoreName
			// 
			this.gcStoreName.Caption = "Name";
			this.gcStoreName.FieldName = "StoreName";
			this.gcStoreName.Name = "gcStoreName";
			this.gcStoreName.OptionsColumn.AllowEdit = false;
			this.gcStoreName.Visible = true;
			this.gcStoreName.VisibleIndex = 2;
			this.gcStoreName.Width = 160;
			// 
			// gcServer
			// 
			this.gcServer.Caption = "Server";
			this.gcServer.FieldName = "ServerName";
			this.gcServer.Name = "gcServer";
			this.gcServer.OptionsColumn.AllowEdit = false;
			this.gcServer.Visible = true;
			this.gcServer.VisibleIndex = 3;
			this.gcServer.Width = 117;
			// 
			// gcUser
			// 
			this.gcUser.Caption = "UserId";
			this.gcUser.FieldName = "User";
			this.gcUser.Name = "gcUser";
			this.gcUser.OptionsColumn.AllowEdit = false;
			this.gcUser.Visible = true;
			this.gcUser.VisibleIndex = 4;
			this.gcUser.Width = 115;
			// 
			// gcPassword
			// 
			this.gcPassword.Caption = "Passsword";
			this.gcPassword.FieldName = "Password";
			this.gcPassword.Name = "gcPassword";
			this.gcPassword.OptionsColumn.AllowEdit = false;
			this.gcPassword.Visible = true;
			this.gcPassword.VisibleIndex = 5;
			this.gcPassword.Width = 99;
			// 
			// gcDatabase
			// 
			this.gcDatabase.Caption = "Database";
			this.gcDatabase.FieldName = "Database";
			this.gcDatabase.Name = "gcDatabase";
			this.gcDatabase.OptionsColumn.AllowEdit = false;
			this.gcDatabase.Visible = true;
			this.gcDatabase.VisibleIndex = 6;
			this.gcDatabase.Width = 119;
			// 
			// gcDelete
			// 
			this.gcDelete.AppearanceCell.Options.UseTextOptions = true;
			this.gcDelete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDelete.AppearanceHeader.Options.UseTextOptions = true;
			this.gcDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcDelete.ColumnEdit = this.riDeleteLink;
			this.gcDelete.Name = "gcDelete";
			this.gcDelete.Visible = true;
			this.gcDelete.VisibleIndex = 7;
			// 
			// riDeleteLink
			// 
			this.riDeleteLink.AutoHeight = false;
			this.riDeleteLink.Name = "riDeleteLink";
			this.riDeleteLink.SingleClick = true;
			this.riDeleteLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riDeleteLink_OpenLink);
			// 
			// batchIdHyperlinkEdit
			// 
			this.batchIdHyperlinkEdit.AutoHeight = false;
			this.batchIdHyperlinkEdit.Name = "batchIdHyperlinkEdit";
			this.batchIdHyperlinkEdit.SingleClick = true;
			// 
			// statusLookUpEdit
			// 
			this.statusLookUpEdit.AutoHeight = false;
			this.statusLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.statusLookUpEdit.Name = "statusLookUpEdit";
			// 
			// riIsReadOnly
			// 
			this.riIsReadOnly.AutoHeight = false;
			this.riIsReadOnly.Name = "riIsReadOnly";
			this.riIsReadOnly.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// riShowInProcessItemUpdates
			// 
			this.riShowInProcessItemUpdates.AutoHeight = false;
			this.riShowInProcessItemUpdates.Name = "riShowInProcessItemUpdates";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(708, 334);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 23);
			this.btnClose.TabIndex = 24;
			this.btnClose.Text = "Close";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(43, 12);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(37, 13);
			this.labelControl4.TabIndex = 26;
			this.labelControl4.Text = "Store #";
			// 
			// txtStoreId
			// 
			this.txtStoreId.Location = new System.Drawing.Point(43, 31);
			this.txtStoreId.Name = "txtStoreId";
			this.txtStoreId.Properties.Mask.EditMask = "\\d{1,4}";
			this.txtStoreId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtStoreId.Size = new System.Drawing.Size(56, 20);
			this.txtStoreId.TabIndex = 27;
			this.txtStoreId.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// txtStoreName
			// 
			this.txtStoreName.Location = new System.Drawing.Point(105, 31);
			this.txtStoreName.Name = "txtStoreName";
			this.txtStoreName.Size = new System.Drawing.Size(142, 20);
			this.txtStoreName.TabIndex = 29;
			this.txtStoreName.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(105, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(27, 13);
			this.labelControl1.TabIndex = 28;
			this.labelControl1.Text = "Name";
			// 
			// txtServerName
			// 
			this.txtServerName.Location = new System.Drawing.Point(253, 31);
			this.txtServerName.Name = "txtServerName";
			this.txtServerName.Size = new System.Drawing.Size(108, 20);
			this.txtServerName.TabIndex = 31;
			this.txtServerName.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(253, 12);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(32, 13);
			this.labelControl2.TabIndex = 30;
			this.labelControl2.Text = "Server";
			// 
			// txtUserId
			// 
			this.txtUserId.Location = new System.Drawing.Point(367, 31);
			this.txtUserId.Name = "txtUserId";
			this.txtUserId.Size = new System.Drawing.Size(110, 20);
			this.txtUserId.TabIndex = 33;
			this.txtUserId.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(367, 12);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(35, 13);
			this.labelControl3.TabIndex = 32;
			this.labelControl3.Text = "User Id";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(483, 31);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(89, 20);
			this.txtPassword.TabIndex = 35;
			this.txtPassword.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(483, 13);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(46, 13);
			this.labelControl5.TabIndex = 34;
			this.labelControl5.Text = "Password";
			// 
			// txtDatabase
			// 
			this.txtDatabase.Location = new System.Drawing.Point(578, 31);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(115, 20);
			this.txtDatabase.TabIndex = 37;
			this.txtDatabase.EditValueChanged += new System.EventHandler(this.Any_EditValueChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(578, 13);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(46, 13);
			this.labelControl6.TabIndex = 36;
			this.labelControl6.Text = "Database";
			// 
			// btnTestAndSave
			// 
			this.btnTestAndSave.Location = new System.Drawing.Point(699, 29);
			this.btnTestAndSave.Name = "btnTestAndSave";
			this.btnTestAndSave.Size = new System.Drawing.Size(89, 23);
			this.btnTestAndSave.TabIndex = 38;
			this.btnTestAndSave.Text = "Test && Save";
			this.btnTestAndSave.Click += new System.EventHandler(this.btnTestAndSave_Click);
			// 
			// btnNew
			// 
			this.btnNew.Location = new System.Drawing.Point(12, 28);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(25, 23);
			this.btnNew.TabIndex = 39;
			this.btnNew.Text = "+";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// DistributeBatchConfigForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(800, 369);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnTestAndSave);
			this.Controls.Add(this.txtDatabase);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.txtUserId);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.txtServerName);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtStoreName);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtStoreId);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.grdStore);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DistributeBatchConfigForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Distribute Batch Configuration";
			((System.ComponentModel.ISupportInitialize)(this.grdStore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvStore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riEditLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDeleteLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchIdHyperlinkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusLookUpEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riIsReadOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riShowInProcessItemUpdates)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoreId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStoreName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// Enables Test &amp; Save only when all six boxes hold non-whitespace text. Runs on every
		/// edit-value change of any box.
		/// </summary>
		private void CheckInputsValid()
		{
			var isValid = false;

			if (!string.IsNullOrWhiteSpace(this.txtStoreId.Text) &&
				!string.IsNullOrWhiteSpace(this.txtStoreName.Text) &&
				!string.IsNullOrWhiteSpace(this.txtServerName.Text) &&
				!string.IsNullOrWhiteSpace(this.txtUserId.Text) &&
				!string.IsNullOrWhiteSpace(this.txtPassword.Text) &&
				!string.IsNullOrWhiteSpace(this.txtDatabase.Text))
				isValid = true;

			this.btnTestAndSave.Enabled = isValid;
		}

		/// <summary>
		/// Serializes the whole list and overwrites the single property-set row, inserting it when
		/// Get returns null. Every call writes all entries, so changing one store rewrites every
		/// store.
		/// </summary>
		private void Save()
		{
			using (var appDb = new AppDb(App.Instance.Connection.NewConnection(), this.Text, null, false, true))
			{
				var setName = typeof(DistributeStore).FullName;
				var setValue = JsonConvert.SerializeObject(_distributeStores, Newtonsoft.Json.Formatting.None);

				var prop = appDb.SystemPropertySet.Get(setName);
				if (prop == null)
				{
					prop = new Data.AppDb.SystemPropertySet
					{
						prop_set_name = setName,
						prop_set_value = setValue
					};

					appDb.SystemPropertySet.Insert(prop);
				}
				else
				{
					prop.prop_set_value = setValue;
					appDb.SystemPropertySet.Update(prop);
				}
			}
		}

		private void Any_EditValueChanged(object sender, EventArgs e)
		{
			this.CheckInputsValid();
		}

		private void btnTestAndSave_Click(object sender, EventArgs e)
		{
			// Only the connection fields are checked here; the button itself is enabled only once
			// CheckInputsValid finds all six boxes filled.
			if (string.IsNullOrWhiteSpace(this.txtServerName.Text)) return;
			if (string.IsNullOrWhiteSpace(this.txtUserId.Text)) return;
			if (string.IsNullOrWhiteSpace(this.txtPassword.Text)) return;
			if (string.IsNullOrWhiteSpace(this.txtDatabase.Text)) return;

			string error = null;
			var builder = new SqlConnectionStringBuilder();
			builder.DataSource = this.txtServerName.Text;
			builder.UserID = this.txtUserId.Text;
			builder.Password = this.txtPassword.Text;
			// A 5-second timeout bounds how long an unreachable server blocks the dialog behind
			// the hourglass.
			builder.ConnectTimeout = 5;

			using (var wait = new Hourglass(this))
			{
				try
				{
					using (var l_oConnection = new SqlConnection(builder.ConnectionString))
					{
						l_oConnection.Open();
						// Switching database after Open confirms that the catalog exists and the
						// login can use it. InitialCatalog is set on the builder only after this
						// succeeds, so the saved connection string names the database.
						l_oConnection.ChangeDatabase(this.txtDatabase.Text);
						builder.InitialCatalog = this.txtDatabase.Text;
						l_oConnection.Close();
					}
				}
				catch (SqlException exception)
				{
					// Any failure leaves error set, so the list is not saved and the message is
					// shown as a warning instead.
					error = exception.Message;
				}
				catch (Exception exception)
				{
					error = exception.Message;
				}
			}

			if (error != null)
			{
				Messenger.Warn(error, this);
			}
			else
			{
				// The store-number box is masked to 1–4 digits, so the parsed value is at most
				// 9999 and fits in a short.
				var storeId = short.Parse(this.txtStoreId.Text);

				// Store number is the key. An entry with the same number is updated in place,
				// otherwise a new one is appended, so numbers stay unique in the list.
				var store = _distributeStores.FirstOrDefault(x => x.StoreId == storeId);
				if (store != null)
				{
					store.StoreName = this.txtStoreName.Text;
					store.ConnectString = builder.ConnectionString;
				}
				else
				{
					_distributeStores.Add(new DistributeStore
					{
						StoreId = storeId,
						StoreName = this.txtStoreName.Text,
						ConnectString = builder.ConnectionString
					});
				}

				Save();
				grdStore.RefreshDataSource();

				// Only the number, name and server boxes are cleared; user, password and database
				// keep their values for the next entry.
				txtStoreId.Text = "";
				txtStoreName.Text = "";
				txtServerName.Text = "";
				txtStoreId.Focus();
			}
		}

		private void gvStore_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// The list-source index is converted to a row handle before the row is fetched.
			var row = this.gvStore.GetRow(DXUtil.GetRowHandle(this.gvStore, e.ListSourceRowIndex)) as DistributeStore;

			if (row == null) return;

			// Server, user, password and database cells take their display text from the entry's
			// connection string.
			var builder = new SqlConnectionStringBuilder(row.ConnectString);
			if (e.Column == this.gcServer) e.DisplayText = builder.DataSource;
			else if (e.Column == this.gcUser) e.DisplayText = builder.UserID;
			else if (e.Column == this.gcPassword) e.DisplayText = new string('*', builder.Password.Length);
			else if (e.Column == this.gcDatabase) e.DisplayText = builder.InitialCatalog;
			else if (e.Column == this.gcEdit) e.DisplayText = "Edit";
			else if (e.Column == this.gcDelete) e.DisplayText = "Delete";
		}

		private void riDeleteLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			// Acts on the grid's focused row.
			var row = this.gvStore.GetFocusedRow() as DistributeStore;
			if (row == null) return;

			_distributeStores.Remove(row);
			Save();
			grdStore.RefreshDataSource();
		}

		private void riEditLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			var row = this.gvStore.GetFocusedRow() as DistributeStore;
			if (row == null) return;

			// "{0:g0}" writes the number in plain form, e.g. 42 becomes "42", which also satisfies
			// the 1–4 digit mask.
			this.txtStoreId.Text = string.Format("{0:g0}", row.StoreId);
			this.txtStoreName.Text = row.StoreName;

			var builder = new SqlConnectionStringBuilder(row.ConnectString);
			this.txtServerName.Text = builder.DataSource;
			this.txtUserId.Text = builder.UserID;
			this.txtPassword.Text = builder.Password;
			this.txtDatabase.Text = builder.InitialCatalog;

			// Ends the in-cell link editor that the click opened.
			this.gvStore.CloseEditor();
		}

		/// <summary>
		/// Clears all six boxes, and the resulting change events disable Test &amp; Save through
		/// CheckInputsValid.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			txtStoreId.Text = "";
			txtStoreName.Text = "";
			txtServerName.Text = "";
			txtUserId.Text = "";
			txtPassword.Text = "";
			txtDatabase.Text = "";
			txtStoreId.Focus();
		}
	}
}
