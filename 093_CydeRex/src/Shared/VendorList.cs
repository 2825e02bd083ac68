/*
 * Lists the suppliers returned by Supplier.All in a grid and lets the user open, create or refresh
 * them. The grid reloads on entering the control, on Refresh and after a successful create.
 * RestoreUISettings disables New for agency stores and sets up grid summaries and navigation.
 * Clicking a supplier id, or creating one, opens a separate supplier plugin. Inactive rows are
 * drawn in red.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;

namespace CydeRex.Shared
{
	[SmallImage("truck_red")]
	[LargeImage("truck_red_32x32")]
	[Caption("Suppliers")]
	[SecurityRole("Suppliers")]
	[StartArgsType(typeof(Shared.Args.VendorListStartArgs))]
	public partial class VendorList : WELVANIX.UI.PluginModule
	{
		public VendorList(CydeRex.Shared.Args.VendorListStartArgs args)
		{
			Args = args;
			InitializeComponent();
		}
		async void VendorList_Enter(object sender, EventArgs e)
		{
			// The reload runs 100 ms after focus arrives, without blocking the Enter event.
			await System.Threading.Tasks.Task.Delay(100);
			RefreshData();
		}
		private void VendorMaintenance_Load(object sender, EventArgs e)
		{

		}
		private void VendorList_RestoreUISettings(object sender, EventArgs e)
		{
			if (Settings.Licensing.StoreType == StoreType.Agency)
				newButton.Enabled = false;

			vendorGridHelper.ConfigureDefaultGroupSummary();
			vendorGridHelper.ConfigureSimpleNavigator();
		}
		void RefreshData()
		{
			// Each refresh opens a new connection and disposes the AppDb once All() has returned,
			// then binds its result.
			using (var db = new Data.AppDb.AppDb(App.Instance.Connection.NewConnection(), "Vendor"))
				vendorGrid.DataSource = db.Supplier.All();
		}
		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}
		private void newButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var suppSvc = new Shared.Biz.SupplierService();
			var suppId = suppSvc.GetNextSupplierId(20);
			var input = string.Format("{0:g0}", suppId);
			var msk = new DevExpress.XtraEditors.Mask.MaskProperties();
			msk.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			// Accepts up to 15 digits, including an empty entry, which is rejected below.
			msk.EditMask = "\\d{0,15}";//\d{0,15}
			var rslt = Messenger.AskOkCancelStringMasked("New Supplier Id:", Application.ProductName, msk, ParentForm, ref input);
			if (rslt != DialogResult.OK)
				return;
			if (string.IsNullOrEmpty(input))
				return;
			
			var suppEnt = suppSvc.GetSupplier(input);
			// A supplier that is not new already holds this id, so the user is warned and nothing
			// is created.
			if (!suppEnt.IsNew)
			{
				Messenger.Warn("Supplier Id {0} is assigned to '{1}'.  Try a different value.".FormatString(suppEnt.SupplierId, suppEnt.SupplierName), ParentForm);
				return;
			}
			var rslt2 = suppSvc.CreateSupplier(input);
			if (rslt2.Successful)
			{
				RefreshData();

				// The mask allows digits only, so long.Parse gets a numeric string; int.MinValue
				// means no row matched, and focus stays unchanged.
				var idx = vendorGridView.LocateByValue(
					0, colSupplierId, long.Parse(input));
				if (idx != int.MinValue)
					vendorGridView.FocusedRowHandle = idx;
			}
			// Runs whether or not CreateSupplier succeeded.
			UIController.CreatePlugin(new Shared.Args.VendorStartArgs(input), false);
		}
		private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshData();
		}
		private void riSupplierId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			var supp = vendorGridView.GetFocusedRow() as Data.AppDb.Supplier;
			if (supp != null)
				UIController.CreatePlugin(new Args.VendorStartArgs(supp.SupplierId), false);
		}
		private void vendorGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			var row = vendorGridView.GetRow(e.RowHandle) as Data.AppDb.Supplier;
			if (row != null)
			
				if (!row.IsActive.HasValue || !row.IsActive.Value)
					e.Appearance.ForeColor = Color.Red;
		}
	}
}
