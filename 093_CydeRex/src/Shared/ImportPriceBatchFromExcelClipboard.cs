using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Args;

namespace CydeRex.Shared
{
	/// <summary>
	/// Adds the prices of cells copied from an Excel sheet to a price batch. Each pasted row gives an
	/// item key (UPC, or supplier order code), a price and a multiple; rows whose key, price or
	/// multiple can't be taken, and items not on file, are listed in a results report and skipped.
	/// An item already in the batch gets the pasted price.
	/// </summary>
	public class ImportPriceBatchFromExcelClipboard : PluginAction
	{
		/// <summary>
		/// One line per skipped row, shown as a report after all rows are processed.
		/// </summary>
		private readonly List<string> _reportData = new List<string>();

		public override IProgressReporter ProgressReporter { get; set; }

		public override ServiceResult ExecuteAction(StartArgs args)
		{
			ServiceResult result = new ServiceResult();
			PriceBatchStartArgs startArgs = args as PriceBatchStartArgs;
			if (startArgs == null || startArgs.BatchId == 0)
			{
				result.Successful = false;
				return result;
			}

			using (AddToPriceBatchFromExcelClipboardForm frm = new AddToPriceBatchFromExcelClipboardForm())
			{
				if (frm.ShowDialog(UIController.MainForm) == DialogResult.Cancel)
				{
					result.Successful = false;
					result.Messages.Add("Canceled.");
					return result;
				}
				if (frm.ImportRecords.Count == 0)
				{
					result.Successful = false;
					result.Messages.Add("No records to import.");
					return result;
				}

				using (new CursorChanger())
				using (AppDb db = new AppDb(App.Instance.Connection.NewConnection(), "Price Batch", "Paste from Clipboard", false, true))
				{
					foreach (ExcelClipboardPriceRecord record in frm.ImportRecords)
					{
						ProductBatchDetail detail = ToBatchDetail(record, startArgs.BatchId, frm.Mode, out string error);
						if (detail == null)
						{
							_reportData.Add(error);
							continue;
						}
						string upc = frm.Mode == AddToPriceBatchFromExcelClipboardForm.KeyMode.Upc
							? FindUpc(record, db)
							: FindUpcByOrderCode(record, frm.SupplierId, db);
						if (upc == null)
							continue;
						ProductBatchDetail current = db.ProductBatchDetail.Get(startArgs.BatchId, upc);
						if (current != null)
						{
							current.BatchSpecialPrice = detail.BatchSpecialPrice;
							current.BatchDealQty = detail.BatchDealQty;
							current.BatchPriceMethod = detail.BatchPriceMethod;
							detail = current;
						}
						detail.UPC = upc;
						db.ProductBatchDetail.Upsert(detail);
					}
				}
			}

			if (_reportData.Count > 0)
				UIController.CreatePlugin(new GenericReportArgs("Paste Clipboard Results", _reportData), false);

			result.Successful = true;
			return result;
		}

		/// <summary>
		/// The batch line a pasted row gives: its key as the UPC (an order code is looked up later),
		/// its price and multiple, and the price method that a multiple implies ("B" above one, else
		/// "A"). Null, with the reason in error, when the key is not a number of at most 13 digits,
		/// the price not an amount from 0 to 99999.99 with at most two decimals, or the multiple not
		/// a whole number from 1 to 99. "$" and "," in the price are ignored; an empty multiple is 1.
		/// </summary>
		public static ProductBatchDetail ToBatchDetail(ExcelClipboardPriceRecord record, int batchId, AddToPriceBatchFromExcelClipboardForm.KeyMode mode, out string error)
		{
			string keyName = mode == AddToPriceBatchFromExcelClipboardForm.KeyMode.Upc ? "Upc" : "Order Code";
			error = null;
			if (!StringUtils.IsNumeric(record.CleanKey))
				error = string.Format("Invalid {0}: {1}", keyName, DataRowToString(record));
			else if (record.CleanKey.Length > 13)
				error = string.Format("{0} to long (max length 13): {1}", keyName, DataRowToString(record));
			else if (!decimal.TryParse((record.PriceAmount ?? "").Replace("$", "").Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal price)
				|| price < 0 || price > 99999.99m || decimal.Round(price, 2) != price)
				error = string.Format("Invalid price: {0}", DataRowToString(record));
			else if (!short.TryParse(string.IsNullOrWhiteSpace(record.PriceMultiple) ? "1" : record.PriceMultiple.Trim(), out short multiple)
				|| multiple < 1 || multiple > 99)
				error = string.Format("Invalid multiple: {0}", DataRowToString(record));
			else
				return new ProductBatchDetail
				{
					BatchId = batchId,
					UPC = record.CleanKey,
					BatchSpecialPrice = price,
					BatchDealQty = multiple,
					BatchPriceMethod = multiple > 1 ? "B" : "A"
				};
			return null;
		}

		/// <summary>
		/// The pasted UPC as on file, or, when it is not, the UPC without its last digit taken as a
		/// check digit; null (and a report line) when neither is a product.
		/// </summary>
		private string FindUpc(ExcelClipboardPriceRecord record, AppDb db)
		{
			string upc = new ParseUpcResult(record.CleanKey, false, false).Upc;
			if (db.Product.Get(upc) != null)
				return upc;
			string withoutCheckDigit = StringUtils.ExpandUpc(upc.Substring(0, upc.Length - 1));
			if (db.Product.Get(withoutCheckDigit) != null)
				return withoutCheckDigit;
			_reportData.Add(string.Format("Not on file: {0}", DataRowToString(record)));
			return null;
		}

		/// <summary>
		/// The UPC of the supplier item with the pasted order code, from the chosen supplier or, with
		/// none chosen, from any; when several items share the code the user picks one.
		/// </summary>
		private string FindUpcByOrderCode(ExcelClipboardPriceRecord record, string supplierId, AppDb db)
		{
			string orderCode = StringUtils.ExpandUpc(record.CleanKey);
			List<SupplierProduct> items = string.IsNullOrEmpty(supplierId)
				? db.SupplierProduct.Where("SupplierSku = @p1", new { p1 = orderCode })
				: db.SupplierProduct.FindBySku(orderCode, supplierId);
			List<string> upcs = items.Select(x => x.Upc).Distinct().ToList();
			if (upcs.Count == 0)
			{
				_reportData.Add(string.Format("Not on file: {0}", DataRowToString(record)));
				return null;
			}
			if (upcs.Count == 1)
				return upcs[0];

			System.Data.DataTable table = new System.Data.DataTable();
			table.Columns.Add("Upc");
			table.Columns.Add("SupplierId");
			foreach (SupplierProduct item in items)
				table.Rows.Add(item.Upc, item.SupplierId);
			GenericLookup lookup = new GenericLookup("Pick Item", string.Format("Which upc for order code {0}", orderCode), table, UIController.MainForm);
			return lookup.Show() == DialogResult.OK ? (string)lookup._dr["Upc"] : null;
		}

		/// <summary>
		/// Every column of the pasted row as "name:value, ", so a report line shows the whole row.
		/// </summary>
		private static string DataRowToString(ExcelClipboardPriceRecord record)
		{
			if (record.Row == null)
				return record.RawKey;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < record.Row.Table.Columns.Count; i++)
				sb.Append(string.Format("{0}:{1}, ", record.Row.Table.Columns[i].ColumnName, record.Row[i]));
			return sb.ToString();
		}
	}
}
