/*
 * Shows split charges in one grid and, in a second grid, the items assigned to whichever charge is
 * focused. Every change of focus in the charge grid reloads the item grid through RefreshItemGrid,
 * which reads the focused MarkupId through GetFocusedMarkupId. Toolbar actions create, edit and
 * delete charges through SplitChargeService and a modal SplitChargeForm. The unassign and reassign
 * actions send supplier-id/UPC keys for the selected item rows to SupplierProductService and then
 * reload the items. On load, the grids must be filled charges first, because the item grid depends
 * on the focused charge row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex;
using static CydeRex.Settings;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Biz.EntityKeys;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.UI.Properties;

namespace CydeRex.Shared
{
    [
        Caption("Split Charges"),
        SmallImage("wine_red_bottle"),
        StartArgsType(typeof(SplitChargeStartArgs)),
        SecurityRole("Setup")
    ]
    public partial class SplitCharge : PluginModule
    {

        /// <summary>
        /// Args is stored before InitializeComponent, so it is already set by the time the
        /// designer-wired Load handler runs.
        /// </summary>
        public SplitCharge(SplitChargeStartArgs args)
        {
            Args = args;
            InitializeComponent();
        }

		/// <summary>
		/// Store-type restrictions are applied before any data is bound; the charge grid is then
		/// loaded before the item grid, because RefreshItemGrid reads the charge grid's focused row
		/// and clears itself when there is none.
		/// </summary>
		private void SplitCharge_Load(object sender, EventArgs e)
		{
			using (new CursorChanger())
			{
				// security control
				switch (Licensing.StoreType)
				{
					// For this store type, every editing action is switched off. Setting
					// ColumnEdit to null removes the hyperlink editor, so
					// riProductDescription_OpenLink can no longer open the edit dialog. Other
					// store types match no case and keep full editing.
					case StoreType.Zaltevel:
						{
							newButton.Enabled = false;
							deleteButton.Enabled = false;
							unassignButton.Enabled = false;
							reassignButton.Enabled = false;
							splitChargeGridView.OptionsBehavior.Editable = false;
							colSupplierId.OptionsColumn.ReadOnly = true;
							colSupplierName.OptionsColumn.ReadOnly = true;
							colProductDescription.ColumnEdit = null;
						}
						break;
				}

				RefreshSplitChargeGrid();
				RefreshItemGrid();

			}
		}

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The item list is not cached, so every focus move triggers a fresh
		/// GetProductsBySplitCharge call for the new charge.
		/// </summary>
		private void splitChargeGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			using (new CursorChanger())
			{
				RefreshItemGrid();
			}
		}



		/// <summary>
		/// A null UPC cell is marked handled, so nothing opens; otherwise its text is passed on to
		/// HandleOpenUpc.
		/// </summary>
		private void riUpc_OpenLink(object sender, OpenLinkEventArgs e)
		{
			if (e.EditValue == null)
			{
				e.Handled = true;
			}
			else
			{
				SharedUtils.HandleOpenUpc(e.EditValue.ToString());
			}
		}

		/// <summary>
		/// Only the UPC column is reformatted, and only for non-empty values. This changes the
		/// displayed text alone, so sorting and the stored value still use the raw UPC.
		/// </summary>
		private void itemGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Value == null || e.Value.ToString() == "")
				return;

			if (e.Column == colUPC)
				e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
		}

		/// <summary>
		/// Opens every row in the item table, not only the selected rows.
		/// </summary>
		private void openItemsButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// bail out if there's no grid
			if (itemGrid.DataSource == null)
				return;

			DataTable dt = itemGrid.DataSource as DataTable;

			// bail out if grid is empty
			if (dt.Rows.Count == 0)
				return;

			using (new CursorChanger())
			{
				// collect upcs
				var upcs = new System.Collections.Generic.List<string>();
				foreach (DataRow dr in dt.Rows)
				{
					upcs.Add((string)dr["upc"]);
				}
				SharedUtils.HandleOpenUpcList(upcs);
			}
		}

		/// <summary>
		/// The entity is reloaded from the service rather than built from the grid row. On OK, the
		/// description and amount are read back from that same entity object into the focused
		/// DataRow, so the grid updates without a full reload.
		/// </summary>
		private void riProductDescription_OpenLink(object sender, OpenLinkEventArgs e)
		{
			if (splitChargeGridView.FocusedRowHandle < 0)
				return;

			using (new CursorChanger())
			{
				int markUpId = GetFocusedMarkupId();

				SplitChargeService bus = new SplitChargeService();
				ProductMarkupEntity productMarkup = bus.GetSplitCharge(markUpId);

				SplitChargeForm f = new SplitChargeForm(productMarkup);
				DialogResult result = f.ShowDialog(ParentForm);
				if (result != DialogResult.OK)
					return;

				DataRow dr = splitChargeGridView.GetFocusedDataRow();
				dr["MarkupDescription"] = productMarkup.MarkupDescription;
				dr["MarkupAmount"] = productMarkup.MarkupAmount;
			}
		}



		/// <summary>
		/// After OK, a row is appended to the bound table with the entity's id, description and
		/// amount. LocateByValue searches colMarkUpId from row 0 and returns int.MinValue when
		/// nothing matches, in which case focus stays where it was. Moving focus fires
		/// FocusedRowChanged, which loads the new charge's items.
		/// </summary>
		private void newButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			ProductMarkupEntity productMarkup = new ProductMarkupEntity();

			SplitChargeForm f = new SplitChargeForm(productMarkup);
			DialogResult result = f.ShowDialog(ParentForm);
			if (result != DialogResult.OK)
				return;

			DataTable dt = splitChargeGrid.DataSource as DataTable;
			DataRow dr = dt.NewRow();
			dr["MarkupId"] = productMarkup.MarkupId;
			dr["MarkupDescription"] = productMarkup.MarkupDescription;
			dr["MarkupAmount"] = productMarkup.MarkupAmount;
			dt.Rows.Add(dr);

			int rowHandle = splitChargeGridView.LocateByValue(0, colMarkUpId, f.ProductMarkupEntity.MarkupId);
			if (rowHandle != int.MinValue)
				splitChargeGridView.FocusedRowHandle = rowHandle;
		}

		/// <summary>
		/// The entity is fetched only to put its description in the confirmation prompt. If the
		/// service reports failure, a warning is shown and the grid is left unchanged. On success,
		/// the row is removed and the item grid is rebuilt for whichever row now has focus, or
		/// cleared if none remains.
		/// </summary>
		private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (splitChargeGridView.FocusedRowHandle < 0)
				return;

			using (new CursorChanger())
			{
				int markupId = GetFocusedMarkupId();

				// get full entity to create a nice confirmation msg
				SplitChargeService bus = new SplitChargeService();
				ProductMarkupEntity productMarkup = bus.GetSplitCharge(markupId);

				string message = String.Format("Delete split charge '{0}'?", productMarkup.MarkupDescription);
				DialogResult result = Messenger.AskOkCancel(message, ParentForm);

				if (result != DialogResult.OK)
					return;

				// delete product markup
				ServiceResult serviceResult = bus.DeleteSplitCharge(markupId);

				if (!serviceResult.Successful)
				{
					Messenger.Warn(serviceResult.MessagesToString(), ParentForm);
					return;
				}

				// remove row from grid
				splitChargeGridView.DeleteRow(splitChargeGridView.FocusedRowHandle);

				// refresh the item grid.
				RefreshItemGrid();
			}
		}

		/// <summary>
		/// Needs a focused charge and at least one item row. The prompt counts the selected keys;
		/// for example, 3 selected rows gives "Unassign 3 items…". The item grid is refreshed even
		/// after a failure warning, so it shows whatever the service actually changed.
		/// </summary>
		private void unassignButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// make sure we have a selected row
			if (splitChargeGridView.FocusedRowHandle < 0)
				return;

			if (itemGridView.RowCount < 1)
				return;

			using (new CursorChanger())
			{
				// get the id of the focused split charge
				int markupId = GetFocusedMarkupId();

				// get full entity to create a nice confirmation msg
				SplitChargeService scBus = new SplitChargeService();
				ProductMarkupEntity productMarkup = scBus.GetSplitCharge(markupId);

				// build list of SupplierProductPrimaryKeys for selected items in itemGridView
				var spKeys = GetSupplierProductKeysForSelectedItems();

				string message = string.Format("Unassign {0:n0} items from split charge '{1}'?", spKeys.Count, productMarkup.MarkupDescription);
				DialogResult result = Messenger.AskOkCancel(message, ParentForm);

				if (result != DialogResult.OK)
					return;

				// unassign supplier product/s (by keys) from their split charge
				SupplierProductService spBus = new SupplierProductService();
				ServiceResult serviceResult = spBus.UnassignItemsFromSplitCharge(spKeys);

				if (!serviceResult.Successful)
					Messenger.Warn(serviceResult.MessagesToString(), ParentForm);

				// just refresh the item grid
				RefreshItemGrid();
			}
		}

		/// <summary>
		/// The lookup list is sorted by description through DefaultView. The wait cursor wraps only
		/// the service calls, not the modal lookup. Choosing the charge that is already focused
		/// shows a message and changes nothing.
		/// </summary>
		private void reassignButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// make sure we have a selected row
			if (splitChargeGridView.FocusedRowHandle < 0)
				return;

			if (itemGridView.RowCount < 1)
				return;

			DataTable dt;
			using (new CursorChanger())
			{
				// get list of split charges
				SplitChargeService chargeBus = new SplitChargeService();
				dt = chargeBus.GetSplitCharges();
				dt.DefaultView.Sort = "MarkupDescription";
			}

			// launch the generic lookup to get new markupid
			GenericLookup f = new GenericLookup("Split Charge Lookup",
				"Re-assign items to different split charge.", dt, ParentForm);

			DialogResult result = f.Show();
			if (result != DialogResult.OK)
				return;

			int markupId = GetFocusedMarkupId();
			int newMarkupId = (int)f._dr["MarkupId"];

			// make sure new selection is different
			if (markupId == newMarkupId)
			{
				Messenger.Show("These items are already assigned to that split charge.", ParentForm);
				return;
			}

			using (new CursorChanger())
			{
				// build list of SupplierProductPrimaryKeys for selected items in itemGridView
				var spKeys = GetSupplierProductKeysForSelectedItems();

				// assign supplier product/s (by keys) to markup id
				SupplierProductService bus = new SupplierProductService();
				bus.AssignItemsToSplitCharge(newMarkupId, spKeys);

				// just refresh the item grid
				RefreshItemGrid();
			}
		}

		/// <summary>
		/// Replacing DataSource rebinds the grid; the previously focused charge is not restored.
		/// </summary>
		void RefreshSplitChargeGrid()
		{
			SplitChargeService bus = new SplitChargeService();
			splitChargeGrid.DataSource = bus.GetSplitCharges();
		}

		/// <summary>
		/// Returns -1 when no row is focused, but every caller shown checks FocusedRowHandle first.
		/// </summary>
		int GetFocusedMarkupId()
		{
			if (splitChargeGridView.FocusedRowHandle < 0)
				return -1;

			int markupId = (int)splitChargeGridView.GetFocusedRowCellValue(colMarkUpId);
			return markupId;
		}

		/// <summary>
		/// A negative handle, for example after the last charge is deleted, clears the item grid
		/// instead of querying with -1.
		/// </summary>
		void RefreshItemGrid()
		{
			if (splitChargeGridView.FocusedRowHandle < 0)
			{
				// clear the grid
				itemGrid.DataSource = null;
				return;
			}

			int markupId = GetFocusedMarkupId();

			ProductService bus = new ProductService();
			itemGrid.DataSource = bus.GetProductsBySplitCharge(markupId);
		}

		/// <summary>
		/// MultiSelect is on, so this can return several keys, each pairing a row's SupplierId with
		/// its UPC. An empty selection returns an empty list.
		/// </summary>
		System.Collections.Generic.List<SupplierProductEntityPrimaryKey> GetSupplierProductKeysForSelectedItems()
		{
			var spKeys = new System.Collections.Generic.List<SupplierProductEntityPrimaryKey>();
			int[] rowHandles = itemGridView.GetSelectedRows();
			for (int i = 0; i < rowHandles.Length; i++)
			{
				string supplierId = (string)itemGridView.GetRowCellValue(rowHandles[i], colSupplierId);
				string upc = (string)itemGridView.GetRowCellValue(rowHandles[i], colUPC);
				spKeys.Add(new SupplierProductEntityPrimaryKey(supplierId, upc));
			}
			return spKeys;
		}	    

        /// <summary>
        /// Print header text for the item grid. An amount of 1.5 prints as "1.50" through the n2
        /// format. With no focused charge, the header is left at its default.
        /// </summary>
        private void itemGridHelper_CustomHeaderFooter(object sender, CustomHeaderFooterEventArgs e)
        {
            if (splitChargeGridView.FocusedRowHandle < 0)
                return;

            DataRow dr = splitChargeGridView.GetFocusedDataRow();
            e.HeaderALeftText = string.Format("Items assigned to split charge '{0}' @ {1:n2}",
                dr["MarkupDescription"], dr["MarkupAmount"]);
        }

    }
}
