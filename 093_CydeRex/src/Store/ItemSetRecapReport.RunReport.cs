/*
 * Runs a sales recap for whichever criteria tab is selected and shows the result. The selected
 * tab's choice becomes SQL parameters, a stored procedure runs on the "Dw" connection, and the
 * returned table is bound to the results grid with all groups expanded. Vendor, department and
 * catalog tabs pass their key straight to a dedicated procedure. The batch, group, location,
 * new-item, single-item and list tabs first register their UPCs under a session key, through the
 * CreateSessionProductList web call or by inserting product_list rows directly, and then call
 * s3_dw_sales_recap_by_session. When the tab's branch finishes without returning early, the
 * criteria label gets the sales date range, the quantity bounds and the inactive-items note
 * appended, and the results controls are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using CydeRex.Dw.Biz;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Reports;
using static CydeRex.Settings;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared;
using CydeRex.TellaNex.Dal;
using CydeRex.Pos;
using CydeRex.UI.DwService;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.UI;
using DataTable = System.Data.DataTable;
using CydeRex.Core;

namespace CydeRex.Store
{
	public partial class ItemSetRecapReport : PluginModule
	{
		/// <summary>
		/// Each tab branch is a separate if, and only the one matching SelectedTabPage runs. A
		/// return inside a branch (no vendor, no batch, empty batch, no new items, blank or unknown
		/// UPC, empty list) leaves the handler before the label suffix is added and before
		/// resultsTab and resultsGrid are enabled. Exceptions from int.Parse, the web service or
		/// the database are not caught here.
		/// </summary>
		private void runReportButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// By Vendor
			if (itemCriteriaTabs.SelectedTabPage == tpByVendor)
			{
				// GetSelectedSupplierId returns an empty string when no vendor can be taken from
				// the vendor grid, and the handler then stops without touching the results.
				var supp_id = GetSelectedSupplierId();
				if (supp_id == "") return;

				using (new CursorChanger())
				{
					// A blank min or max textbox sends a parameter with a null value, so that
					// bound is not applied. Text that is not an integer makes int.Parse throw a
					// FormatException before any query runs. @activeItemsOnly is the inverse of
					// the include-inactive checkbox.
					var p = new[]
						{
							new SqlParameter("@supplierId", supp_id),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};

					// The "Dw" name selects the warehouse connection. The batch and group branches
					// also run lookups without a connection name, through the other
					// ExecuteDataTable overload.
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_vendor", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					// The supplier id is fetched again, and the vendor name comes from the vendor
					// grid's focused row. The label reads "Vendor: NAME (ID)", with the name first
					// even though the id is argument 0.
					criteriaInfoLabel.Text = String.Format("Vendor: {1} ({0})", GetSelectedSupplierId(), vendorGridView.GetRowCellValue(vendorGridView.FocusedRowHandle, vendorNameGridCol));
					resultsTab.Enabled = true;
					tabs.SelectedTabPage = resultsTab;
				}
			}

			// The Tag is reset for every run, and only the batch branch sets it again. After a run
			// from any other tab it stays null.
			criteriaInfoLabel.Tag = null;

			// By Batch
			// will have to reconstruct item list on the dw and then point to it, its complicated :)
			if (itemCriteriaTabs.SelectedTabPage == tpByBatch)
			{
				var batchId = GetSelectedBatchId();
				// GetSelectedBatchId returns -1 when no batch is selected.
				if (batchId == -1) return;
				using (new CursorChanger())
				{
					// The batch's UPCs are read with a plain text query on the default connection,
					// with the integer batch id formatted into the SQL.
					var bt = this.ExecuteDataTable(CommandType.Text, String.Format("select upc from productbatchdetail where batchid={0}", batchId));
					if (bt.Rows.Count == 0)
					{
						// The n0 format adds group separators and no decimals, so batch 12345 is
						// shown as "12,345" in the warning.
						Messenger.Warn(String.Format("BatchId {0:n0} is empty", batchId), ParentForm);
						return;
					}
					// The upc array is sized to the row count and filled in row order, with ix as
					// the write position. The (string) cast throws if a upc cell is DBNull.
					var svc = new CreateSessionProductListRequest();
					svc.upc = new string[bt.Rows.Count];
					var ix = 0;
					foreach (DataRow row in bt.Rows)
					{
						svc.upc[ix] = (string)row["upc"];
						ix++;
					}
					var ws = GetSvc();
					// The web service stores the UPC list in the warehouse and returns a
					// SessionKey. The session procedure then uses that key in place of an item
					// key.
					var xresult = ws.CreateSessionProductList(svc);
					if (!xresult.Status.Successful) throw new ApplicationException(String.Format("Unable to create list of products to report on: {0}", xresult.Status.ErrorMessage));

					var p = new[]
					{
						new SqlParameter("@sessionKey", xresult.SessionKey),
						new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
						new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
						new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
						minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
						maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
						new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
						new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
						new SqlParameter("@rankLimit", GetRankLimit())
					};
					// The session-based procedure takes the same date, store, quantity, active,
					// POS and rank parameters as the vendor procedure, with @sessionKey in place
					// of @supplierId.
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					// The label reads "Batch: ID-NAME", for example "Batch: 42-Spring Reset", with
					// the name taken from the batch grid's focused row.
					criteriaInfoLabel.Text = String.Format("Batch: {0}-{1}", GetSelectedBatchId(), batchGridView.GetRowCellValue(batchGridView.FocusedRowHandle, batchNameGridCol));
					// Only this branch stores the batch id in the label's Tag.
					criteriaInfoLabel.Tag = GetSelectedBatchId();
				}
			}

			// By Department
			if (itemCriteriaTabs.SelectedTabPage == tpByDepartment)
			{
				using (new CursorChanger())
				{
					var subdeptKey = 0;
					var deptKey    = 0;
					var majorGroup = "";
					
					
					var node   = deptTreeList.FocusedNode;
					// The focused node's ItemId is expected to hold a prefix and a key separated
					// by a colon, such as "D:7". Split(':') puts the prefix in parts[0] and the
					// key in parts[1].
					var itemId = String.Format("{0}", node.GetValue("ItemId"));
					var parts  = itemId.Split(':');

					System.Data.DataTable dt = null;
					// The department procedures receive eight parameters. Slot 0 depends on the
					// node type, and unlike the other branches no @excludePosValidNoItems is sent.
					SqlParameter[] p         = new SqlParameter[8];
					string proc              = null;

					// "SD" selects the subdepartment procedure with an integer key. "SD:15" gives
					// @subdepartmentKey = 15 and s3_dw_sales_recap_by_subdepartment.
					if (parts[0] == "SD")
					{
						subdeptKey       = int.Parse(parts[1]);
						p[0]             = new SqlParameter("@subdepartmentKey", subdeptKey);
						proc= "s3_dw_sales_recap_by_subdepartment";
					}
					else if (parts[0] == "D")
					{
						// "D" parses an integer department key. "D:7" gives @departmentKey = 7 and
						// s3_dw_sales_recap_by_department.
						deptKey    = int.Parse(parts[1]);
						p[0]       = new SqlParameter("@departmentKey", deptKey);
						proc= "s3_dw_sales_recap_by_department";
					}
					else if (parts[0] == "G")
					{
						// "G" keeps parts[1] as text, so a major grouping is passed as a string
						// and not parsed.
						majorGroup = parts[1];
						p[0] = new SqlParameter("@majorGrouping", majorGroup);
						proc= "s3_dw_sales_recap_by_majorgrouping";
					}
					p[1] = new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime));
					p[2] = new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime));
					p[3] = new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber);
					p[4] = minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null);
					p[5] = maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null);
					p[6] = new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked);
					p[7] = new SqlParameter("@rankLimit", GetRankLimit());

					dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, proc, p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;

					// Report Info Label
					var deptText = node.GetDisplayText("Name");
					// The label walks up at most two ancestors and prefixes each name. A node with
					// a parent and grandparent gives "Grandparent -> Parent -> Node".
					if (node.ParentNode != null)
					{
						deptText = String.Format("{0} -> {1}", node.ParentNode.GetDisplayText("Name"), deptText);
						if(node.ParentNode.ParentNode != null) deptText = String.Format("{0} -> {1}", node.ParentNode.ParentNode.GetDisplayText("Name"), deptText);
					}
					criteriaInfoLabel.Text = deptText;
				}
			}

			// By Catalog Category
			if (itemCriteriaTabs.SelectedTabPage == tpByFamilyClass)
			{
				using (new CursorChanger())
				{
					string dept  = null;
					string subdep = null;
					string cat    = null;
					String subcat = null;
					string clazz  = null;

					dept = zaltevelFamilyClassBrowser1.SelectedDepartmentDescr;

					// SelectMode is compared as a depth. Each level at or below it fills one more
					// descriptor, and deeper levels stay null. SelectMode 2 sends department,
					// subdepartment and category, and leaves subcategory and class null.
					if (zaltevelFamilyClassBrowser1.SelectMode >= 1)
						subdep = zaltevelFamilyClassBrowser1.SelectedSubDepartmentDescr;

					if (zaltevelFamilyClassBrowser1.SelectMode >= 2)
						cat = zaltevelFamilyClassBrowser1.SelectedCategoryDescr;

					if (zaltevelFamilyClassBrowser1.SelectMode >= 3)
						subcat = zaltevelFamilyClassBrowser1.SelectedSubCategoryDescr;

					if (zaltevelFamilyClassBrowser1.SelectMode >= 4)
						clazz = zaltevelFamilyClassBrowser1.SelectedClassDescr;

					var p = new[]
						{
							new SqlParameter("@fcDept", dept),
							new SqlParameter("@fcSubDept", subdep),
							new SqlParameter("@fcCategory", cat),
							new SqlParameter("@fcSubCategory", subcat),
							new SqlParameter("@fcClass", clazz),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};

					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_zaltevel_catclass", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;

					// Report Info Label
					criteriaInfoLabel.Text = String.Format("Dept:{0}, SubDept:{1}, Cat:{2}", dept, subdep, cat);
					resultsGrid.DataSource = dt;
				}
			}

			// By Product Group
			if (itemCriteriaTabs.SelectedTabPage == tpByGroup)
			{
				using (new CursorChanger())
				{
					// CreateSessionKey returns one row whose session_key column is read as a
					// string. This branch fills product_list itself on the warehouse connection,
					// with no web service call.
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
					var sessionKey = (string)dt.Rows[0]["session_key"];
					
					DataTable upcTable = null;
					string reportInfoString = "";
					
					// A focused data row is a single tag, so only that tag's UPCs are used.
					// Otherwise the focused row is a group row, and every distinct UPC of every
					// tag in that TagGroup is collected through a parameterised query.
					if (groupGridView.IsDataRow(groupGridView.FocusedRowHandle))
					{
						var tagId = (int)groupGridView.GetFocusedRowCellValue(colTagId);
						upcTable = this.ExecuteDataTable(CommandType.Text, String.Format("select upc from producttag where tagid={0}", tagId));
						// The tag name goes through CleanPathChars with "-" before it is placed in
						// the label text.
						reportInfoString = String.Format("Product Group - {0}", CleanPathChars((string)groupGridView.GetFocusedRowCellValue(colTagName), "-"));
					}
					else
					{
						var category = String.Format("{0}", groupGridView.GetGroupRowValue(groupGridView.FocusedRowHandle, colTagGroup));
						upcTable = this.ExecuteDataTable(CommandType.Text,
						                            @"SELECT DISTINCT 
	upc 
FROM
	ProductTag pt
INNER JOIN Tag t ON
	t.TagId = pt.TagId
WHERE
	t.TagGroup=@tagGroup", new[] { new SqlParameter("@tagGroup", category) });
						reportInfoString = String.Format("Product Group Type - {0}", category);
					}
					// One command is prepared once and reused. The session key is fixed, and only
					// the Char-typed @upc value changes for each row, giving one insert per UPC.
					// The connection is closed when the using block ends. An empty UPC table
					// inserts nothing, and the report still runs.
					using (var conn = this.NewConnection("Dw"))
					{
						conn.Open();
						var cmd = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", conn);
						cmd.Parameters.AddWithValue("@sessionKey", sessionKey);
						cmd.Parameters.Add("@upc", SqlDbType.Char);

						foreach (System.Data.DataRow row in upcTable.Rows)
						{
							cmd.Parameters["@upc"].Value = row["upc"];
							cmd.ExecuteNonQuery();
						}
					}
					var p = new[]
						{
							new SqlParameter("@sessionKey", sessionKey),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};
					// The dt variable that held the session-key row is reused for the report
					// result.
					dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					criteriaInfoLabel.Text = reportInfoString;
				}
			}


			// By Location
			if (itemCriteriaTabs.SelectedTabPage == locationTabPage)
			{
				// An empty item grid ends the handler before any session is created.
				if (itemGridView.RowCount == 0) return;
				using (new CursorChanger())
				{
					var svc = new CreateSessionProductListRequest();
					svc.upc = new string[itemGridView.RowCount];
					// Each UPC is read through GetVisibleRowHandle, so the list follows the grid's
					// visible row order rather than the underlying data order.
					for (var i = 0; i < itemGridView.RowCount; i++) svc.upc[i] = (string)itemGridView.GetRowCellValue(itemGridView.GetVisibleRowHandle(i), itemUpcGridCol);

					var ws = GetSvc();
					var xresult = ws.CreateSessionProductList(svc);
					if (!xresult.Status.Successful) throw new ApplicationException(String.Format("Unable to create list of products to report on: {0}", xresult.Status.ErrorMessage));


					var p = new[]
						{
							new SqlParameter("@sessionKey", xresult.SessionKey),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					// The label names the set from the location grid's focused row, in the form
					// "Set: NAME".
					criteriaInfoLabel.Text = String.Format("Set: {0}", locationGridView.GetFocusedRowCellValue(locationNameGridCol));
				}
			}


			// By New Items
			if (itemCriteriaTabs.SelectedTabPage == newItemTabPage)
			{
				using (new CursorChanger())
				{
					var ps = new ProductService();
					// The new-item window comes from its own date editors, and only their date
					// parts are used. The sales window sent to the procedure still comes from
					// beginDateDateEdit and endDateDateEdit.
					List<string> ls = ps.GetNewUpcCodesByDateRange(newItemStartDate.DateTime.Date, newItemEndDate.DateTime.Date, true);

					// No UPCs created in the window means there is nothing to report, so the user
					// is warned and the handler returns.
					if (ls.Count == 0)
					{
						Messenger.Warn("No new items added during that date range.", ParentForm);
						return;
					}

					var svc = new CreateSessionProductListRequest();
					svc.upc = new string[ls.Count];

					for (var i = 0; i < ls.Count; i++) svc.upc[i] = ls[i];

					var ws = GetSvc();
					var xresult = ws.CreateSessionProductList(svc);
					if (!xresult.Status.Successful) throw new ApplicationException(String.Format("Unable to create list of products to report on: {0}", xresult.Status.ErrorMessage));


					var p = new[]
						{
							new SqlParameter("@sessionKey", xresult.SessionKey),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					// The label shows the item-creation window as yyyy-MM-dd. The sales range in
					// MM/dd/yyyy is appended after the branch ends.
					criteriaInfoLabel.Text = String.Format("New Items created {0} to {1}", newItemStartDate.DateTime.ToString("yyyy-MM-dd"),newItemEndDate.DateTime.ToString("yyyy-MM-dd"));
				}
			}

			// by single item
			if (itemCriteriaTabs.SelectedTabPage == tpBySingleItem)
			{
				using (new CursorChanger())
				{
					// A blank UPC returns inside the using, so the cursor is still restored when
					// CursorChanger is disposed.
					if (singleUpcButtonEdit.Text == "") return;
					var ps = new ProductService();
					// The typed text goes through ExpandUpc before lookup, and the expanded value
					// is used for both the lookup and the session list.
					var upc = StringUtils.ExpandUpc(singleUpcButtonEdit.Text);
					ProductEntity pe = ps.GetProductByUpc(upc);
					// The code treats an entity that is still IsNew after the lookup as not found,
					// warns with the expanded UPC, and stops.
					if (pe.IsNew)
					{
						Messenger.Warn(String.Format("Upc '{0}' not found.", upc), ParentForm);
						return;
					}
					// A one-element list reuses the same array-building pattern as the new-item
					// branch.
					var ls = new System.Collections.Generic.List<string>();
					ls.Add(upc);
					var svc = new CreateSessionProductListRequest();
					svc.upc = new string[ls.Count];

					for (var i = 0; i < ls.Count; i++) svc.upc[i] = ls[i];

					var ws = GetSvc();
					var xresult = ws.CreateSessionProductList(svc);
					if (!xresult.Status.Successful) throw new ApplicationException(String.Format("Unable to create list of products to report on: {0}", xresult.Status.ErrorMessage));


					var p = new[]
						{
							new SqlParameter("@sessionKey", xresult.SessionKey),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@excludePosValidNoItems", excludePosValidNoItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					criteriaInfoLabel.Text = "Single Item" ;
				}
			}

			// by upc list
			if (itemCriteriaTabs.SelectedTabPage == tpItemList)
			{
				using (new CursorChanger())
				{
					var ps = new ProductService();
					// The UPCs come from the module's Args rather than a grid, and an empty list
					// is rejected with a warning.
					if (this.Args.Upcs.Count == 0)
					{
						Messenger.Warn("No items specified.", ParentForm);
						return;
					}

					// A session key is created and product_list is filled row by row, as in the
					// product-group branch, but from the Args.Upcs strings.
					var dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "CreateSessionKey");
					string sessionKey = (string)dt.Rows[0]["session_key"];

					using (var conn = this.NewConnection("Dw"))
					{
						conn.Open();
						var cmd = new SqlCommand("insert into product_list (session_key, upc) values (@sessionKey, @upc)", conn);
						cmd.Parameters.AddWithValue("@sessionKey", sessionKey);
						cmd.Parameters.Add("@upc", SqlDbType.Char);

						foreach (string upc in Args.Upcs)
						{
							cmd.Parameters["@upc"].Value = upc;
							cmd.ExecuteNonQuery();
						}
					}
					// This parameter set omits @excludePosValidNoItems, as the department branch
					// does.
					var p = new[]
						{
							new SqlParameter("@sessionKey", sessionKey),
							new SqlParameter("@startDateKey", ConvertDateToDateKey(beginDateDateEdit.DateTime)),
							new SqlParameter("@endDateKey", ConvertDateToDateKey(endDateDateEdit.DateTime)),
							new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber),
							minQtySoldTextbox.Text != "" ? new SqlParameter("@minSalesQuantity", int.Parse(minQtySoldTextbox.Text)) : new SqlParameter("@minSalesQuantity", null),
							maxQtySoldTextbox.Text != "" ? new SqlParameter("@maxSalesQuantity", int.Parse(maxQtySoldTextbox.Text)) : new SqlParameter("@maxSalesQuantity", null),
							new SqlParameter("@activeItemsOnly", !includeInactiveItems.Checked),
							new SqlParameter("@rankLimit", GetRankLimit())
						};
					dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "s3_dw_sales_recap_by_session", p);

					resultsGrid.DataSource = dt;
					resultsGridView.ExpandAllGroups();
					tabs.SelectedTabPage = resultsTab;
					// The label starts with the title supplied alongside the UPC list in Args.
					criteriaInfoLabel.Text = Args.UpcListTitle;
				}
			}

			// This suffix is added for every branch that did not return early. The two sales dates
			// are formatted MM/dd/yyyy and joined with a hyphen after the tab's own label text.
			criteriaInfoLabel.Text += String.Format(", {0:MM/dd/yyyy}-{1:MM/dd/yyyy}", beginDateDateEdit.DateTime, endDateDateEdit.DateTime);
			// The quantity bounds are parsed again for display, so they match the values sent to
			// the procedure. A label might read "Single Item, <dates>, Min Qty Sold:5".
			if (minQtySoldTextbox.Text != "") criteriaInfoLabel.Text += String.Format(", Min Qty Sold:{0}", (int.Parse(minQtySoldTextbox.Text)));
			if (maxQtySoldTextbox.Text != "") criteriaInfoLabel.Text += String.Format(", Max Qty Sold:{0}", (int.Parse(maxQtySoldTextbox.Text)));
			// The label says inactive items are included when the box is checked, as @activeItemsOnly
			// then goes as false.
			if (includeInactiveItems.Checked) criteriaInfoLabel.Text += ", Inactive Items Included";
			// The results tab and grid are enabled only after a run that reaches this point, so an
			// early return leaves them in their previous state.
			resultsTab.Enabled = true;
			resultsGrid.Enabled = true;
		}
	}

}
