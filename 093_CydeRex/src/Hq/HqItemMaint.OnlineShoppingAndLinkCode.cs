/*
 * Handles the item maintenance plugin's menu and grid events. It runs canned searches that fill
 * the search results grid, sets the online shopping flag or link code on the selected UPCs for
 * stores picked in a dialog, and keeps the find panel toggle and status label in step with the
 * grid. Each canned search disables the search and clipboard buttons and clears grid filters. It
 * then builds a SqlCommand, hands it to bqSearch.Execute and records it in _lastSearch with the
 * SqlCommand search type. The mass updates reload the focused item afterwards so its detail view
 * shows the new values.
 */
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CydeRex.Hq
{
	public partial class HqItemMaint : PluginModule
	{
		#region Event Handlers

		/// <summary>
		/// Rows are shown in bold when audit_time falls on today. Group and other non-data rows are
		/// skipped because they have no backing DataRow.
		/// </summary>
		private void auditGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (!auditGridView.IsDataRow(e.RowHandle))
				return;

			DataRow dr = auditGridView.GetDataRow(e.RowHandle);

			// Only the date parts are compared, so 09:15 today matches and 23:59 yesterday does
			// not. audit_time must hold a DateTime, because a DBNull value would fail the cast.
			if (((DateTime)dr["audit_time"]).Date == DateTime.Today)
				e.Appearance.Font = _boldFont;
		}

		private void bbiMovement_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Passes the selected UPCs and a source label to the recap report plugin.
			var args = new CydeRex.Hq.Args.ItemSetRecapReportStartArgs(this.GetSelectedUpcsFromSearchResultsGrid(), "Item Maintenance");
			UIController.CreatePlugin(args, false);
		}

		private void bbiOpenSpecialCustomPrice_ItemClick(object sender, ItemClickEventArgs e)
		{
			// stores stays null until the dialog returns OK. Cancelling returns before any button,
			// cursor or grid state is touched.
			List<short> stores = null;

			using (var ssa = new SelectStoresForAction())
			{
				var r = ssa.ShowDialog(this.ParentForm);
				if (r != DialogResult.OK)
					return;

				stores = ssa.Stores;
			}

			this.UseWaitCursor = true;
			this._prog = CreateProgressReporter("Opening...", this.searchTextEdit.Text);

			this.searchButton.Enabled = false;
			this.clipboardButton.Enabled = false;

			this.RemoveGridFilters();
			// Store IDs are formatted straight into the IN list, so stores 3 and 7 give "StoreId
			// in (3,7)". The CTE uses distinct, so an item matching in several stores appears
			// once.
			var sql = string.Format(";with cte as (\r\n\tselect distinct upc from item_view where RegCPI = 'C' and StoreId in ({0})\r\n)\r\nselect\r\n\thiv.*\r\nfrom\r\n\thq_item_view hiv\r\ninner join cte on \r\n\tcte.UPC = hiv.UPC", string.Join(",", stores));
			var cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;

			// The same command object is stored as the last search once it has been handed to
			// bqSearch.
			this.bqSearch.Execute(cmd, this);

			this._lastSearch = new HqItemMaintSearch()
			{
				SearchType = HqItemMaintSearchType.SqlCommand,
				Query = cmd
			};
			
		}

		private void bbiOpenSpecialProducePlus_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.UseWaitCursor = true;
			this._prog = CreateProgressReporter("Opening...", this.searchTextEdit.Text);

			this.searchButton.Enabled = false;
			this.clipboardButton.Enabled = false;

			this.RemoveGridFilters();
			// Casting to bigint makes leading zeros irrelevant, so '00004011' becomes 4011 and
			// falls in the 3000–4999 range. ProductType 7 is excluded.
			const string sql = "select \r\n\t* \r\nfrom \r\n\thq_item_view \r\nwhere \r\n\t(\r\n\t\tcast(upc as bigint) between 3000 and 4999 \r\n\t\tor cast(upc as bigint) between 90000 and 99999\r\n\t)\r\n\tand ProductType not in (7)";

			var cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;

			this.bqSearch.Execute(cmd, this);

			this._lastSearch = new HqItemMaintSearch()
			{
				SearchType = HqItemMaintSearchType.SqlCommand,
				Query = cmd
			};
		}

		private void bbiSetOnlineShoppingAlways_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The three online shopping handlers pass 2 for Always, 0 for No and 1 for YesIfMvmt.
			this.MassSetOnlineShopping(2);
		}

		private void bbiSetOnlineShoppingNo_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.MassSetOnlineShopping(0);
		}

		private void bbiSetOnlineShoppingYesIfMvmt_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.MassSetOnlineShopping(1);
		}

		/// <summary>
		/// Nothing happens, and no dialog opens, when no rows are selected.
		/// </summary>
		private void MassSetOnlineShopping(int onlineShopping)
		{
			// Grab the list of selected items
			var upcs = GetSelectedUpcsFromSearchResultsGrid();

			// No items selected? Get out
			if (upcs.Count == 0)
				return;

			// Now find out to what stores.
			using (var dlg = new SelectStoresForAction())
			{
				var dr = dlg.ShowDialog(this.ParentForm);
				if (dr != System.Windows.Forms.DialogResult.OK)
					return;

				var updates = new Dictionary<GridColumn, object>();

				// This runs inside the using block so dlg.Stores is read before the dialog is
				// disposed. The OnlineShopping value is applied to every selected UPC for every
				// chosen store.
				this.MassUpdateProductStoreField(upcs, dlg.Stores, "OnlineShopping", onlineShopping, updates);
			}

			// Reloads the focused item after the dialog has closed, so its details reflect the
			// update.
			this.LoadFocusedItem();
		}

		/// <summary>
		/// When a filter is active the label shows visible and total rows, so 12 of 340 gives
		/// "Filter:12 Found:340" in purple. Otherwise it shows "Found:340" in blue. Nothing changes
		/// when the grid's DataSource is not a DataTable.
		/// </summary>
		private void UpdateSearchFilterCounts()
		{
			DataTable dt = this.searchResultsGrid.DataSource as DataTable;
			if (dt != null)
			{
				if (this.searchResultsGridView.ActiveFilter.Count > 0)
					this.SetStatusLabel(string.Format("Filter:{0:n0} Found:{1:n0}", this.searchResultsGridView.RowCount, dt.Rows.Count), Color.Purple);
				else
					this.SetStatusLabel(string.Format("Found:{0:n0}", dt.Rows.Count), Color.Blue);
			}
			
		}

		private void bbiLeadDigit2_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.searchButton.Enabled = false;
			this.clipboardButton.Enabled = false;

			this.RemoveGridFilters();
			// This is a string prefix match on the UPC, unlike the numeric ranges used for
			// produce.
			const string sql = "select \r\n\t* \r\nfrom \r\n\thq_item_view \r\nwhere \r\n\tUpc like '002%'\r\n\tand ProductType not in (7)";

			var cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;
			this.UseWaitCursor = true;

			this._prog = CreateProgressReporter("Opening...", this.searchTextEdit.Text);

			this.bqSearch.Execute(cmd, this);

			this._lastSearch = new HqItemMaintSearch()
			{
				SearchType = HqItemMaintSearchType.SqlCommand,
				Query = cmd
			};
		}

		private void bciFind_ItemClick(object sender, ItemClickEventArgs e)
		{
			// This handler and the next keep the toggle button and the find panel in sync in both
			// directions.
			this.searchResultsGridHelper.FindPanelVisible = bciFind.Checked;
		}

		private void searchResultsGridHelper_FindPanelVisibilityChanged(object sender, VisibilityEventArgs e)
		{
			this.bciFind.Checked = e.Visible;
		}

		private void DoOpenSpecialOnLineShopping(int onlineShoppingFlag)
		{
			List<short> stores = null;

			using (var ssa = new SelectStoresForAction())
			{
				var r = ssa.ShowDialog(this.ParentForm);
				if (r != DialogResult.OK)
					return;

				stores = ssa.Stores;
			}


			this.searchButton.Enabled = false;
			this.clipboardButton.Enabled = false;

			this.RemoveGridFilters();
			this.UseWaitCursor = true;
			// The flag is compared with item_view's TaxF column through @p1, while store IDs are
			// formatted into the text.
			var sql = string.Format(";with cte as (\r\n\tselect distinct upc from item_view where TaxF = @p1 and StoreId in ({0})\r\n)\r\nselect\r\n\thiv.*\r\nfrom\r\n\thq_item_view hiv\r\ninner join cte on \r\n\tcte.UPC = hiv.UPC", string.Join(",", stores));
			var cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;

			// The parameter must be added before Execute, because the command text refers to @p1.
			cmd.Parameters.AddWithValue("@p1", onlineShoppingFlag);
			this.bqSearch.Execute(cmd, this);

			this._lastSearch = new HqItemMaintSearch()
			{
				SearchType = HqItemMaintSearchType.SqlCommand,
				Query = cmd
			};
		}

		private void bbiOpenSpecialOnlineShoppingAlways_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DoOpenSpecialOnLineShopping(2);
		}

		private void bbiOpenSpecialOnlineShoppingNo_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DoOpenSpecialOnLineShopping(0);
		}

		private void bbiOpenSpecialOnlineShoppingYesIfMvmt_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DoOpenSpecialOnLineShopping(1);
		}

		private void bbiAssignLinkCode_ItemClick(object sender, ItemClickEventArgs e)
		{
			using (var dlg = new SelectStoresForAction())
			{
				var dr = dlg.ShowDialog(this.ParentForm);
				if (dr != System.Windows.Forms.DialogResult.OK)
					return;

				var mask = new MaskProperties();
				mask.MaskType = MaskType.RegEx;
				// The mask allows at most four digits, so the largest entry, 9999, fits in a
				// short.
				mask.EditMask = "\\d{0,4}";
				var resultStr = "";
				var r = Messenger.AskOkCancelStringMasked("Link Code:", "Assign Link Code", mask, this.ParentForm, ref resultStr);

				if (r == System.Windows.Forms.DialogResult.Cancel)
					return;

				// An empty entry assigns nothing and returns.
				if (resultStr == "")
					return;

				// Leading zeros are dropped, so "0042" parses to 42.
				var linkCode = short.Parse(resultStr);

				using (new CursorChanger())
				{
					using (var db = new Data.AppDb.AppDb(this.NewConnection(), this.Name))
					{
						var v = this.searchResultsGridView;
						// Only selected data rows are processed; group rows are skipped below.
						var selectedRows = v.GetSelectedRows();

						foreach (var rh in selectedRows)
						{
							if (!v.IsDataRow(rh))
								continue;

							var upc = (string)this.searchResultsGridView.GetRowCellValue(rh, this.colUpc);
							foreach (var storeId in dlg.Stores)
							{
								// Only existing Register4680 records for a UPC and store pair are
								// changed. Pairs with no record are skipped and no record is
								// created.
								var reg4680 = db.Register4680.Get(upc, storeId);
								if (reg4680 != null)
								{
									reg4680.LinkCode = linkCode;
									db.Register4680.Update(reg4680);
								}
							}

						}


						// Reloads the focused item while the database connection is still open.
						this.LoadFocusedItem();
					}

				}
			}
		}

		private void bbiLinkCodeAssigned_ItemClick(object sender, ItemClickEventArgs e)
		{
			List<short> stores = null;

			using (var ssa = new SelectStoresForAction())
			{
				var r = ssa.ShowDialog(this.ParentForm);
				if (r != DialogResult.OK)
					return;

				stores = ssa.Stores;
			}

			this.UseWaitCursor = true;

			this._prog = CreateProgressReporter("Opening...", "Link Code assigned");

			this.searchButton.Enabled = false;
			this.clipboardButton.Enabled = false;

			this.RemoveGridFilters();
			// isnull treats a NULL LinkCode as 0, so items with no link code are left out. An item
			// is listed when any chosen store has a code above zero.
			var sql = string.Format(";with cte as (\r\n\tselect distinct upc from item_view where isnull(LinkCode,0) > 0 and StoreId in ({0})\r\n)\r\nselect\r\n\thiv.*\r\nfrom\r\n\thq_item_view hiv\r\ninner join cte on \r\n\tcte.UPC = hiv.UPC", string.Join(",", stores));
			var cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = WELVANIX.Data.SqlHelper.CommandTimeout;

			this.bqSearch.Execute(cmd,this);

			this._lastSearch = new HqItemMaintSearch()
			{
				SearchType = HqItemMaintSearchType.SqlCommand,
				Query = cmd
			};
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Disposes the designer-created components before the base class cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#endregion
	}
}
