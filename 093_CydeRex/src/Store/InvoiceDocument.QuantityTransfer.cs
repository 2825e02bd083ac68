/*
 * Moves received quantities between the invoice item grid and a list grid, and puts the item grid
 * into new-row entry. TransferInvoiceQtysToList copies item quantities into the list table, and
 * TransferListQtysToInvoice copies list quantities back, adding, updating or deleting item rows.
 * Both work on the DataTables bound as each grid's DataSource and match rows by UPC.
 */
using System;
using System.Data;

using WELVANIX.Framework;
using WELVANIX.UI;

using CydeRex.Reports;
using CydeRex.Store.Args;
using CydeRex.UI;

namespace CydeRex.Store
{
	public partial class InvoiceDocument : PluginModule
	{
		/// <summary>
		/// Focuses the new-item row. With a upc, the editor opens on colUpc, takes the value, and a
		/// Tab key moves past it. Without one, entry starts at _firstFocusColumn if set, else at
		/// colUpc.
		/// </summary>
		private void StartNewRow(string upc)
		{
			itemGrid.Focus();
			DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view = this.itemGridView;
			// An open editor is closed before focus moves.
			if (view.ActiveEditor != null) view.HideEditor();
			this.colSku.OptionsColumn.AllowFocus = true;

			if (view.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle) view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
			if (_firstFocusColumn != null && upc == null) view.FocusedColumn = _firstFocusColumn;
			else view.FocusedColumn = colUpc;
			view.ShowEditor();

			if (upc != null)
			{
				view.ActiveEditor.EditValue = upc;
				System.Windows.Forms.SendKeys.SendWait("{TAB}");
			}
		}

		private void TransferInvoiceQtysToList()
		{
			DataTable listTbl = this.listGrid.DataSource as DataTable;
			DataTable itemTbl = this.itemGrid.DataSource as DataTable;

			foreach (DataRow row in listTbl.Rows)
			{
				// Zeroing first leaves list rows with no matching invoice item at 0.
				row["ListCases"] = 0;
				row["ListUnits"] = 0;
				row["ListWeight"] = 0.0M;
			}

			foreach (DataRow row in itemTbl.Rows)
			{
				// Reading a deleted row's current values throws, so these rows are skipped.
				if (row.RowState == DataRowState.Deleted) continue;
				string upc = string.Format("{0}", row["Upc"]);
				// Quotes are doubled so a UPC containing an apostrophe keeps the filter valid.
				// Only the first match is updated.
				DataRow[] rows = listTbl.Select(string.Format("upc='{0}'", upc.Replace("'", "''")));
				if (rows == null || rows.Length == 0) continue;

				rows[0]["ListCases"] = row["receivedcase"];
				rows[0]["ListUnits"] = row["receivedunit"];
				rows[0]["ListWeight"] = row["receivedweight"];
			}
		}

		private void TransferListQtysToInvoice()
		{
			DataTable listTbl = this.listGrid.DataSource as DataTable;
			DataTable itemTbl = this.itemGrid.DataSource as DataTable;

			foreach (DataRow row in listTbl.Rows)
			{
				string upc = string.Format("{0}", row["Upc"]);
				int listCases = WELVANIX.Common.MathUtils.IfNull(row["ListCases"], 0);
				short listUnits = WELVANIX.Common.MathUtils.IfNull(row["ListUnits"], (short) 0);
				decimal listWeight = WELVANIX.Common.MathUtils.IfNull(row["ListWeight"], 0.0M);
				bool receiveByWeight = WELVANIX.Common.BooleanUtils.IfNull(row["ReceiveByWeight"], false);

				DataRow[] rows = itemTbl.Select(string.Format("upc='{0}'", upc.Replace("'", "''")));
				if (rows == null || rows.Length == 0)
				{
					//- if no rows are found, insert one if there is any qty remaining
					if (listCases != 0 || listUnits != 0 || listWeight != 0.0M)
					{
						DataRow newRow = itemTbl.NewRow();
						newRow["Upc"] = upc;
						newRow["ReceiveByWeight"] = receiveByWeight;
						newRow["receivedcase"] = listCases;
						newRow["receivedunit"] = listUnits;
						newRow["receivedweight"] = listWeight;
						itemTbl.Rows.Add(newRow);
					}
				}
				else
				{
					// Any non-zero quantity keeps the item. For example, 0 cases, 0 units and 0.0
					// weight delete it instead.
					if (listCases != 0 || listUnits != 0 || listWeight != 0.0M)
					{
						rows[0]["receivedcase"] = listCases;
						rows[0]["receivedunit"] = listUnits;
						rows[0]["receivedweight"] = listWeight;
					}
					else rows[0].Delete();
				}
			}
			_promptTransferListQty = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
