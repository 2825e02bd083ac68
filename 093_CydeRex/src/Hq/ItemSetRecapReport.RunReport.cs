/*
 * Runs a sales recap report from the "Dw" data source for whichever criteria tab is selected, and
 * binds the one result table to both a grouped grid and a pivot grid. Each tab supplies its own
 * key parameter: a supplier, a batch, a department tree node, a category/class selection, or a
 * session key that stands for a list of UPCs. Every tab also passes the same date range, store,
 * quantity bounds, active-only flag and rank limit. The UPC-list tabs first get a session key,
 * insert their UPCs into product_list under it, and then call the session procedure. A criteria
 * summary is then built for display, and small handlers manage grid grouping, batch search and
 * batch dates.
 */
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Nodes;
using CydeRex.Core;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using CydeRex.Shared.Dal.EntityClasses;
using DevExpress.XtraTreeList;




namespace CydeRex.Hq {
	public partial class ItemSetRecapReport : PluginModule {

		#region Event Handlers

		/// <summary>
		/// The selected criteria page decides which branch runs. Each branch binds its result to
		/// both grids, switches to the pivot tab and writes its own criteria label. The shared tail
		/// after the branches appends the date and filter text and enables the results.
		/// </summary>
		private void runReportButton_ItemClick(object sender, ItemClickEventArgs e) {
			
			if (this.criteriaTab.SelectedTabPage == this.tpVendor) {
				using (new CursorChanger()) {
					// Empty min/max text becomes a null value, so no quantity bound is passed;
					// non-empty text must parse as an int. Example: min "5", max "" gives
					// @minSalesQuantity = 5 and @maxSalesQuantity = null. @activeItemsOnly is the
					// inverse of the include-inactive checkbox.
					SqlParameter[] args = {
						new SqlParameter("@supplierId", this.GetSelectedSupplierId()),
						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse(maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					};

					// Runs the vendor procedure against the "Dw" connection and returns its rows
					// as one table.
					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_vendor", args);

					// The flat grid and the pivot grid share this same table instance. Groups are
					// expanded only after the new data source is bound.
					resultsGrid.DataSource = table;
					resultsGridView.ExpandAllGroups();
                    // The arguments are in reversed order, name first and id in brackets. Example:
                    // id 42 with vendor name "ABC" gives "Vendor- ABC (42)".
                    this.criteriaInfoLabel.Text = string.Format("Vendor- {1} ({0})", this.GetSelectedSupplierId(), this.vendorGridView.GetRowCellValue(vendorGridView.FocusedRowHandle, vendorNameGridCol));
					// Only this branch enables the results page before the shared tail, which
					// enables it again for every branch that gets there.
					this.resultsTabPage.Enabled = true;
					this.tabs.SelectedTabPage = pivotTabPage;

					resultsPivotGrid.DataSource = table;
					BestFitPivotGridFields();
				}
			}

			if (this.criteriaTab.SelectedTabPage == this.tpBatch) {
				using (new CursorChanger()) {
					SqlParameter[] args = {
						new SqlParameter("@batchId", this.GetSelectedBatchId()),
						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse(maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					};

					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_batch", args);

					resultsGrid.DataSource = table;
					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;
                    // The batch id comes before the focused batch name. Example: id 7 and name
                    // "Spring" gives "Batch- 7-Spring".
                    this.criteriaInfoLabel.Text = string.Format("Batch- {0}-{1}", GetSelectedBatchId(), batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, batchNameGridCol));
                    resultsPivotGrid.DataSource = table;
				}
			}


			if (this.criteriaTab.SelectedTabPage == this.tpDepartment) {
				using (new CursorChanger()) 
                {
                    int subDeptKey = 0;
                    int deptKey = 0;
                    string majorGrouping = "";

                    // A node must be focused, because its members are read without a null check.
                    // The ItemId goes through string.Format, so a null value becomes an empty
                    // string rather than throwing.
                    TreeListNode node = deptTreeList.FocusedNode;
                    var nodeData = string.Format("{0}" ,node.GetValue("ItemId"));
                    // ItemId carries a type prefix and a key joined by ':'. Example: "SD:12"
                    // selects the subdepartment procedure with key 12. "G:PRODUCE" passes the text
                    // "PRODUCE" as the major grouping.
                    string[] splitNodeData = nodeData.Split(':');

                    DataTable table = null;

                    // Slot 0 holds the key parameter chosen by the prefix, and slots 1 to 7 hold
                    // the shared filters. If the prefix is none of SD, D or G, slot 0 and
                    // procedureName stay null.
                    SqlParameter[] args = new SqlParameter[8];

                    string procedureName = null;

                    // SD and D keys go through int.Parse, so their text must be numeric. A G key
                    // is passed as text unchanged.
                    if (splitNodeData[0] == "SD")
                    {
                        subDeptKey = int.Parse(splitNodeData[1]);
                        args[0] = new SqlParameter("@subdepartmentKey", subDeptKey);
                        procedureName = "s3_dw_sales_recap_by_subdepartment";
                    }

                    else if (splitNodeData[0] == "D")
                    {
                        deptKey = int.Parse(splitNodeData[1]);
                        args[0] = new SqlParameter("@departmentKey", deptKey);
                        procedureName = "s3_dw_sales_recap_by_department";
                    }
                    else if (splitNodeData[0] == "G")
                    {
                        majorGrouping = splitNodeData[1];
                        args[0] = new SqlParameter("@majorGrouping", majorGrouping);
                        procedureName = "s3_dw_sales_recap_by_majorgrouping";
                    }

                    args[1] = new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime));
                    args[2] = new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime));
                    args[3] = new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue);

