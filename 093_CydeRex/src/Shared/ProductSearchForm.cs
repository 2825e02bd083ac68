/*
 * Implements a product picker dialog where search results feed a user-built list of selected
 * items. Text searches go through the Product_Search stored procedure on the bqSearch background
 * query, and the completion and failure handlers restore the busy UI. The group, vendor and
 * category buttons instead run their queries at once on _cn. Any of these paths replaces the
 * results grid's data source, and rows move from there into SelectedItems by double-click or "Add
 * to Selected", skipping UPCs already present. Continue closes with OK only when the list is
 * non-empty, so the caller can read SelectedItems afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using CydeRex;
using static CydeRex.Settings;

namespace CydeRex.Shared
{
	/// <summary>
	/// UI for searching for products (items)
	/// </summary>
	public partial class ProductSearchForm : Form
	{
		#region Fields

		/// <summary>
		/// Optional preset search, set through the constructor or the property; the Load handler
		/// reads it to start a SKU search when the form opens.
		/// </summary>
		private ProductSearchParams _searchParams;
		/// <summary>
		/// Connection passed in by the caller and used for the department lookup and for the group,
		/// vendor and category queries.
		/// </summary>
		private SqlConnection _cn;
		/// <summary>
		/// Stays null until the first row is added; it then takes the column layout of the current
		/// search results.
		/// </summary>
		private DataTable _selectedItems;

		#endregion

		#region Properties

		public ProductSearchParams SearchParams
		{
			get { return _searchParams; }
			set { _searchParams = value; }
		}

		public DataTable SelectedItems
		{
			get { return _selectedItems; }
			set { _selectedItems = value; }
		}

		#endregion
		#region Constructors

		#region ProductSearch
		/// <summary>
		/// Only builds the controls; both public constructors chain through here.
		/// </summary>
		private ProductSearchForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// _cn must be assigned before LoadLookups, because the lookup query runs on it.
		/// </summary>
		public ProductSearchForm(SqlConnection cn) : this()
		{
			_cn = cn;
			LoadLookups();
		}
		/// <summary>
		/// Chaining to this(cn) means the lookups are already loaded when the search parameters are
		/// stored.
		/// </summary>
		public ProductSearchForm(SqlConnection cn, ProductSearchParams searchParams) : this(cn)
		{
			_searchParams = searchParams;
		}

		private void LoadLookups()
		{
			// The UNION adds a -1 "Any Department" row, and ORDER BY DepartmentId puts it first; a
			// real department shows its id in brackets, e.g. id 12 named Dairy appears as "Dairy
			// [12]".
			string sqlDept = @"
SELECT
	DepartmentId,
	DepartmentName + ' [' + RTRIM(LTRIM(CONVERT(VARCHAR,DepartmentId))) + ']' as Department
FROM
	department
UNION
SELECT
	-1,
	'Any Department'
ORDER BY
	DepartmentId
";
			departmentLookup.Properties.DataSource = SqlHelper.ExecuteDataTable(_cn, System.Data.CommandType.Text, sqlDept);
			// -1 picks the synthetic row, and the search code treats -1 as no department filter;
			// DoSearch casts this value to int.
			departmentLookup.EditValue = -1;
		}

		#endregion
		#endregion

		#region Form Controls

		private void searchButton_Click(object sender, System.EventArgs e)
		{
			DoSearch();
		}

		private void departmentLookup_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Button index 1 is the Delete button, the second button added to the lookup; it
			// resets to -1 instead of null so the int cast in DoSearch still holds.
			if (e.Button.Index == 1)
			{
				departmentLookup.EditValue = -1;
			}
		}

		private void queryTextEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the query box runs the same search as the Search button.
			if ( e.KeyCode == Keys.Return )
				DoSearch();
		}

		#endregion
		#region Methods

		/// <summary>
		/// Calls stored procedure to execute product search
		/// </summary>
		private DataTable ItemSearch(
			string queryString,
			bool searchUpc,
			bool searchSku,
			bool searchDescription,
			bool searchBrand,
			int wildcardMode,
			bool matchPhrase,
			int restrictDepartment,
			bool searchReportCode,
			SqlConnection cn)
		{
			// Synchronous form of the search; slot 7 for @restrictDepartment is filled only when a
			// department is chosen.
			SqlParameter[] parms = new SqlParameter[8];
			// An empty query is sent as a null @SearchKeys.
			if (queryString != "")
				parms[0] = new SqlParameter("@SearchKeys", queryString);
			else
				parms[0] = new SqlParameter("@SearchKeys", null);

			
			parms[1] = new SqlParameter("@searchUpc", searchUpc);
			parms[2] = new SqlParameter("@searchSku", searchSku);
			parms[3] = new SqlParameter("@searchDescription", searchDescription);
			parms[4] = new SqlParameter("@searchBrand", searchBrand);
			parms[5] = new SqlParameter("@wildcardMode", wildcardMode);
			parms[6] = new SqlParameter("@matchPhrase", matchPhrase);
			if (restrictDepartment != -1)
				parms[7] = new SqlParameter("@restrictDepartment", restrictDepartment );
			return WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, System.Data.CommandType.StoredProcedure, "Product_Search", parms);
		}

		private void StartAsyncSearch(
			string queryString,
			bool searchUpc,
			bool searchSku,
			bool searchDescription,
			bool searchBrand,
			int wildcardMode,
			bool matchPhrase,
			int restrictDepartment )
		{
			// Builds the same parameters as ItemSearch, but bqSearch runs the command in the
			// background with the form passed as its owner.
			SqlCommand cmd = new SqlCommand("Product_Search");
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;
			if (queryString != "")
				cmd.Parameters.AddWithValue("@SearchKeys", queryString);
			else
				cmd.Parameters.AddWithValue("@SearchKeys", null);

			cmd.Parameters.AddWithValue("@searchUpc", searchUpc);
			cmd.Parameters.AddWithValue("@searchSku", searchSku);
			cmd.Parameters.AddWithValue("@searchDescription", searchDescription);
			cmd.Parameters.AddWithValue("@searchBrand", searchBrand);
			cmd.Parameters.AddWithValue("@wildcardMode", wildcardMode);
			cmd.Parameters.AddWithValue("@matchPhrase", matchPhrase);

			// With -1 the parameter is left out entirely, so the procedure uses its own value for
			// @restrictDepartment.
			if ( restrictDepartment != -1)
				cmd.Parameters.AddWithValue("@restrictDepartment", restrictDepartment );
			
			// Enters the busy state: a wait cursor, Stop enabled and Cancel disabled.
			// bqSearch_QueryCompleted or bqSearch_QueryFailed undoes this.
			this.Cursor = Cursors.WaitCursor;
			stopButton.Enabled = true;
			closeButton.Enabled = false;
			bqSearch.Execute(cmd, this);
		}



		#endregion

		#region Background Query - Item Search

		#region Query Completed
		private void bqSearch_QueryCompleted(object sender, QueryCompletedEventArgs e)
		{
			stopButton.Enabled = false;
			closeButton.Enabled = true;
			// Only the first table of the returned DataSet is shown, and it replaces whatever
			// results were shown before.
			DataTable dt = e.DataSet.Tables[0];
			searchResultsGrid.DataSource = dt;
			// Moves focus to the first row only when rows came back.
			if (dt.Rows.Count > 0)
				if (searchResultsGridView.FocusedRowHandle != 0)
					searchResultsGridView.FocusedRowHandle = 0;

			// Returns focus to the query text with it all selected, so the next query can be typed
			// straight over it.
			queryTextEdit.Focus();
			queryTextEdit.SelectAll();
			this.Cursor = Cursors.Default;
		}
		#endregion
		#region Query Failed

		private void bqSearch_QueryFailed(object sender, QueryFailedEventArgs e)
		{
			stopButton.Enabled = false;
			closeButton.Enabled = true;
			this.Cursor = Cursors.Default;
			// if a query is aborted, we don't CARE that it failed
			if (e.Exception is SqlException)
			{
				SqlException sqlEx = e.Exception as SqlException;
				// A SqlException with Class 10 and State 0 returns silently; every other exception
				// goes to the handler below.
				if (sqlEx.Class == 10 && sqlEx.State == 0)
					return;
			}

			// Wraps the error with the command text and the current method before reporting it.
			WinFormExceptionHandler.HandleException(
				AsyncQueryException.Create(e.Exception, e.CommandText, MethodBase.GetCurrentMethod()));

		}

		#endregion
		#endregion

		/// <summary>
		/// Clones the searchResultsGrid rowDataTable, then adds the selected row to SelectedItems
		/// </summary>
		private void AddRowToSelected( int handle )
		{
			// These two handle values are rejected before GetDataRow is called.
			if (handle == int.MinValue)
				return;
			if (handle == -int.MaxValue)
				return;
			// On first use, the result table is copied and its rows are cleared, leaving an empty
			// table with the same columns. That table is bound to the selected grid once, and
			// later adds show up through the binding.
			if (SelectedItems == null)
			{
				using (DataTable t = searchResultsGrid.DataSource as DataTable)
				{
					SelectedItems = t.Copy();
				}
				// clear the rows
				SelectedItems.Rows.Clear();
				selectedItemsGrid.DataSource = SelectedItems;
			}
			// see if it's already in the list
			System.Data.DataRow dr = searchResultsGridView.GetDataRow(handle);
			if (dr == null)
				return;
			// Skips a row whose upc is already in the list; e.g. upc 123 builds the filter "upc =
			// '123'".
			DataRow[] selectedDataRows = SelectedItems.Select(string.Format("upc = '{0}'", dr["upc"]));
			if (selectedDataRows.Length > 0)
				return;

			// add a new row to the selected grid with this row
			DataRow newRow = SelectedItems.NewRow();
			// Copies values by position, which depends on SelectedItems having been copied from a
			// table with the same column order.
			newRow.ItemArray = dr.ItemArray;
			SelectedItems.Rows.Add(newRow);
		}

		#region Form Control Class

		#region Add to List

		private void addToList_Click(object sender, System.EventArgs e)
		{
			// Passes each highlighted row handle from the multi-select results view in turn;
			// duplicates are dropped inside AddRowToSelected.
			int[] selectedHandles = searchResultsGridView.GetSelectedRows();
			Array.ForEach(selectedHandles, (AddRowToSelected));
			UpdateSelectedCount();
		}

		private void UpdateSelectedCount()
		{
			// Tag holds the base caption, so 3 rows give "Selected Items (3)"; image 1 of
			// imageList1 shows while the list is non-empty, and -1 shows no image.
			selectedItemsTab.Text = string.Format("{0} ({1})", selectedItemsTab.Tag, selectedItemsGridView.RowCount);
			if (selectedItemsGridView.RowCount > 0)
				selectedItemsTab.ImageIndex = 1;
			else
				selectedItemsTab.ImageIndex = -1;
		}

		#endregion
		#region Select All 

		private void selectAllButton_Click(object sender, System.EventArgs e)
		{
			searchResultsGridView.SelectAll();			
		}

		#endregion
		#region Unselect All

		private void unselectAllButton_Click(object sender, System.EventArgs e)
		{
			searchResultsGridView.ClearSelection();
		}

		#endregion
		#region ClearListButton
		private void clearListButton_Click(object sender, System.EventArgs e)
		{
			// SelectedItems is still null before the first add; Clear keeps the table and its
			// binding and removes only its rows.
			if (SelectedItems != null)
				SelectedItems.Clear();
			UpdateSelectedCount();
		}
		#endregion
		#region SearchResultsGridView DoubleClick
		private void searchResultsGridView_DoubleClick(object sender, System.EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (v != null)
			{
				// Double-clicks on non-data rows, such as the auto-filter row, add nothing.
				if (!v.IsDataRow(v.FocusedRowHandle))
					return;
				AddRowToSelected(v.FocusedRowHandle);
				UpdateSelectedCount();
			}
		}
		#endregion
		#region OK Button
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Refuses to close with an empty list. Otherwise it sets OK, stops any running query
			// and disposes bqSearch before closing.
			if (selectedItemsGridView.RowCount == 0)
			{
				Messenger.Show("No items have been selected.", this);
				return;
			}
			DialogResult = DialogResult.OK; 
			if ( bqSearch.IsRunning ) 
				bqSearch.CancelImmediately();
			bqSearch.Dispose();
			Close();
		}
		#endregion

		#region Product Status Combo

		private void productStatusCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Does not query again; it writes into the results view's auto-filter row for the
			// Status column. Index 0, "(Any)", clears that filter with null, and e.g. "Active"
			// filters on that text.
			if ( this.productStatusCombo.SelectedIndex == 0 )
				searchResultsGridView.SetRowCellValue(GridControl.AutoFilterRowHandle, colProductStatusDescription, null);
			else
				searchResultsGridView.SetRowCellValue(GridControl.AutoFilterRowHandle, colProductStatusDescription, productStatusCombo.EditValue);
}
		#endregion

		#region Query Text Edit TextChanged
		private void queryTextEdit_TextChanged(object sender, System.EventArgs e)
		{

			bool brand = false;
			bool description = false;
			bool sku = false;
			bool upc = false;
			// Guesses the search fields from the text: non-numeric text checks Brand and
			// Description, a 6-character numeric text checks SKU, and any other numeric text
			// checks UPC; e.g. "012345" is SKU, "0123456789012" is UPC.
			bool isNumeric = queryTextEdit.Text.IsNumeric();
			if (isNumeric == false)
			{
				brand = true;
				description = true;
			}
			else
			{
				if (isNumeric == true && queryTextEdit.Text.Length == 6)
					sku = true;
				else
					upc = true;
			}
			searchBrandCheckEdit.Checked = brand;
			searchDescriptionCheckEdit.Checked = description;
			searchUpcCheckEdit.Checked = upc;
			searchSkuCheckEdit.Checked = sku;

			// Index 2 is "Ends With" and index 0 is "Contains", following the item order in the
			// designer; DoSearch sends this index as @wildcardMode.
			if (sku)
				// user requested that this default to Ends With
				wildcardModeComboBoxEdit.SelectedIndex = 2;
			else
				wildcardModeComboBoxEdit.SelectedIndex = 0;
				
		}

		#endregion
		#endregion
		#region SearchResultsGridView -CustomColumnDisplayText
		private void searchResultsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Changes only the displayed UPC text through the FormatUpc extension; the cell value
			// is unchanged.
			if (e.Column == colUPC)
				e.DisplayText = string.Format("{0}", e.Value).FormatUpc();
		}
		#endregion
		#region SelectedItemsGridView -CustomColumnDisplayText
		private void selectedItemsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == selectedUpcColumn)
				e.DisplayText = string.Format("{0}", e.Value).FormatUpc();
		}
		#endregion

		#region ProductSearchForm Activated
		/// <summary>
		/// Puts focus back in the query box every time the form becomes active.
		/// </summary>
		private void ProductSearchForm_Activated(object sender, System.EventArgs e)
		{
			queryTextEdit.Focus();
		}
		#endregion
		#region Add By Group Button
		private void addByGroupButton_Click(object sender, EventArgs e)
		{
			// The lookup lists tags as GroupType, GroupName and Id; Id is read back from the
			// chosen row.
			string sql = @"
                         SELECT 
                         	[TagGroup] AS GroupType
                         	,TagName AS GroupName 
                         	,[TagId] AS Id
                         FROM 
                         	[Tag] 
                         ORDER BY 
                         	[TagGroup], 
                         	[TagName]
                         ";

			GenericLookup gl = new GenericLookup("Product Group Lookup","Choose a product group", sql, WELVANIX.Data.DataController.DefaultConnection.ConnectString, this.ParentForm);

			if (DialogResult.OK == gl.Show())
			{
				// _dr is the row picked in the lookup.
				int groupId = (int) gl._dr["Id"];
				using (new CursorChanger())
				{
					// Returns the full item rows for every upc tagged with the chosen tag id,
					// passed as the @tagId parameter.
					string itemViewSql = string.Format( @"
SELECT
	iv.*
FROM
	item_view iv
WHERE 
	upc in (
		SELECT upc FROM ProductTag WHERE TagId = @tagId
)
", groupId);

					// DataWarehouse installs read hq_item_view with the same filter.
					if ( Licensing.StoreType == StoreType.DataWarehouse)
					{
						itemViewSql = string.Format(@"
SELECT
	iv.*
FROM
	hq_item_view iv
WHERE 
	upc in (
		SELECT upc FROM ProductTag WHERE TagId = @tagId
)
",
						groupId);
					}

					SqlParameter[] pp = new SqlParameter[]
                            {
                                new SqlParameter("@tagId", groupId)
                            };

					DataTable newTable = SqlHelper.ExecuteDataTable(this._cn, CommandType.Text, itemViewSql, pp);
					// Replaces the search results only; the rows still have to be added to the
					// selected list.
					searchResultsGrid.DataSource = newTable;
				}
			}
		}
		#endregion
		#region Add Vendor Button
		private void addByVendorButton_Click(object sender, EventArgs e)
		{
			GenericLookup gl = new GenericLookup("Vendor Lookup", "Choose a Vendor",
				"select SupplierName, cast(SupplierId as bigint) as SupplierId FROM Supplier where isnull(IsActive,0)=1 order by SupplierName", WELVANIX.Data.DataController.DefaultConnection.ConnectString, this.ParentForm);
			if (DialogResult.OK == gl.Show())
			{
				// The supplier id is formatted to a string and passed as a string parameter.
				string supplierId = string.Format("{0}", gl._dr["SupplierId"]);
				using (new CursorChanger())
				{
					string sql = 
						string.Format( @"
SELECT
	iv.*
FROM
	item_view iv
WHERE 
	upc in (
		SELECT upc FROM SupplierProduct WHERE SupplierId = @supplierId
	)
", supplierId); 
					if (Licensing.StoreType == StoreType.DataWarehouse)
						sql = string.Format(
							@"
SELECT
	iv.*
FROM
	hq_item_view iv
WHERE 
	upc in (
		SELECT upc FROM SupplierProduct WHERE SupplierId = @supplierId
	)
", supplierId); 


					SqlParameter[] pp = new SqlParameter[]
                            {
                                new SqlParameter("@supplierId", supplierId)
                            };

					DataTable newTable = SqlHelper.ExecuteDataTable(this._cn, CommandType.Text, sql, pp);
					searchResultsGrid.DataSource = newTable;
				}
			}
		}
		#endregion
		#region Add Category Button
		/// <summary>
		/// Created once and reused, so later clicks open the browser in the same instance.
		/// </summary>
		BrowseCategoryClassForm _catClassBrowseForm = null;
		private void addByCategoryButton_Click(object sender, EventArgs e)
		{
			if (_catClassBrowseForm == null)
				_catClassBrowseForm = new BrowseCategoryClassForm();

			DialogResult dlgResult = _catClassBrowseForm.ShowDialog(this);
			// Only Cancel aborts; any other result goes on to query.
			if (dlgResult == DialogResult.Cancel)
				return;

			using (new CursorChanger())
			{
				DataTable newTable;
				string fcDept = null;
				string fcSubDept = null;
				string fcCategory = null;
				string fcSubCategory = null;
				string fcClass = null;

				// SelectMode sets how many levels below department are filled. E.g. SelectMode 2
				// fills department, sub-department and category, while sub-category and class stay
				// null and match anything through the "IS NULL OR" tests.
				fcDept = _catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectedDepartmentDescr;
				if (_catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectMode >= 1)
					fcSubDept = _catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectedSubDepartmentDescr;

				if (_catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectMode >= 2)
					fcCategory = _catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectedCategoryDescr;
				if (_catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectMode >= 3)
					fcSubCategory = _catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectedSubCategoryDescr;
				if (_catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectMode >= 4)
					fcClass = _catClassBrowseForm.zaltevelFamilyClassBrowser1.SelectedClassDescr;

				// Joins each item's SectionId to the class-level id of the category view, then
				// filters on the description at each level.
				string sql = @"
                              SELECT 
                             	iv.*
                             FROM  
                             	item_view iv
							 INNER JOIN categoryclass_view cv ON
								cv.cc5_id = iv.SectionId
                             WHERE
                             	(@fcDept IS NULL OR cc1_desc = @fcDept)
                             	AND (@fcSubDept IS NULL OR cc2_desc = @fcSubDept)
                             	AND (@fcCategory IS NULL OR cc3_desc = @fcCategory)
                             	AND (@fcSubCategory IS NULL OR cc4_desc = @fcSubCategory)
                             	AND (@fcClass IS NULL OR cc5_desc = @fcClass)";

				if (Licensing.StoreType == StoreType.DataWarehouse)
					sql = @"
                              SELECT 
                             	iv.*
                             FROM  
                             	hq_item_view iv
							 INNER JOIN categoryclass_view cv ON
								cv.cc5_id = iv.SectionId
                             WHERE
                             	(@fcDept IS NULL OR cc1_desc = @fcDept)
                             	AND (@fcSubDept IS NULL OR cc2_desc = @fcSubDept)
                             	AND (@fcCategory IS NULL OR cc3_desc = @fcCategory)
                             	AND (@fcSubCategory IS NULL OR cc4_desc = @fcSubCategory)
                             	AND (@fcClass IS NULL OR cc5_desc = @fcClass)";



				SqlParameter[] pp = new SqlParameter[]
                            {
                                new SqlParameter("@fcDept", fcDept)
                                , new SqlParameter("@fcSubDept", fcSubDept)
                                , new SqlParameter("@fcCategory", fcCategory)
                                , new SqlParameter("@fcSubCategory", fcSubCategory)
                                , new SqlParameter("@fcClass", fcClass)
                            };
				newTable = SqlHelper.ExecuteDataTable(this._cn, CommandType.Text, sql, pp);
				searchResultsGrid.DataSource = newTable;
			}
		}
		#endregion
		#region Close Button
		private void closeButton_Click(object sender, System.EventArgs e)
		{
			// Same shutdown steps as Continue, but the result is Cancel and an empty list is
			// allowed.
			DialogResult = DialogResult.Cancel;
			if ( bqSearch.IsRunning )
				bqSearch.CancelImmediately();
			bqSearch.Dispose();
			Close();
		}
		#endregion
		#region Stop Button
		private void stopButton_Click(object sender, System.EventArgs e)
		{
			// Cancels the running background query; the buttons are restored in the query's
			// completion or failure handler.
			bqSearch.CancelImmediately();
		}
		private void CancelDone()
		{
		}
		#endregion
		#region Clear Selected Button
		private void clearSelectedButton_Click(object sender, System.EventArgs e)
		{
			// Deletes the highlighted rows from the bound SelectedItems table and then refreshes
			// the tab caption.
			selectedItemsGridView.DeleteSelectedRows();
			UpdateSelectedCount();
		}
		#endregion

		#region ProductSearchForm_Load
		private void ProductSearchForm_Load(object sender, System.EventArgs e)
		{
			// Nothing happens without parameters or with an empty search string, and only SKU
			// presets are acted on.
			if (this.SearchParams == null || this.SearchParams.SearchString == string.Empty)
				return;

			if (this.SearchParams.SearchBySku)
			{
				// Setting Text fires queryTextEdit_TextChanged, which re-checks the search boxes,
				// so the flags are cleared and SKU is forced only after the text is set.
				this.queryTextEdit.Text = this.SearchParams.SearchString;
				ClearSearchFlags();
				this.searchSkuCheckEdit.Checked = true;
				this.DoSearch();
			}
		}

		private void ClearSearchFlags()
		{
			// Clears the four field checkboxes; Match Phrase is left unchanged.
			this.searchUpcCheckEdit.Checked = this.searchSkuCheckEdit.Checked = this.searchDescriptionCheckEdit.Checked =
				this.searchBrandCheckEdit.Checked = false;
		}
		#endregion

		#region Do Search

		private void DoSearch()
		{
			// A blank or whitespace-only query does not search.
			if (this.queryTextEdit.Text.Trim() == string.Empty)
				return;

			// The department EditValue is cast to int and starts at -1 from LoadLookups.
			this.StartAsyncSearch(
				this.queryTextEdit.Text,
				this.searchUpcCheckEdit.Checked,
				this.searchSkuCheckEdit.Checked,
				this.searchDescriptionCheckEdit.Checked,
				this.searchBrandCheckEdit.Checked,
				this.wildcardModeComboBoxEdit.SelectedIndex,
				this.matchPhraseCheckEdit.Checked,
				(int)this.departmentLookup.EditValue);
		}

		#endregion
	}
}
