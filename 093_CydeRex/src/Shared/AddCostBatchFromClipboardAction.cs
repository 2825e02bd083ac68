/*
 * Imports pasted clipboard rows as new detail lines in an existing cost batch. ExecuteAction
 * checks the start arguments, loads the batch header into _cbh and shows the paste dialog. It then
 * sends each record with a valid key to AddByUpc or AddByOrderCode, depending on the dialog's
 * mode. Both methods resolve a UPC, require it to be linked to the batch's supplier, parse and
 * range-check the cost, and insert a detail row only when the cost differs and the UPC is not
 * already in the batch. Most rejected rows add a line to _reportData, which is shown as a report
 * once the loop ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;
using static CydeRex.Settings;

namespace CydeRex.Shared {
	/// <summary>
	/// Add batch of products to cost batch
	/// </summary>
	public class AddCostBatchFromClipboardAction : PluginAction {
		/// <summary>
		/// Batch header loaded by ExecuteAction; both add methods read its SupplierId, so they must
		/// only run after it is set.
		/// </summary>
		private CostBatchHeader _cbh = null;
		/// <summary>
		/// One human-readable line per problem row, later passed to the results report.
		/// </summary>
		private List<string> _reportData = new List<string>();


		public override IProgressReporter ProgressReporter { get; set; }

		/// <summary>
		/// Fails without a message when the arguments are not CostBatchStartArgs or BatchId is 0,
		/// and with a message when the batch is missing, the dialog is canceled or nothing was
		/// pasted. Otherwise it returns Successful = true even if every row was rejected, because
		/// rejections only go to the report.
		/// </summary>
		public override ServiceResult ExecuteAction(StartArgs args) {
			ServiceResult result = new ServiceResult();
			CostBatchStartArgs startArgs = args as CostBatchStartArgs;

			if (startArgs == null) {
				result.Successful = false;
				return result;
			}
			if (startArgs.BatchId == 0) {
				result.Successful = false;
				return result;
			}

			// This single AppDb is handed to both add methods, so all lookups and upserts for the
			// paste go through one connection.
			using (AppDb db = new AppDb(App.Instance.Connection.NewConnection(), "Cost Batch", "Paste from Clipboard", false, true)) {
				this._cbh = db.CostBatchHeader.Get(startArgs.BatchId, null);
				if (this._cbh == null) {
					result.Successful = false;
					result.Messages.Add(string.Format("BatchId {0:n0} not found", startArgs.BatchId));
					return result;
				}

				using (AddFromClipboardForm frm = new AddFromClipboardForm(AddFromClipboardForm.ImportType.Cost)) {
					DialogResult dr = frm.ShowDialog(UIController.MainForm);
					if (dr == DialogResult.Cancel) {
						result.Successful = false;
						result.Messages.Add("Canceled.");
						return result;
					}
					if (frm.Records.Count == 0) {
						result.Successful = false;
						result.Messages.Add("No records to import.");
						return result;
					}


					using (new CursorChanger()) {
						string itemType = frm.Mode.ToString();
						foreach (AddFromClipboardForm.ExcelClipboardRecord record in frm.Records) {
							// Keys that are not numeric or are longer than 13 characters are
							// reported and skipped before any lookup; a 13-digit key passes, a
							// 14-digit key does not.
							if (StringUtils.IsNumeric(record.CleanKey) == false) {
								this._reportData.Add(string.Format("Invalid {0}: {1}", itemType, this.DataRowToString(record.Row)));
								continue;
							}
							else if (record.CleanKey.Length > 13) {
								this._reportData.Add(string.Format("{0} to long (max length 13): {1}", itemType, this.DataRowToString(record.Row)));
								continue;
							}

							// A mode other than Upc or OrderCode matches no case, so the record is
							// dropped without a report line.
							switch (frm.Mode) {
								case AddFromClipboardForm.ItemKeyMode.Upc:
									this.AddByUpc(record, db, startArgs);
									break;
								case AddFromClipboardForm.ItemKeyMode.OrderCode:
									this.AddByOrderCode(record, db, startArgs);
									break;
							}
						}
					}

					// The report plugin is opened only when at least one row produced a message.
					if (this._reportData.Count > 0) {
						GenericReportArgs reportArgs = new GenericReportArgs("Past Clipboard Results", this._reportData);
						UIController.CreatePlugin(reportArgs, false);
					}
					result.Successful = true;
					return result;
				}
			}
		}


		/// <summary>
		/// Writes every column as "Name:value, " with a trailing separator, e.g. columns Key and
		/// Cost give "Key:123, Cost:1.99, ".
		/// </summary>
		private string DataRowToString(DataRow row) {
			StringBuilder sb = new StringBuilder();

			for (int x = 0; x < row.Table.Columns.Count; x++) {
				sb.Append(string.Format("{0}:{1}, ", row.Table.Columns[x].ColumnName, row[x]));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Looks up supplier products by the expanded key as a SKU for the batch's supplier. No
		/// match is reported. Several matches let the user pick a UPC, and canceling that pick
		/// drops the row with no report line. A single match must also exist in Product.
		/// </summary>
		private void AddByOrderCode(AddFromClipboardForm.ExcelClipboardRecord record, AppDb db, CydeRex.Shared.Args.CostBatchStartArgs args) {
			string orderCode = StringUtils.ExpandUpc(record.CleanKey);
			var lstSupplierProducts = db.SupplierProduct.FindBySku(orderCode, this._cbh.SupplierId, null);

			if (lstSupplierProducts.Count == 0) {
				this._reportData.Add(string.Format("Not on file: {0}", this.DataRowToString(record.Row)));
				return;
			}

			string upc = "";
			if (lstSupplierProducts.Count > 1) {
				// Lists candidate UPCs with product details for the picker; the inner joins leave
				// out products lacking a brand, status, type or department row.
				string sql = @"select
	p.Upc
	,b.BrandName as Brand
	,p.BrandItemDescription as Description
	,p.ProductSize as Size
	,p.ProductUom as Uom
	,pstatus.ProductStatusDescription as Status
	,ptype.ProductTypeDescription as Type
	,d.DepartmentName as Department
from
	SupplierProduct sp
inner join Product p on
	p.Upc = sp.Upc
inner join Brand b on
	b.BrandId = p.BrandId
inner join ProductStatus pstatus on
	pstatus.ProductStatus = p.ProductStatus
inner join ProductType ptype on
	ptype.ProductType = p.ProductType	
inner join Department d on 
	p.DepartmentId = d.DepartmentId
where
	sp.SupplierId = @p1
	and sp.SupplierSku = @p2";

				SqlParameter[] parms = new SqlParameter[2];
				parms[0] = new SqlParameter("@p1", this._cbh.SupplierId);
				parms[1] = new SqlParameter("@p2", orderCode);

				DataTable table = SqlHelper.ExecuteDataTable(db.Cn, CommandType.Text, sql, parms);
				GenericLookup frm = new GenericLookup("Pick Item", string.Format("Which upc for order code {0}", orderCode), table, WELVANIX.UI.UIController.MainForm);
				DialogResult dr = frm.Show();
				if (dr != DialogResult.OK) {
					return;
				}
				upc = (string) frm._dr["Upc"];
			}
			if (lstSupplierProducts.Count == 1) {
				Product p = db.Product.Get(lstSupplierProducts[0].Upc);
				if (p == null) {
					this._reportData.Add(string.Format("Upc {0} not found for order code {1}: {2}", lstSupplierProducts[0].Upc, orderCode, this.DataRowToString(record.Row)));
					return;
				}
				upc = p.Upc;
			}
			
			SupplierProduct sp;

			// Confirms the chosen UPC is linked to this supplier and supplies the current cost and
			// package size used below.
			sp = db.SupplierProduct.Get(upc, this._cbh.SupplierId);
			if (sp == null) {
				this._reportData.Add("Upc " + upc + " not assigned to supplier " + this._cbh.SupplierId + ": " + this.DataRowToString(record.Row));
				return;
			}

			// Strips thousands separators and dollar signs before parsing, e.g. "$1,234.50"
			// becomes "1234.50" and parses to 1234.50.
			string s = record.Value.Replace(",", "");
			s = s.Replace("$", "");

			decimal cost;

			bool success = decimal.TryParse(s, out cost);
			if (!success) {
				this._reportData.Add(string.Format("Invalid cost: {0}", this.DataRowToString(record.Row)));
			}
			else if (cost < 0) {
				this._reportData.Add(string.Format("Cost cannot be negative: {0}", this.DataRowToString(record.Row)));
			}
			else if (cost > 214_748.3647M) {
				this._reportData.Add(string.Format("Cost cannot exceed 214,748.3647: {0}", this.DataRowToString(record.Row)));
			}
			else if (sp.ProductCost == cost) {
				this._reportData.Add(string.Format("Cost unchanged {0}", this.DataRowToString(record.Row)));
			}
			else {
				// is it already in this batch
				CostBatchDetail batchDetail = db.CostBatchDetail.Get(args.BatchId, upc);
				// An existing batch line for this UPC is left as it is, so the Upsert below runs
				// only for UPCs not yet in the batch.
				if (batchDetail != null) {
					this._reportData.Add(string.Format("Already in batch: {0}", this.DataRowToString(record.Row)));
					return;
				}

				batchDetail = new CostBatchDetail {
					BatchId = args.BatchId,
					Upc = upc
				};

				batchDetail.Cost = cost;
				batchDetail.PackSize = (int) sp.PackageSize;
				batchDetail.HasProcessed = false;
				batchDetail.IsPrimary = false;
				// Every inserted line gets the store number from the shared settings.
				batchDetail.StoreId = CydeRex.Settings.Shared.StoreNumber;
				db.CostBatchDetail.Upsert(batchDetail);
			}
		
		}

		/// <summary>
		/// Parses the key into a UPC. If no product has it, retries once with the last character
		/// removed and the rest expanded, and uses that UPC if found. From the supplier check
		/// onward it follows the same path as AddByOrderCode.
		/// </summary>
		private void AddByUpc(AddFromClipboardForm.ExcelClipboardRecord record, AppDb db, CydeRex.Shared.Args.CostBatchStartArgs args) {
			ParseUpcResult parseUpc = new ParseUpcResult(record.CleanKey, false, false);
			string upc = parseUpc.Upc;

			Product p = db.Product.Get(upc);
			if (p == null) {
				string newUpc = StringUtils.ExpandUpc(upc.Substring(0, upc.Length - 1));
				p = db.Product.Get(newUpc);
				if (p == null) {
					this._reportData.Add(string.Format("Not on file: {0}", this.DataRowToString(record.Row)));
					return;
				}
				upc = newUpc;
			}

			SupplierProduct sp;

			sp = db.SupplierProduct.Get(upc, this._cbh.SupplierId);
			if (sp == null) {
				this._reportData.Add("Upc " + upc + " not assigned to supplier " + this._cbh.SupplierId + ": " + this.DataRowToString(record.Row));
				return;
			}

			string s = record.Value.Replace(",", "");
			s = s.Replace("$", "");

			decimal cost;

			bool success = decimal.TryParse(s, out cost);
			if (!success) {
				this._reportData.Add(string.Format("Invalid cost: {0}", this.DataRowToString(record.Row)));
			}
			else if (cost < 0) {
				this._reportData.Add(string.Format("Cost cannot be negative: {0}", this.DataRowToString(record.Row)));
			}
			else if (cost > 214_748.3647M) {
				this._reportData.Add(string.Format("Cost cannot exceed 214,748.3647: {0}", this.DataRowToString(record.Row)));
			}
			else if (sp.ProductCost == cost) {
				this._reportData.Add(string.Format("Cost unchanged {0}", this.DataRowToString(record.Row)));
			}
			else {
				// is it already in this batch
				CostBatchDetail batchDetail = db.CostBatchDetail.Get(args.BatchId, upc);
				if (batchDetail != null) {
					this._reportData.Add(string.Format("Already in batch: {0}", this.DataRowToString(record.Row)));
					return;
				}

				batchDetail = new CostBatchDetail {
					BatchId = args.BatchId,
					Upc = upc
				};

				batchDetail.Cost = cost;
				batchDetail.PackSize = (int) sp.PackageSize;
				batchDetail.HasProcessed = false;
				batchDetail.IsPrimary = false;
				batchDetail.StoreId = CydeRex.Settings.Shared.StoreNumber;
				db.CostBatchDetail.Upsert(batchDetail);
			}
		}
		
	}
}