                    args[4] = new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text) : (object)null);
                    args[5] = new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse(maxQtySoldTextbox.Text) : (object)null);

                    args[6] = new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked);
                    args[7] = new SqlParameter("@rankLimit", this.GetRankLimit());

                    table = ExecuteDataTable("Dw", CommandType.StoredProcedure, procedureName, args);

					resultsGrid.DataSource = table;
					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;

                    // The label walks up at most two ancestors. Example: a node "Produce" under
                    // "Fresh" under "Grocery" gives "Grocery -> Fresh -> Produce". A top-level
                    // node shows only its own name.
                    string pathString = node.GetDisplayText("Name");

                    if (node.ParentNode != null)
                    {
                        pathString = string.Format("{0} -> {1}", node.ParentNode.GetDisplayText("Name"), pathString);

                        if (node.ParentNode.ParentNode != null)
                            pathString = string.Format("{0} -> {1}", node.ParentNode.ParentNode.GetDisplayText("Name"), pathString);
                    }

                    criteriaInfoLabel.Text = pathString;
					
					resultsPivotGrid.DataSource = table;
				}
			}

			if (this.criteriaTab.SelectedTabPage == this.tpCatClass) {
				using (new CursorChanger()) {

					string deptDesc = null;
					string subDeptDesc = null;
					string categoryDesc = null;
					string subCatDesc = null;
					string classDesc = null;

					// SelectMode sets how deep the browser selection goes. Each level past the
					// department is filled only when the mode reaches its threshold. Example: mode
					// 2 fills the department, subdepartment and category, and passes null for
					// subcategory and class.
					deptDesc = this.zaltevelFamilyClassBrowser1.SelectedDepartmentDescr;
					if (this.zaltevelFamilyClassBrowser1.SelectMode >= 1) subDeptDesc = this.zaltevelFamilyClassBrowser1.SelectedSubDepartmentDescr;
					if (this.zaltevelFamilyClassBrowser1.SelectMode >= 2) categoryDesc = this.zaltevelFamilyClassBrowser1.SelectedCategoryDescr;
					if (this.zaltevelFamilyClassBrowser1.SelectMode >= 3) subCatDesc = this.zaltevelFamilyClassBrowser1.SelectedSubCategoryDescr;
					if (this.zaltevelFamilyClassBrowser1.SelectMode >= 4) classDesc = this.zaltevelFamilyClassBrowser1.SelectedClassDescr;

					SqlParameter[] args = {

						new SqlParameter("@fcDept", deptDesc),
						new SqlParameter("@fcSubDept", subDeptDesc),
						new SqlParameter("@fcCategory", categoryDesc),
						new SqlParameter("@fcSubCategory", subCatDesc),
						new SqlParameter("@fcClass", classDesc),


						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse(maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					};

					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_zaltevel_catclass", args);

					resultsGrid.DataSource = table;
					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;

					// The label shows only the department, subdepartment and category.
					// CleanPathChars turns a null level into "" and slashes into "-", so
					// "Dairy/Eggs" appears as "Dairy-Eggs".
					this.criteriaInfoLabel.Text = string.Format("Dept {0}, SubDept {1}, Cat {2}", this.CleanPathChars(deptDesc, "-"), this.CleanPathChars(subDeptDesc, "-"), this.CleanPathChars(categoryDesc, "-"));

					resultsPivotGrid.DataSource = table;
				}
			}

			if (this.criteriaTab.SelectedTabPage == this.tpProductGroup) {
				using (new CursorChanger()) {

					// first create the session key

					 DataTable keyTable = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey" );
					 // The session key is read from the first row of the CreateSessionKey result
					 // and cast straight to string, so that procedure must return at least one row
					 // with a string session_key.
					 string sessionKey = (string) keyTable.Rows[0]["session_key"];

					// then create the session list

					string nameText = "";
					DataTable upcTable = null;

					// A focused data row is a single tag, and its UPCs come straight from
					// producttag. Otherwise the focus is on a group row, and every tag in that
					// group is used.
					if (this.groupGridView.IsDataRow(this.groupGridView.FocusedRowHandle)) {
						int selectedTagId = (int) this.groupGridView.GetFocusedRowCellValue(this.colTagId);
						// The integer tag id is placed into the query text with string.Format.
						// This query runs through the ExecuteDataTable overload that takes no
						// connection name.
						upcTable = this.ExecuteDataTable(CommandType.Text, string.Format("select upc from producttag where tagid={0}", selectedTagId));
						nameText = string.Format("Product Group - {0}", this.CleanPathChars((string) this.groupGridView.GetFocusedRowCellValue(this.colTagName), "-"));
					}
					else {
						// For a group row, the grouped column's value is the TagGroup name. It is
						// formatted to a string so a null value becomes "".
						string groupName = string.Format("{0}", this.groupGridView.GetGroupRowValue(this.groupGridView.FocusedRowHandle, this.colTagGroup));

						// DISTINCT stops a UPC that belongs to more than one tag in the group from
						// being inserted twice under the same session key.
						upcTable = this.ExecuteDataTable(CommandType.Text, @"SELECT DISTINCT 
	upc 
FROM
	ProductTag pt
INNER JOIN Tag t ON
	t.TagId = pt.TagId
WHERE
	t.TagGroup=@tagGroup", new SqlParameter("@tagGroup", groupName));

						nameText = string.Format("Product Group Type - {0}",  groupName);
					}


					// One connection stays open for all inserts. The command is built once with a
					// fixed @sessionKey, and only @upc is reassigned for each row.
					using (SqlConnection sqlConnection = this.NewConnection("Dw")) {

						sqlConnection.Open();

						SqlCommand command = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", sqlConnection); 
						command.Parameters.AddWithValue("@sessionKey", sessionKey);
						command.Parameters.Add("@upc", SqlDbType.Char);

						// Each UPC row becomes one product_list row under the session key. An
						// empty UPC table inserts nothing, and the report still runs.
						foreach (DataRow row in upcTable.Rows) {
							command.Parameters["@upc"].Value = row["upc"];
							command.ExecuteNonQuery();
						}
					}

					// then call the report

					SqlParameter[] args = {

						new SqlParameter("@sessionKey", sessionKey),

						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse( minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse( maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					};

					// The session procedure takes its item set from the product_list rows just
					// inserted under sessionKey, plus the usual filters.
					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", args);

					resultsGrid.DataSource = table;

					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;
					this.criteriaInfoLabel.Text = nameText;

					resultsPivotGrid.DataSource = table;
				}
			}




			if (this.criteriaTab.SelectedTabPage == this.newItemTabPage) {
				using (new CursorChanger()) {

					// first create the session key

					ProductService ProductService = new ProductService();

					// .Date strips the time of day from both pickers before the lookup. The
					// new-item range is separate from the movement date range that is passed to
					// the report.
					List< string> upcList = ProductService.GetNewUpcCodesByDateRange(
						 newItemStartDate.DateTime.Date,
						 newItemEndDate.DateTime.Date, 
						 true);

					// When no UPCs are found, the handler warns and returns before creating a
					// session key. That also skips the shared label tail and the enabling of the
					// results page.
					if (upcList.Count == 0) {
						Messenger.Warn("No new items added during that date range.", ParentForm);
						return;
					}
					

					DataTable keyTable = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
					string sessionKey = (string) keyTable.Rows[0]["session_key"];

					// then create the session list


					using (SqlConnection sqlConnection = this.NewConnection("Dw")) {

						sqlConnection.Open();

						SqlCommand command = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", sqlConnection); 
						command.Parameters.AddWithValue("@sessionKey", sessionKey);
						command.Parameters.Add("@upc", SqlDbType.Char);

						foreach (string upc in upcList)
						 {
							command.Parameters["@upc"].Value = upc;
							command.ExecuteNonQuery();
						}
					}

					// then call the report

					SqlParameter[] args = {

						new SqlParameter("@sessionKey", sessionKey),

						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse( minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse( maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					};

					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", args);

					resultsGrid.DataSource = table;

					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;
					// The label uses the pickers' EditValue, formatted as year-month-day.
					this.criteriaInfoLabel.Text = string.Format("New Items created {0:yyyy-MM-dd} to {1:yyyy-MM-dd}", newItemStartDate.EditValue, newItemEndDate.EditValue);

					resultsPivotGrid.DataSource = table;
					BestFitPivotGridFields();
				}
			}


             if (this.criteriaTab.SelectedTabPage == this.tpSingleItem )
             {
				using (new CursorChanger()) {
					// An empty UPC box returns with no warning and skips the shared tail.
					if (this.singleUpcButtonEdit.Text == string.Empty)
						return;

					// The expanded UPC is used both for the product lookup and for the
					// product_list insert.
					string singleUpcString = StringUtils.ExpandUpc(this.singleUpcButtonEdit.Text);

					ProductService productService = new ProductService();
					ProductEntity productEntity = productService.GetProductByUpc(singleUpcString);

					// A product entity that comes back IsNew is treated as not found. The user is
					// warned with the formatted UPC, and the report does not run.
					if (productEntity.IsNew) {
						Messenger.Warn(string.Format("Upc '{0}' not found.", StringUtils.FormatUpc(singleUpcString)), this.ParentForm);
						return;
					}

					// A one-element list lets this branch reuse the same insert loop as the other
					// session-based tabs.
					List<string> upcList = new List<string>{  singleUpcString };

					DataTable keyTable = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
					string sessionKey = (string) keyTable.Rows[0]["session_key"];

					// then create the session list


					using (SqlConnection sqlConnection = this.NewConnection("Dw")) { 

						sqlConnection.Open();

						SqlCommand command = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", sqlConnection); 
						command.Parameters.AddWithValue("@sessionKey", sessionKey);
						command.Parameters.Add("@upc", SqlDbType.Char);

						foreach (string upc in upcList)
						 {
							command.Parameters["@upc"].Value = upc;
							command.ExecuteNonQuery();
						}
					}

					// then call the report

					SqlParameter[] args =
					 {

						new SqlParameter("@sessionKey", sessionKey),

						new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

						new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text):(object)null),
						new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse( maxQtySoldTextbox.Text):(object)null),

						new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
						new SqlParameter("@rankLimit", this.GetRankLimit())
					 };

					DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", args);

					resultsGrid.DataSource = table;

					resultsGridView.ExpandAllGroups();
					this.tabs.SelectedTabPage = pivotTabPage;
					this.criteriaInfoLabel.Text = "Single Item";

					resultsPivotGrid.DataSource = table;
					this.BestFitPivotGridFields();
				}
			}

            if (this.criteriaTab.SelectedTabPage == tpItemList)
            {
                using (new CursorChanger())
                {
                    ProductService productService = new ProductService();

                    // The UPCs come from the module's Args. An empty list warns and returns before
                    // any database work.
                    if (Args.Upcs.Count == 0)
                    {
                        Messenger.Warn("No items specified.", this.ParentForm);
                        return;
                    }


                    DataTable keyTable = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
                    string sessionKey = (string)keyTable.Rows[0]["session_key"];

                    // then create the session list

                    using (SqlConnection sqlConnection = this.NewConnection("Dw"))
                    {

                        sqlConnection.Open();

                        SqlCommand command = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", sqlConnection);
                        command.Parameters.AddWithValue("@sessionKey", sessionKey);
                        command.Parameters.Add("@upc", SqlDbType.Char);

                        // Each entry in Args.Upcs is inserted as-is under the session key, with no
                        // expansion or existence check.
                        foreach (string upc in Args.Upcs)
                        {
                            command.Parameters["@upc"].Value = upc;
                            command.ExecuteNonQuery();
                        }
                    }

                    // then call the report

                    SqlParameter[] args =
                     {

                        new SqlParameter("@sessionKey", sessionKey),

                        new SqlParameter("@startDateKey", this.ConvertDateToDateKey(this.beginDateDateEdit.DateTime)),
                        new SqlParameter("@endDateKey", this.ConvertDateToDateKey(this.endDateDateEdit.DateTime)),
                        new SqlParameter("@storeKey", this.storeGridLookupEdit.EditValue),

                        new SqlParameter("@minSalesQuantity", (this.minQtySoldTextbox.Text != "") ? int.Parse(minQtySoldTextbox.Text):(object)null),
                        new SqlParameter("@maxSalesQuantity", (this.maxQtySoldTextbox.Text != "") ? int.Parse( maxQtySoldTextbox.Text):(object)null),

                        new SqlParameter("@activeItemsOnly", !this.includeInactiveItems.Checked),
                        new SqlParameter("@rankLimit", this.GetRankLimit())
                     };

                    DataTable table = ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", args);

                    resultsGrid.DataSource = table;

                    resultsGridView.ExpandAllGroups();
                    this.tabs.SelectedTabPage = pivotTabPage;
                    // The caller-supplied list title becomes the criteria label.
                    this.criteriaInfoLabel.Text = Args.UpcListTitle;

                    resultsPivotGrid.DataSource = table;
                    this.BestFitPivotGridFields();
                }
            }

            // This line is reached after whichever branch ran, and each later filter is appended
            // to the label. Example: a label "Single Item" with min quantity "5" ends with ",
            // Movement <begin> to <end>, Min Qty Sold-5".
            criteriaInfoLabel.Text += string.Format(", Movement {0:yyyy-MM-dd} to {1:yyyy-MM-dd}", beginDateDateEdit.DateTime, endDateDateEdit.DateTime);
            if (minQtySoldTextbox.Text != "")
                criteriaInfoLabel.Text += string.Format(", Min Qty Sold-{0}", int.Parse( minQtySoldTextbox.Text));
            if (maxQtySoldTextbox.Text != "")
                criteriaInfoLabel.Text += string.Format(", Max Qty Sold-{0}", int.Parse(maxQtySoldTextbox.Text));
            if (includeInactiveItems.Checked)
                criteriaInfoLabel.Text += ", Inactive Items Included";

            // The summary label mirrors the finished criteria text, so it must be copied after
            // every append.
            summaryCriteriaInfo.Text = criteriaInfoLabel.Text;

            // The results page and grid are enabled only when the handler gets through without an
            // early return.
            this.resultsTabPage.Enabled = true;
			this.resultsGrid.Enabled = true;

		}

        /// <summary>
        /// Replaces both backslashes and forward slashes with the replacement text, and returns ""
        /// for null. Example: "A\B/C" with "-" gives "A-B-C". Callers use it to keep label text
        /// free of path separators.
        /// </summary>
        private string CleanPathChars(string input, string replacement)
        {
            if (input == null)
                return "";

            var output = input.Replace(@"\", replacement);
            output = output.Replace("/", replacement);
            return output;

        }

		/// <summary>
		/// Collapses every group in the results grid. It is paired with expandAllButton.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e) {
			this.resultsGridView.CollapseAllGroups();
		}

		private void expandAllButton_ItemClick(object sender, ItemClickEventArgs e) {
			this.resultsGridView.ExpandAllGroups();
		}

		/// <summary>
		/// Opens the grid's column chooser, so the user can show or hide result columns.
		/// </summary>
		private void showColumnsButton_ItemClick(object sender, ItemClickEventArgs e) {
			this.resultsGridView.ColumnsCustomization();
		}

		private void batchSearchKey_KeyPress(object sender, KeyPressEventArgs e) {
			// '\r' is the Enter key, so pressing Enter in the search box runs the batch search.
			if (e.KeyChar == '\r')
				this.SearchBatches();
		}

		private void batchGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {

			// Nothing is focused, for example after the grid is cleared, so there is no row to
			// read dates from.
			if (this.batchGridView.FocusedRowHandle == GridControl.InvalidRowHandle)
				return;

			// The batch's dates replace the movement range only when the option is checked.
			if (this.useDatesOfBatchCheckedit.Checked) {

				// The start date is cast directly, so the focused batch row must have a non-null
				// start date.
				this.beginDateDateEdit.DateTime = (DateTime) this.batchGridView.GetRowCellValue(this.batchGridView.FocusedRowHandle, batchStartDateGridCol);

				object endDateObject = this.batchGridView.GetRowCellValue(this.batchGridView.FocusedRowHandle, this.batchEndDateGridCol);
				// An open-ended batch with a null or DBNull end date leaves the current end date
				// unchanged.
				if (endDateObject != null && endDateObject != DBNull.Value)
					this.endDateDateEdit.DateTime = (DateTime)endDateObject;
			}

		}





        #endregion

    }
}
