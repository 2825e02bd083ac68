/*
 * Edits one item maintenance profile: its name, an ordered list of fields with a view-only flag on
 * each, and the groups the profile is assigned to. On load, a tree of available fields grouped by
 * category is built from ProfileFieldMap, and then the profile header, its detail rows and the
 * group check list are read in. Fields move from the tree into the grid, and add, delete and move
 * keep ScreenOrder as a 1-based sequence, which the grid sorts on. Saving sends the grid rows
 * through HHItemMaintProfileService as the profile's detail, then inserts or deletes
 * ProfileHeaderGroup rows one group at a time. The name box, the grid and the group list set
 * IsDirty, which Close checks before asking whether to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CydeRex;
using CydeRex.Biz.Poco;
using static CydeRex.Settings;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;
using Dapper;

namespace CydeRex.Store
{
	[Caption("Item Maintenance Profile", "Item Maintenance Profiles")]
	[ProhibitAutoStart]
	[SecurityRole("Setup")]
	[SmallImage("pda_write")]
	[StartArgsType(typeof(ItemMaintProfileStartArgs))]
	public class ItemMaintProfile : PluginModule
	{
		#region Args.

			ItemMaintProfileStartArgs _args;
			/// <summary>
			/// The setter also assigns base.Args, so the base module and this typed property always
			/// hold the same start arguments.
			/// </summary>
			public ItemMaintProfileStartArgs Args
			{ get { return _args; } set { base.Args = _args = value; } }

		#endregion
	
		#region Constructors.

			/// <summary>
			/// Args is set before the controls are built, because the Load handler later reads
			/// Args.ProfileNumber.
			/// </summary>
			public ItemMaintProfile(ItemMaintProfileStartArgs args)
			{
				Args = args;
				InitializeComponent();
			}

		#endregion
	
		#region Event handlers.

			#region Toolbar.

				private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
				{
                    // This check runs before the dirty check, so the screen cannot be closed at
                    // all while the grid has no fields, even if the changes would be discarded.
                    if (!CheckProfileHasOneField()) return;

					if (this.IsDirty)
					{
						DialogResult result = Messenger.AskYesNoCancel("Save changes?", ParentForm);

						if (result == System.Windows.Forms.DialogResult.Cancel) return;

						if (result == System.Windows.Forms.DialogResult.Yes)
						{
							// If the save fails, the screen stays open and IsDirty stays set.
							bool saved = SaveData();
							if (!saved) return;
						}
					}

					this.Close();			
				}
                private bool CheckProfileHasOneField()
                {
                    // DataRowCount counts the data rows in the view, so rows already deleted from
                    // the table do not count.
                    if (this.fieldGridView.DataRowCount == 0)
                    {
                        Messenger.Warn("An Item Maintenance Profile must contain a minimum of 1 field.", ParentForm);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
				private void saveButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					if(this.CheckProfileHasOneField())
                        SaveData();
				}
				/// <summary>
				/// Re-reads the header from the service and rebuilds its whole Detail list from the
				/// grid rows. It returns false without a message if the header is gone, and with
				/// the service's messages if the save fails. Group rows are written only after a
				/// successful profile save.
				/// </summary>
				bool SaveData()
				{
					HHItemMaintProfileService svc = new HHItemMaintProfileService();

					ProfileHeaderPoco profile = svc.GetProfileHeader(this.Args.ProfileNumber);
					if (profile == null) return false;

					using (new CursorChanger())
					{
						// Profile Name.

							profile.ProfileName = this.profileNameTextEdit.Text;

						// Profile Detail.

							var fields = fieldGrid.DataSource as System.Data.DataTable;
							// Commits pending deletions so rows marked Deleted leave Rows; without
							// this, reading their fields in the loop below would throw.
							fields.AcceptChanges();

							profile.Detail = new List<ProfileDetailPoco>();
							foreach (DataRow row in fields.Rows)
							{
								var detail = new ProfileDetailPoco();
								detail.ProfileNumber = profile.ProfileNumber;
								detail.ScreenType = (string)row["ScreenType"];
								detail.ScreenName = (string)row["ScreenName"];
								detail.ViewOnly = (bool)row["ViewOnly"];
								// The unboxing casts need ScreenOrder stored as byte, ViewOnly as
								// bool and both screen columns as non-null strings.
								detail.ScreenOrder = (byte)row["ScreenOrder"];
								profile.Detail.Add(detail);
							}

						// Update database.

							var result = svc.SaveProfile(profile);
							if (!result.Successful)
							{
								Messenger.Show(result.MessagesToString(), ParentForm);
								return false;
							}

						// Now UPSERT ProfileHeaderGroup table.

							using (var conn = Utils.NewConnection(ConnectionType.Primary))
							{
								// Each listed group is reconciled on its own: a checked group is
								// inserted if it is missing, and an unchecked one is deleted.
								// Afterwards the table matches the check states for the groups
								// shown.
								for (int i = 0; i < groupsCheckListBox.Items.Count; i++)
								{
									// The item's display text is used as group_name, matching what
									// LoadData added.
									var groupName = groupsCheckListBox.GetItemText(i);

									if (groupsCheckListBox.GetItemChecked(i))
									{
										conn.Execute("IF NOT EXISTS(SELECT 1 FROM ProfileHeaderGroup WHERE ProfileNumber=@profileNumber AND group_name=@groupName) " +
											"INSERT INTO ProfileHeaderGroup (ProfileNumber, group_name) VALUES (@profileNumber, @groupName)",
											new
											{
												profileNumber = this.Args.ProfileNumber,
												groupName = groupName
											});
									}
									else
									{
										conn.Execute("DELETE FROM ProfileHeaderGroup WHERE ProfileNumber=@profileNumber AND group_name=@groupName",
											new
											{
												profileNumber = this.Args.ProfileNumber,
												groupName = groupName
											});
									}
								}
							}
						}

					// Cleared only once both the profile and all group statements have completed.
					this.IsDirty = false;
					return true;
				}

			#endregion

			#region Other Handlers.

				 private void profileNameTextEdit_EditValueChanged(object sender, EventArgs e)
				 {
					 this.IsDirty = true;
				 }
				 private void ItemMaintProfile_Load(object sender, EventArgs e)
				{
					// The tree is built first; LoadData then fills the grid, which
					// AddFieldToProfile later checks against.
					this.LoadAvailableFields();
					LoadData();
				}
				 private void LoadData()
				 {
					 HHItemMaintProfileService svc = new HHItemMaintProfileService();

					 ProfileHeaderPoco profile = svc.GetProfileHeader(this.Args.ProfileNumber);
					 // If no header exists, the screen stays blank and the caption is not set.
					 if (profile == null) return;

					 this.profileNumberTextEdit.Text = string.Format("{0:g0}", profile.ProfileNumber);
					 this.profileNameTextEdit.Text = profile.ProfileName;

					 DataTable dt = svc.GetProfileDetailByProfileNumber(this.Args.ProfileNumber);

				    // Renumbers ScreenOrder 1..n in the order the rows come back, so stored orders
				    // 2, 5, 9 become 1, 2, 3. The move and add logic depends on this unbroken
				    // sequence.
				    for (int i = 0; i < dt.Rows.Count; i++)
					    dt.Rows[i]["ScreenOrder"] = i + 1;

					 this.fieldGrid.DataSource = dt;

					using (var conn = Utils.NewConnection(ConnectionType.Primary))
					{
						// Get groups for this profile.

							var profileHeaderGroups = conn.Query<ProfileHeaderGroupPoco>("SELECT * FROM ProfileHeaderGroup WHERE ProfileNumber=@p1",
								new {p1 = Args.ProfileNumber});

						// Get all groups.

							var groups = conn.Query<S3GroupPoco>("SELECT * FROM s3_group ORDER BY group_name");

							foreach (var group in groups)
							{
								// SingleOrDefault throws if the same group is linked twice to this
								// profile.
								var tmp = profileHeaderGroups.Where(x => x.group_name == group.group_name).SingleOrDefault();
								var isChecked = tmp != null;

								// Items are appended, so this only gives a correct list when the
								// box starts empty, as it does on Load.
								groupsCheckListBox.Items.Add(group.group_name, isChecked);
							}
					}

					this.Caption = string.Format("Profile: {0}", profile.ProfileName);
				   // Reset here because setting the name text above raises EditValueChanged, which
				   // marks the screen dirty.
				   this.IsDirty = false;
			   }
			#endregion

			#region Grid Handler.

				/// <summary>
				/// Builds a self-referencing table: a root "ALL", a "CAT-&lt;category&gt;" node per
				/// category, and an "F-&lt;type&gt;-&lt;name&gt;" leaf per field. Only leaves carry
				/// ScreenType and ScreenName, which AddFieldToProfile uses to ignore clicks on the
				/// root or on a category.
				/// </summary>
				void LoadAvailableFields()
				{
					DataTable dt = new DataTable();

					dt.Columns.Add("Id", typeof (string));
					dt.Columns.Add("ParentId", typeof (string));
					dt.Columns.Add("Field", typeof (string));
					dt.Columns.Add("ScreenType", typeof (string));
					dt.Columns.Add("ScreenName", typeof (string));

					// Add a root node.

						dt.Rows.Add(new object[] {"ALL", DBNull.Value, "All Fields", DBNull.Value, DBNull.Value});

					// Add categories.

						var table = this.ExecuteDataTable(CommandType.Text,
						                                  "SELECT DISTINCT FieldCategory FROM ProfileFieldMap WHERE IsObsolete=0");

						foreach (DataRow row in table.Rows)
						{
							string category = string.Format("{0}", row["FieldCategory"]);
							string category_id = string.Format("CAT-{0}", category);

							dt.Rows.Add(new object[] {category_id, "ALL", category, DBNull.Value, DBNull.Value});

							// Get fields.

								var p1 = new SqlParameter("@p1", category);
								// One query per category, with the fields sorted by prompt within
								// each category.
								var table2 =
									this.ExecuteDataTable(CommandType.Text,
									                      @"SELECT ScreenType, ScreenName, ScreenPrompt FROM ProfileFieldMap WHERE IsObsolete = 0 AND FieldCategory = @p1 order by ScreenPrompt",
									                      p1);

							foreach (DataRow row2 in table2.Rows)
							{
								string field_id = string.Format("F-{0}-{1}", row2["ScreenType"], row2["ScreenName"]);
								string field = string.Format("{0}", row2["ScreenPrompt"]);
								
								var screenType = (string) row2["ScreenType"];
								var sreenName = (string) row2["ScreenName"];

								dt.Rows.Add(new object[] {field_id, category_id, field, screenType, sreenName});
							}
						}

					// Load into grid.

					this.tree.BeginUpdate();

					this.tree.DataSource = dt.DefaultView;
					this.tree.CollapseAll();
					// Nodes[0] is the root row added first; expanding it shows the categories with
					// their fields folded.
					this.tree.Nodes[0].Expanded = true;

					this.tree.EndUpdate();
				}

				private void fieldsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
				{
					if (e.Column == this.gcScreenPrompt)
					{
						// Display text is set per row: a prompt "Price" on a row whose IsUpdatable
						// is false shows as "Price (Not Updatable)". A null IsUpdatable would make
						// the cast throw.
						DataRow dr = fieldGridView.GetDataRow(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex));

						if (!(bool) dr["IsUpdatable"])
							e.DisplayText = string.Format("{0} (Not Updatable)", e.Value);
					}
				}
				private void tree_DoubleClick(object sender, EventArgs e)
				{
					AddFieldToProfile();
				}
				private void riViewOnly_EditValueChanged(object sender, EventArgs e)
				{
					// Closing the editor and updating the row push the checkbox value into the
					// DataRow at once, rather than when the focus leaves the row.
					this.fieldGridView.CloseEditor();
					this.fieldGridView.UpdateCurrentRow();
					this.IsDirty = true;
				}
				private void deleteFieldButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					DeleteSelectedRows();
				}
		   private void fieldGridView_KeyDown(object sender, KeyEventArgs e)
		   {
					// The Delete key goes through the same confirmation as the toolbar button.
					if (e.KeyCode == Keys.Delete)
				   {
				        this.DeleteSelectedRows();
						e.Handled = true;
				   }
			}

				void DeleteSelectedRows()
				{
					DialogResult result = Messenger.AskOkCancel("Delete field from profile?", ParentForm);
					if (result == System.Windows.Forms.DialogResult.Cancel) return;

					// MultiSelect is on, so every selected row is removed, not just the focused
					// one.
					this.fieldGridView.DeleteSelectedRows();

					// Fix the screen order.

						int screenOrder = 0;
						DataTable fields = fieldGrid.DataSource as DataTable;

						// Deleted rows still sit in Rows until AcceptChanges, so skip them; the rest are
						// renumbered in their current ScreenOrder. Orders 1, 2, 3, 4 with 2 deleted become
						// 1, 2, 3.
						foreach (DataRow row in fields.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).OrderBy(r => Convert.ToInt32(r["ScreenOrder"])).ToList())
						{
							row["ScreenOrder"] = screenOrder + 1;
							screenOrder++;
						}

						fieldGrid.DataSource = fields;

						this.IsDirty = true;
				}

				private void moveUpButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					// The target row.

						DataRow targetRow = this.fieldGridView.GetFocusedDataRow();
						if (targetRow == null) return;
						byte targetScreenOrder = (byte) targetRow["ScreenOrder"];

						if (targetScreenOrder == 1) return;

					// The row above the target.

						DataTable fields = fieldGrid.DataSource as DataTable;

						// DataTable.Select returns current rows by default, so rows marked Deleted
						// cannot match.
						string filter = string.Format("ScreenOrder={0}", targetScreenOrder - 1);
						DataRow[] matches = fields.Select(filter);

						matches[0]["ScreenOrder"] = targetScreenOrder;
						targetRow["ScreenOrder"] = targetScreenOrder - 1;

						this.IsDirty = true;
				}
				private void moveDownButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					// The selected row.
					DataRow targetRow = this.fieldGridView.GetFocusedDataRow();
					if (targetRow == null) return;
					byte targetScreenOrder = (byte) targetRow["ScreenOrder"];
					// With the 1..n sequence, the last order equals the view's row count, so a row
					// at 4 of 4 stays put.
					if (targetScreenOrder == this.fieldGridView.RowCount) return;

					// The row below the target.
					DataTable fields = fieldGrid.DataSource as DataTable;

					string filter = string.Format("ScreenOrder={0}", targetScreenOrder + 1);
					DataRow[] matches = fields.Select(filter);

					matches[0]["ScreenOrder"] = targetScreenOrder;
					targetRow["ScreenOrder"] = targetScreenOrder + 1;
					this.IsDirty = true;
				}
				private void addFieldButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					AddFieldToProfile();
				}
				void AddFieldToProfile()
				{
					// Adds the focused tree leaf as a new grid row, copying its columns from its
					// ProfileFieldMap row.
					DataRowView row = (DataRowView) this.tree.GetDataRecordByNode(this.tree.FocusedNode);

					string screenType = StringUtils.IfNull(row["ScreenType"], "");
					string screenName = StringUtils.IfNull(row["ScreenName"], "");

					// Root and category nodes have null screen columns, which become "", so
					// double-clicking them does nothing.
					if (screenType == "" || screenName == "") return;

					// Make sure field isn't already added.

						DataTable fields = fieldGrid.DataSource as DataTable;

						// Quotes are doubled for the filter expression syntax, so a value A'B is
						// matched as 'A''B'.
						string filter = string.Format("ScreenType='{0}' AND ScreenName='{1}'", screenType.Replace("'", "''"), screenName.Replace("'", "''"));
						DataRow[] matches = fields.Select(filter);
						if (matches.Length > 0)
						{
							Messenger.Show("Field is already added to this profile", ParentForm);
							return;
						}

					// Get Profile Field Map row.

						var p1 = new SqlParameter("@screenType", screenType);
						var p2 = new SqlParameter("@screenName", screenName);

						string sql = "SELECT * FROM ProfileFieldMap WHERE ScreenType=@screenType AND ScreenName=@screenName";
						var table = this.ExecuteDataTable(CommandType.Text, sql, p1, p2);

					// Get the table name from the ProfileFieldMap
					// this will be used to control product table updatability

						var tableName = string.Format("{0}", table.Rows[0]["TableName"]);

					// Add new row.

						fields.AcceptChanges();

						DataRow newRow = fields.NewRow();

						// Copy all columns but ScreenOrder.

						for (int i = 0; i < fields.Columns.Count; i++)
						{
							string colName = fields.Columns[i].ColumnName;

							if (colName == "ScreenOrder")
								continue; // Skip.

							// A field that cannot be updated starts as view-only.
							if (colName == "ViewOnly")
								newRow[colName] = !(bool) table.Rows[0]["IsUpdatable"];
							else
							{
								if (colName == "IsUpdatable")
								{
									// For this store type, fields from the PRODUCT table are
									// marked not updatable whatever the map says.
									if (tableName.Trim().ToUpper() == "PRODUCT" && Licensing.StoreType == StoreType.Symelio)
									{
										newRow[colName] = false;
										continue;
									}
								}

								newRow[colName] = table.Rows[0][colName];
							}
						}

					// Screen Order is 1 based.

						int screenOrder = fields.Rows.Count + 1;
						newRow["ScreenOrder"] = screenOrder;

						// Together with IsUpdatable=false above, this makes product fields
						// view-only, and ShowingEditor keeps that checkbox locked.
						if (tableName.Trim().ToUpper() == "PRODUCT" && Licensing.StoreType == StoreType.Symelio)
						{
							newRow["ViewOnly"] = true;
						}

						fields.Rows.Add(newRow);

						fieldGridView.RefreshData();

						// Finds the new row by its order value so that it gets the focus after the
						// refresh.
						var index = fieldGridView.LocateByValue(0, this.gcScreenOrder, screenOrder);

						if (index >= 0) fieldGridView.FocusedRowHandle = index;

						this.IsDirty = true;
				}

				private void fieldGridView_ShowingEditor(object sender, CancelEventArgs e)
				{
					// Only the ViewOnly column is guarded; every other column has AllowEdit off in
					// the designer.
					if (this.fieldGridView.FocusedColumn == this.gcViewOnly)
					{
						DataRow dr = this.fieldGridView.GetFocusedDataRow();

					// Only updatable fields have a view only checkbox.

							if (!(bool) dr["IsUpdatable"]) e.Cancel = true;

					// For this store type the view only state of product fields is locked.

						if (Licensing.StoreType == StoreType.Symelio)
							if (dr["TableName"].ToString().ToUpper().Trim() == "PRODUCT")
								e.Cancel = true;

					}
				}

				private void fieldGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
				{
					// Colors a row red under the same two conditions that ShowingEditor uses to
					// lock the checkbox, so red rows are the ones whose view-only flag cannot
					// change.
					DataRow dr = fieldGridView.GetDataRow(e.RowHandle);

					bool notUpdatable = false;
					if (!(bool) dr["IsUpdatable"])
						notUpdatable = true;

					if (Licensing.StoreType == StoreType.Symelio)
						if (dr["TableName"].ToString().ToUpper().Trim() == "PRODUCT")
							notUpdatable = true;

					if (notUpdatable)
						e.Appearance.ForeColor = Color.Red;
				}

			#endregion
			
			#region Check List Handlers.

				private void allGroupsButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					// Checking changes only the list, and ItemCheck marks the screen dirty; the
					// database is updated only on Save.
					this.groupsCheckListBox.CheckAll();
				}

				private void noGroupsButton_ItemClick(object sender, ItemClickEventArgs e)
				{
					this.groupsCheckListBox.UnCheckAll();
				}

				private void groupsCheckListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
				{
					this.IsDirty = true;
				}

			#endregion

		#endregion
		
		#region Component Designer generated code

			private IContainer components = null;
		 
		    protected override void Dispose( bool disposing )
		    {
		        if (disposing && (components != null))
		        {
		            components.Dispose();
		        }
		        base.Dispose( disposing );
		    }
		 
		    /// <summary>
		    /// fieldGridView is sorted ascending by gcScreenOrder, which is why changing
		    /// ScreenOrder values reorders the visible rows. The handlers wired here are the only
		    /// entry points into the methods above.
		    /// </summary>
		    private void InitializeComponent()
		    {
                this.components = new System.ComponentModel.Container();
                this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
                this.toolbar = new DevExpress.XtraBars.Bar();
                this.closeButton = new DevExpress.XtraBars.BarButtonItem();
                this.saveButton = new DevExpress.XtraBars.BarButtonItem();
                this.addFieldButton = new DevExpress.XtraBars.BarButtonItem();
                this.moveUpButton = new DevExpress.XtraBars.BarButtonItem();
                this.moveDownButton = new DevExpress.XtraBars.BarButtonItem();
                this.deleteFieldButton = new DevExpress.XtraBars.BarButtonItem();
                this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
                this.profileNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
                this.profileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
                this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
                this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
                this.tree = new DevExpress.XtraTreeList.TreeList();
                this.tlcScreenPrompt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
                this.fieldGrid = new DevExpress.XtraGrid.GridControl();
                this.fieldGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.gcScreenOrder = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gcScreenPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gcIsUpdatable = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gcViewOnly = new DevExpress.XtraGrid.Columns.GridColumn();
                this.riViewOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
                this.groupsCheckListBox = new DevExpress.XtraEditors.CheckedListBoxControl();
                this.allGroupsButton = new DevExpress.XtraBars.BarButtonItem();
                this.noGroupsButton = new DevExpress.XtraBars.BarButtonItem();
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.profileNumberTextEdit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.profileNameTextEdit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
                this.splitContainerControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.fieldGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.fieldGridView)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.riViewOnly)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
                this.splitContainerControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.groupsCheckListBox)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                this.SuspendLayout();
                this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
                this.barManager1.DockControls.Add(this.barDockControlTop);
                this.barManager1.DockControls.Add(this.barDockControlBottom);
                this.barManager1.DockControls.Add(this.barDockControlLeft);
                this.barManager1.DockControls.Add(this.barDockControlRight);
                this.barManager1.Form = this;
                this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.saveButton,
            this.moveUpButton,
            this.moveDownButton,
            this.deleteFieldButton,
            this.addFieldButton,
            this.allGroupsButton,
            this.noGroupsButton});
                this.barManager1.MaxItemId = 8;
                // 
                // toolbar
                // 
                this.toolbar.BarName = "Tools";
                this.toolbar.DockCol = 0;
                this.toolbar.DockRow = 0;
                this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.saveButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.addFieldButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.moveUpButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.moveDownButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.allGroupsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.noGroupsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.FixedSize, this.deleteFieldButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
                // saveButton
                // 
                this.saveButton.Caption = "Save";
                this.saveButton.Glyph = global::CydeRex.UI.Properties.Resources.disk_blue;
                this.saveButton.Id = 1;
                this.saveButton.Name = "saveButton";
                this.saveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveButton_ItemClick);
                // 
                // addFieldButton
                // 
                this.addFieldButton.Caption = "Add Field";
                this.addFieldButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_plus;
                this.addFieldButton.Id = 5;
                this.addFieldButton.Name = "addFieldButton";
                this.addFieldButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addFieldButton_ItemClick);
                // 
                // moveUpButton
                // 
                this.moveUpButton.Caption = "Move Field Up";
                this.moveUpButton.Glyph = global::CydeRex.UI.Properties.Resources.arrow_up_green;
                this.moveUpButton.Id = 2;
                this.moveUpButton.Name = "moveUpButton";
                this.moveUpButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.moveUpButton_ItemClick);
                // 
                // moveDownButton
                // 
                this.moveDownButton.Caption = "Move Field Down";
                this.moveDownButton.Glyph = global::CydeRex.UI.Properties.Resources.arrow_down_green;
                this.moveDownButton.Id = 3;
                this.moveDownButton.Name = "moveDownButton";
                this.moveDownButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.moveDownButton_ItemClick);
                // 
                // deleteFieldButton
                // 
                this.deleteFieldButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                this.deleteFieldButton.Caption = "Delete Field";
                this.deleteFieldButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
                this.deleteFieldButton.Id = 4;
                this.deleteFieldButton.Name = "deleteFieldButton";
                this.deleteFieldButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteFieldButton_ItemClick);
                // 
                // barDockControlTop
                // 
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
                this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
                this.barDockControlTop.Size = new System.Drawing.Size(767, 31);
                // 
                // barDockControlBottom
                // 
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.barDockControlBottom.Location = new System.Drawing.Point(0, 553);
                this.barDockControlBottom.Size = new System.Drawing.Size(767, 0);
                // 
                // barDockControlLeft
                // 
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
                this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
                this.barDockControlLeft.Size = new System.Drawing.Size(0, 522);
                // 
                // barDockControlRight
                // 
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
                this.barDockControlRight.Location = new System.Drawing.Point(767, 31);
                this.barDockControlRight.Size = new System.Drawing.Size(0, 522);
                // 
                // labelControl1
                // 
                this.labelControl1.Location = new System.Drawing.Point(388, 35);
                this.labelControl1.Name = "labelControl1";
                this.labelControl1.Size = new System.Drawing.Size(74, 13);
                this.labelControl1.TabIndex = 2;
                this.labelControl1.Text = "Profile Number:";
                // 
                // profileNumberTextEdit
                // 
                this.profileNumberTextEdit.Location = new System.Drawing.Point(468, 32);
                this.profileNumberTextEdit.MenuManager = this.barManager1;
                this.profileNumberTextEdit.Name = "profileNumberTextEdit";
                this.profileNumberTextEdit.Properties.ReadOnly = true;
                this.profileNumberTextEdit.Size = new System.Drawing.Size(54, 20);
                this.profileNumberTextEdit.TabIndex = 3;
                // 
                // profileNameTextEdit
                // 
                this.profileNameTextEdit.Location = new System.Drawing.Point(73, 32);
                this.profileNameTextEdit.MenuManager = this.barManager1;
                this.profileNameTextEdit.Name = "profileNameTextEdit";
                this.profileNameTextEdit.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
                this.profileNameTextEdit.Properties.Mask.EditMask = ".{1,20}";
                this.profileNameTextEdit.Properties.Mask.IgnoreMaskBlank = false;
                this.profileNameTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                this.profileNameTextEdit.Properties.Mask.ShowPlaceHolders = false;
                this.profileNameTextEdit.Properties.MaxLength = 20;
                this.profileNameTextEdit.Size = new System.Drawing.Size(310, 20);
                this.profileNameTextEdit.TabIndex = 1;
                this.profileNameTextEdit.EditValueChanged += new System.EventHandler(this.profileNameTextEdit_EditValueChanged);
                // 
                // labelControl2
                // 
                this.labelControl2.Location = new System.Drawing.Point(3, 35);
                this.labelControl2.Name = "labelControl2";
                this.labelControl2.Size = new System.Drawing.Size(64, 13);
                this.labelControl2.TabIndex = 0;
                this.labelControl2.Text = "Profile Name:";
                // 
                // splitContainerControl1
                // 
                this.splitContainerControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                            | System.Windows.Forms.AnchorStyles.Left
                            | System.Windows.Forms.AnchorStyles.Right;
                this.splitContainerControl1.Location = new System.Drawing.Point(3, 58);
                this.splitContainerControl1.Name = "splitContainerControl1";
                this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
                this.splitContainerControl1.Panel1.Text = "Available Fields";
                this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                this.splitContainerControl1.Panel2.Controls.Add(this.fieldGrid);
                this.splitContainerControl1.Panel2.ShowCaption = true;
                this.splitContainerControl1.Panel2.Text = "Fields in Profile";
                this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
                this.splitContainerControl1.Size = new System.Drawing.Size(761, 492);
                this.splitContainerControl1.SplitterPosition = 268;
                this.splitContainerControl1.TabIndex = 5;
                this.splitContainerControl1.Text = "splitContainerControl1";
                // 
                // tree
                // 
                this.tree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.tree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcScreenPrompt});
                this.tree.Dock = DockStyle.Fill;
                this.tree.Location = new System.Drawing.Point(0, 0);
                this.tree.Name = "tree";
                this.tree.OptionsBehavior.AllowExpandOnDblClick = false;
                this.tree.OptionsBehavior.Editable = false;
                this.tree.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.tree.OptionsView.ShowRoot = false;
                this.tree.Size = new System.Drawing.Size(260, 204);
                this.tree.TabIndex = 0;
                this.tree.DoubleClick += new System.EventHandler(this.tree_DoubleClick);
                // 
                // tlcScreenPrompt
                // 
                this.tlcScreenPrompt.Caption = "Field";
                this.tlcScreenPrompt.FieldName = "Field";
                this.tlcScreenPrompt.Name = "tlcScreenPrompt";
                this.tlcScreenPrompt.Visible = true;
                this.tlcScreenPrompt.VisibleIndex = 0;
                // 
                // fieldGrid
                // 
                this.fieldGrid.Dock = DockStyle.Fill;
                this.fieldGrid.Location = new System.Drawing.Point(0, 0);
                this.fieldGrid.MainView = this.fieldGridView;
                this.fieldGrid.MenuManager = this.barManager1;
                this.fieldGrid.Name = "fieldGrid";
                this.fieldGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riViewOnly});
                this.fieldGrid.Size = new System.Drawing.Size(484, 469);
                this.fieldGrid.TabIndex = 0;
                this.fieldGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fieldGridView,
            this.gridView2});
                // 
                // fieldGridView
                // 
                this.fieldGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.fieldGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcScreenOrder,
            this.gcScreenPrompt,
            this.gcIsUpdatable,
            this.gcViewOnly});
                this.fieldGridView.GridControl = this.fieldGrid;
                this.fieldGridView.Name = "fieldGridView";
                this.fieldGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.fieldGridView.OptionsSelection.MultiSelect = true;
                this.fieldGridView.OptionsView.ShowGroupPanel = false;
                this.fieldGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcScreenOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
                this.fieldGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.fieldGridView_RowCellStyle);
                this.fieldGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.fieldGridView_ShowingEditor);
                this.fieldGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.fieldsGridView_CustomColumnDisplayText);
                this.fieldGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fieldGridView_KeyDown);
                // 
                // gcScreenOrder
                // 
                this.gcScreenOrder.Caption = "Order";
                this.gcScreenOrder.FieldName = "ScreenOrder";
                this.gcScreenOrder.Name = "gcScreenOrder";
                this.gcScreenOrder.OptionsColumn.AllowEdit = false;
                this.gcScreenOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.gcScreenOrder.OptionsColumn.FixedWidth = true;
                this.gcScreenOrder.Visible = true;
                this.gcScreenOrder.VisibleIndex = 0;
                this.gcScreenOrder.Width = 72;
                // 
                // gcScreenPrompt
                // 
                this.gcScreenPrompt.Caption = "Field Name";
                this.gcScreenPrompt.FieldName = "ScreenPrompt";
                this.gcScreenPrompt.Name = "gcScreenPrompt";
                this.gcScreenPrompt.OptionsColumn.AllowEdit = false;
                this.gcScreenPrompt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.gcScreenPrompt.Visible = true;
                this.gcScreenPrompt.VisibleIndex = 2;
                this.gcScreenPrompt.Width = 307;
                // 
                // gcIsUpdatable
                // 
                this.gcIsUpdatable.Caption = "Updatable Field";
                this.gcIsUpdatable.FieldName = "IsUpdatable";
                this.gcIsUpdatable.Name = "gcIsUpdatable";
                this.gcIsUpdatable.OptionsColumn.AllowEdit = false;
                this.gcIsUpdatable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.gcIsUpdatable.OptionsColumn.FixedWidth = true;
                this.gcIsUpdatable.Width = 96;
                // 
                // gcViewOnly
                // 
                this.gcViewOnly.AppearanceHeader.Options.UseTextOptions = true;
                this.gcViewOnly.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.gcViewOnly.Caption = "View Only";
                this.gcViewOnly.ColumnEdit = this.riViewOnly;
                this.gcViewOnly.FieldName = "ViewOnly";
                this.gcViewOnly.Name = "gcViewOnly";
                this.gcViewOnly.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.gcViewOnly.OptionsColumn.FixedWidth = true;
                this.gcViewOnly.Visible = true;
                this.gcViewOnly.VisibleIndex = 1;
                this.gcViewOnly.Width = 80;
                // 
                // riViewOnly
                // 
                this.riViewOnly.AutoHeight = false;
                this.riViewOnly.Name = "riViewOnly";
                this.riViewOnly.EditValueChanged += new System.EventHandler(this.riViewOnly_EditValueChanged);
                // 
                // gridView2
                // 
                this.gridView2.GridControl = this.fieldGrid;
                this.gridView2.Name = "gridView2";
                // 
                // splitContainerControl2
                // 
                this.splitContainerControl2.Dock = DockStyle.Fill;
                this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
                this.splitContainerControl2.Horizontal = false;
                this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
                this.splitContainerControl2.Name = "splitContainerControl2";
                this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Single;
                this.splitContainerControl2.Panel1.Controls.Add(this.tree);
                this.splitContainerControl2.Panel1.ShowCaption = true;
                this.splitContainerControl2.Panel1.Text = "Available Fields";
                this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Single;
                this.splitContainerControl2.Panel2.Controls.Add(this.groupsCheckListBox);
                this.splitContainerControl2.Panel2.ShowCaption = true;
                this.splitContainerControl2.Panel2.Text = "Permissions";
                this.splitContainerControl2.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
                this.splitContainerControl2.Size = new System.Drawing.Size(264, 488);
                this.splitContainerControl2.SplitterPosition = 256;
                this.splitContainerControl2.TabIndex = 1;
                this.splitContainerControl2.Text = "splitContainerControl2";
                // 
                // groupsCheckListBox
                // 
                this.groupsCheckListBox.CheckOnClick = true;
                this.groupsCheckListBox.Dock = DockStyle.Fill;
                this.groupsCheckListBox.IncrementalSearch = true;
                this.groupsCheckListBox.Location = new System.Drawing.Point(0, 0);
                this.groupsCheckListBox.Name = "groupsCheckListBox";
                this.groupsCheckListBox.Size = new System.Drawing.Size(260, 233);
                this.groupsCheckListBox.TabIndex = 0;
                this.groupsCheckListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.groupsCheckListBox_ItemCheck);
                // 
                // allGroupsButton
                // 
                this.allGroupsButton.Caption = "All Groups";
                this.allGroupsButton.Glyph = global::CydeRex.UI.Properties.Resources.checkbox;
                this.allGroupsButton.Id = 6;
                this.allGroupsButton.Name = "allGroupsButton";
                this.allGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allGroupsButton_ItemClick);
                // 
                // noGroupsButton
                // 
                this.noGroupsButton.Caption = "No Groups";
                this.noGroupsButton.Glyph = global::CydeRex.UI.Properties.Resources.checkbox_unchecked;
                this.noGroupsButton.Id = 7;
                this.noGroupsButton.Name = "noGroupsButton";
                this.noGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.noGroupsButton_ItemClick);
                // 
                // ItemMaintProfile
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.splitContainerControl1);
                this.Controls.Add(this.labelControl1);
                this.Controls.Add(this.profileNameTextEdit);
                this.Controls.Add(this.profileNumberTextEdit);
                this.Controls.Add(this.labelControl2);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Name = "ItemMaintProfile";
                this.Size = new System.Drawing.Size(767, 553);
                this.Load += new System.EventHandler(this.ItemMaintProfile_Load);
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.profileNumberTextEdit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.profileNameTextEdit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
                this.splitContainerControl1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.fieldGrid)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.fieldGridView)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.riViewOnly)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
                this.splitContainerControl2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.groupsCheckListBox)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

		    }
            private BarManager barManager1;
            private Bar toolbar;
            private BarDockControl barDockControlTop;
            private BarDockControl barDockControlBottom;
            private BarDockControl barDockControlLeft;
            private BarDockControl barDockControlRight;
            private BarButtonItem closeButton;
            private LabelControl labelControl1;
            private TextEdit profileNumberTextEdit;
            private TextEdit profileNameTextEdit;
            private LabelControl labelControl2;
            private BarButtonItem saveButton;
            private SplitContainerControl splitContainerControl1;
            private GridControl fieldGrid;
            private GridView fieldGridView;
            private GridView gridView2;
            private BarButtonItem moveUpButton;
            private BarButtonItem moveDownButton;
            private BarButtonItem deleteFieldButton;
            private GridColumn gcScreenOrder;
            private GridColumn gcScreenPrompt;
            private GridColumn gcIsUpdatable;
            private GridColumn gcViewOnly;
            /// <summary>
            /// The checkbox editor for ViewOnly; its EditValueChanged commits each click to the
            /// row.
            /// </summary>
            private RepositoryItemCheckEdit riViewOnly;
            private BarButtonItem addFieldButton;
            private TreeList tree;
            private TreeListColumn tlcScreenPrompt;
            private SplitContainerControl splitContainerControl2;
            private CheckedListBoxControl groupsCheckListBox;
            private BarButtonItem allGroupsButton;
            private BarButtonItem noGroupsButton;

		#endregion		

	 }
}
