/*
 * Handles bulk edits for the items selected in the search grid, the margin readouts, the plugin
 * action menu, fixed searches, RCP price export and several grid display hooks. The mass-update
 * helpers load one entity per UPC (and per store where needed) and set a single field picked by a
 * lowercase change name. They queue every entity in one unit of work, copy display values into the
 * matching grid rows, then save once and reload the focused item. Menu handlers collect the
 * selected UPCs and pass them to these helpers, to plugin actions or to reports. Fixed searches
 * build a SqlCommand, run it through bqSearch and keep it in _lastSearch. Margins combine the
 * shared _primSupplierCost, _primSupplierPack, _primSupplierId and _currUnitPrice fields with the
 * values typed into the editors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using SD.LLBLGen.Pro.ORMSupportClasses;

using CydeRex.Custom.TellaNex.PluginActions;
using CydeRex.Data.AppDb;
using CydeRex.ImportLib;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;

using WELVANIX.Data;
using WELVANIX.Common;

namespace CydeRex.Store {
	public partial class StoreItemMaint : PluginModule {
		#region --- Mass Update ---

		#region --- Status ---

		/// <summary>
		/// Sets Department or Status on each product. Any other change name still queues the entity
		/// unchanged. cols maps grid columns to display values, which are written into each
		/// product's search row so the grid shows the change without a reload. Nothing reaches the
		/// database until the single SaveUnitOfWork call after the loop.
		/// </summary>
		private void MassUpdateProductField(List<string> upcCodes, string changeName, object newValue, Dictionary<GridColumn, object> cols) {
			CydeRex.Shared.Biz.ProductService svc = new CydeRex.Shared.Biz.ProductService();
			UnitOfWork2 unitOfWork = new UnitOfWork2();
			// Queued inserts commit before updates; no other block type is listed.
			unitOfWork.CommitOrder = new List<UnitOfWorkBlockType> {
				UnitOfWorkBlockType.Inserts,
				UnitOfWorkBlockType.Updates,
			};
			using (CreateProgressReporter(String.Format("Change {0}", changeName), "please wait")) {
				foreach (string upc in upcCodes) {
					ProductEntity e = svc.GetProductByUpc(upc);
					e.AuditSource = Name;
					// The comparison is made in lowercase, so callers may pass mixed case such as
					// "Status".
					switch (changeName.ToLower()) {
						case "department":
							// This is an unboxing cast, so newValue must be a boxed Int16; a boxed
							// int throws InvalidCastException.
							e.DepartmentId = (Int16)newValue;
							break;
						case "status":
							e.ProductStatus = (String)newValue;
							break;
					}
					unitOfWork.AddForSave(e, false);
					if (cols.Count > 0) {
						// Searches from row 0 for the first grid row whose UPC equals upc.
						int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);
						foreach (KeyValuePair<GridColumn, object> changeCol in cols)
							searchResultsGridView.SetRowCellValue(rowHandle, changeCol.Key, changeCol.Value);
					}
				}
			}
			// Runs after the progress reporter has closed; LoadFocusedItem then refreshes the
			// detail panel from the saved data.
			svc.SaveUnitOfWork(unitOfWork,Name, null);
			LoadFocusedItem();
		}

		#endregion

		#region --- Store ---

		/// <summary>
		/// Works the same way per product-store pair. Stores form the outer loop, so 3 stores and
		/// 10 UPCs queue 30 entities in one unit of work. "labelsize" also stamps today's date and
		/// the current user as the label request. "onlineshopping" writes into TaxF.
		/// </summary>
		private void MassUpdateProductStoreField(List<string> upcCodes, List<Int16> stores, string changeName, object newValue, Dictionary<GridColumn, object> cols) {
			using (IProgressReporter prog = CreateProgressReporter(String.Format("Change {0}", changeName), "")) {
				CydeRex.Shared.Biz.ProductService svc = new CydeRex.Shared.Biz.ProductService();
				UnitOfWork2 unitOfWork = new UnitOfWork2();
				unitOfWork.CommitOrder = new List<UnitOfWorkBlockType> {
					UnitOfWorkBlockType.Inserts,
					UnitOfWorkBlockType.Updates,
				};
				foreach (Int16 storeId in stores) {
					prog.SetMsg2(String.Format("Store {0:n0}", storeId));
					foreach (string upc in upcCodes) {
						ProductStoreEntity e = svc.GetProductStoreEntity(upc, storeId);
						e.AuditSource = Name;
						switch (changeName.ToLower()) {
							case "labelsize":
								e.LabelSize = (String)newValue;
								e.LabelRequestDate = DateTime.Today;
								e.LabelRequestUser = UIController.UserName;
								break;
							case "onlineshopping":
								// Unboxing cast: newValue must be a boxed int, which is what
								// MassSetOnlineShopping passes.
								e.TaxF = (int)newValue;
								break;
						}
						unitOfWork.AddForSave(e, false);
						if (cols.Count > 0) {
							// The same row is located and written again for every store, with the
							// same values each time.
							int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);
							foreach (KeyValuePair<GridColumn, object> changeCol in cols)
								searchResultsGridView.SetRowCellValue(rowHandle, changeCol.Key, changeCol.Value);
						}
					}
				}
				// Saved inside the using block, so the progress reporter stays open during the
				// commit.
				svc.SaveUnitOfWork(unitOfWork, Name, null);
			}
			LoadFocusedItem();
		}
		#endregion

		
		#region --- Register4680 ---

		/// <summary>
		/// Same pattern for register entities per UPC and store. Only "linkcode" is recognised, and
		/// it expects a boxed Int16.
		/// </summary>
		private void MassUpdateRegister4680Field(List<string> upcCodes, List<Int16> stores, string changeName, object newValue, Dictionary<GridColumn, object> cols) {
			using (IProgressReporter prog = CreateProgressReporter(String.Format("Change {0}", changeName), "")) {
				CydeRex.Shared.Biz.ProductService svc = new CydeRex.Shared.Biz.ProductService();
				UnitOfWork2 unitOfWork = new UnitOfWork2();
				unitOfWork.CommitOrder = new List<UnitOfWorkBlockType> {
					UnitOfWorkBlockType.Inserts,
					UnitOfWorkBlockType.Updates,
				};
				foreach (Int16 storeId in stores) {
					prog.SetMsg2(String.Format("Store {0:n0}", storeId));
					foreach (string upc in upcCodes) {
						Register4680Entity e = svc.GetRegister4680Entity(upc, storeId);
						e.AuditSource = Name;
						switch (changeName.ToLower()) {
							case "linkcode":
								e.LinkCode = (Int16)newValue;
								break;
						}
						unitOfWork.AddForSave(e, false);
						if (cols.Count > 0) {
      						int rowHandle = searchResultsGridView.LocateByValue(0, colUpc, upc);
							foreach (KeyValuePair<GridColumn, object> changeCol in cols)
								searchResultsGridView.SetRowCellValue(rowHandle, changeCol.Key, changeCol.Value);
						}
					}
				}
				svc.SaveUnitOfWork(unitOfWork, Name, null);
			}
			LoadFocusedItem();
		}

		#endregion

		/// <summary>
		/// The last character of the clicked item's name is both the stored status code and the key
		/// for the grid text. For example, a name ending in "3" stores "3" and shows
		/// "Discontinued". A character outside 1–5 is still stored, but the grid shows "(UNKNOWN)".
		/// </summary>
		private void MassSetStatus_ItemClick(object sender, ItemClickEventArgs e) {
			List<string> productUpcs = GetSelectedUpcsFromSearchResultsGrid();
			if (productUpcs.Count == 0) return;
			string tag = e.Item.Name.Substring(e.Item.Name.Length - 1, 1);
			Dictionary<GridColumn, object> changeCols = new Dictionary<GridColumn, object>();
			string changeDescr = "(UNKNOWN)";
			switch (tag) {
				case "1":
					changeDescr = "Active";
					break;
				case "2":
					changeDescr = "Seasonal";
					break;
				case "3":
					changeDescr = "Discontinued";
					break;
				case "4":
					changeDescr = "To Be Discontinued";
					break;
				case "5":
					changeDescr = "Pre-Sell";
					break;
			}
			changeCols.Add(colProductStatusDescription, changeDescr);
			MassUpdateProductField(productUpcs, "Status", tag, changeCols);
		}

		#endregion

		private void ReloadBrands() {
			// Rebinds the brand lookup to every row of the Brand table.
			DataTable dt = ExecuteDataTable(CommandType.Text, "SELECT b.BrandId, b.BrandName FROM Brand b");
			brandLookupEdit.Properties.DataSource = dt;
		}

		#region --- Margins ---

		private void RefreshMargins() {
			RefreshNormalMargin();
			RefreshCurrentMargin();
		}

		/// <summary>
		/// Price counts as zero when it is null, empty or a lone "." (a decimal point typed before
		/// any digits), because Convert.ToDecimal cannot parse that text. A null deal quantity
		/// defaults to 1. A negative margin turns the editor red.
		/// </summary>
		private void RefreshNormalMargin() {
			decimal unitPrice;
			if (priceTextEdit.EditValue == null || priceTextEdit.EditValue.ToString() == "." || priceTextEdit.EditValue.ToString() == string.Empty)
				unitPrice = 0.00M;
			else
				unitPrice = Convert.ToDecimal(MathUtils.IfNull(priceTextEdit.EditValue, 0.00M));

			int dealQty = Convert.ToInt32(MathUtils.IfNull(dealQtyTextEdit.EditValue, 1));
			decimal grossMarginPercent = MathUtils.CalcGrossMargin(unitPrice, dealQty, _primSupplierCost, _primSupplierPack, 2);
			grossMarginTextEdit.EditValue = grossMarginPercent;
			if (grossMarginPercent < 0) grossMarginTextEdit.ForeColor = Color.Red;
			else grossMarginTextEdit.ForeColor = Color.Black;
		}

		/// <summary>
		/// The current margin uses the current unit price against per-unit primary supplier cost.
		/// When the pack is above 1, case cost and allowance are both divided by it. For example,
		/// cost 24.00 with pack 12 gives 2.0000 (rounded to 4 places), and an allowance of 1.20
		/// gives 0.10. The cost adjustment is looked up by UPC only and is not divided.
		/// </summary>
		private void RefreshCurrentMargin() {
			CydeRex.Shared.Biz.ProductService svc = new CydeRex.Shared.Biz.ProductService();
			string upc = GetFocusedUpc();
			decimal cost = _primSupplierCost;
			decimal allowance = svc.GetActiveAllowanceAmountByUpcSupplierId(upc, _primSupplierId);
			decimal costAdj = svc.GetActiveCostAdjustmentAmountByUpc(upc);
			if (_primSupplierPack > 1) {
				cost = Math.Round(_primSupplierCost / _primSupplierPack,4);
				allowance = allowance / _primSupplierPack;
			}
			decimal grossMarginPercent = MathUtils.CalcGrossMargin(_currUnitPrice, cost, allowance, costAdj, 2);
			currGrossProfitLabel.Text = String.Format("{0:n2}", grossMarginPercent);
			if (grossMarginPercent < 0) currGrossProfitLabel.ForeColor = Color.Red;
			else currGrossProfitLabel.ForeColor = Color.Black;
		}

		/// <summary>
		/// Uses the Store.Biz ProductService rather than the Shared.Biz one. Returns 0 when no row
		/// comes back or the first row's scan_price is DBNull.
		/// </summary>
		private decimal GetLowPrice(string upc) {
			decimal retVal = 0.00M;
			CydeRex.Store.Biz.ProductService svc = new CydeRex.Store.Biz.ProductService();
			DataTable dtLowPrice = svc.FindLowestPriceByUpc(upc);
			if (dtLowPrice.Rows.Count > 0 && dtLowPrice.Rows[0]["scan_price"] != System.DBNull.Value)
				retVal = (decimal)dtLowPrice.Rows[0]["scan_price"];

			return retVal;
		}

		/// <summary>
		/// Besides marking the item dirty, this flags that a POS update is wanted. Only the normal
		/// margin is recomputed here.
		/// </summary>
		private void priceTextEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
			_wantPosUpdate = true;
			RefreshNormalMargin();
		}
		#endregion

		#region --- Plugins ---

		/// <summary>
		/// Types without a CaptionAttribute get no button. The small image comes from the plugin
		/// assembly's "&lt;simple name&gt;.Properties.Resources" resource. The simple name is the
		/// text before the first comma of the full name, so "X.Actions, Version=…" gives
		/// "X.Actions.Properties.Resources". The type is stored in Tag for the click handler. The
		/// first button begins a new group in the menu.
		/// </summary>
		private void LoadPlugins(Type argsType) {
			List<Type> types = UIController.GetPluginActionTypesByArgsType(argsType);
			bool firstTime = true;
			foreach (Type type in types) {
				CaptionAttribute captionAttr = (CaptionAttribute)Attribute.GetCustomAttribute(type, typeof(CaptionAttribute), false);
				if (captionAttr == null) continue;
				Image imgSmall = null;
				SmallImageAttribute imgSmallAttr = (SmallImageAttribute)Attribute.GetCustomAttribute(type, typeof(SmallImageAttribute), false);
				if (imgSmallAttr != null && !String.IsNullOrEmpty(imgSmallAttr.ResName)) {
					string[] parts = type.Assembly.FullName.Split(',');
					ResourceManager rm = new ResourceManager(String.Format("{0}.Properties.Resources", parts[0]), type.Assembly);
					imgSmall = rm.GetObject(imgSmallAttr.ResName) as Image;
				}
				BarButtonItem button = new BarButtonItem(barManager1, captionAttr.Caption);
				if (imgSmall != null) button.Glyph = imgSmall;
				button.Tag = type;
				button.ItemClick += new ItemClickEventHandler(pluginButton_ItemClick);
				barSubItem1.ItemLinks.Add(button, firstTime);
				firstTime = false;
			}
		}

		/// <summary>
		/// Creates a fresh action through the parameterless constructor on each click and ignores
		/// types that are not PluginAction. With unsaved edits on a focused item, the user chooses:
		/// Cancel or a failed save aborts, and No continues without saving. The action then runs
		/// with the selected UPCs and a progress reporter that is disposed when it returns.
		/// </summary>
		private void pluginButton_ItemClick(object sender, ItemClickEventArgs e) {
			Type t = e.Item.Tag as Type;
			if (t == null) return;
			PluginAction action = (Activator.CreateInstance(t)) as PluginAction;
			if (action == null) return;

			string upc = GetFocusedUpc();

			if (IsDirty && upc != string.Empty) {
				DialogResult answer = MessageBox.Show(
					ParentForm,
					String.Format("Save changes to {0}?", StringUtils.FormatUpc(upc)),
					Application.ProductName,
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question);
				if (answer == DialogResult.Cancel) return;
				if (answer == DialogResult.Yes) {
					if (!SaveItem()) return;
				}
			}
			using (IProgressReporter prog = CreateProgressReporter("", "")) {
				action.ProgressReporter = prog;
				List<string> upcs = GetSelectedUpcsFromSearchResultsGrid();
				StoreItemMaintStartArgs saArgs = new StoreItemMaintStartArgs(upcs);
				saArgs.ParentForm = ParentForm;
				action.ExecuteAction(saArgs);
			}
		}

		#endregion

		#region --- Miscellaneous ---
		private void itemDescriptionTextEdit_EditValueChanged(object sender, EventArgs e) {
			// Skipped while an item is loading, so filling the editors does not mark the item
			// dirty. When mirroring is on, the display description gets the display text cut to 50
			// characters.
			if (_loadingItem) return;
			IsDirty = true;
			if (CydeRex.Settings.Shared.Labels_MirrorItemDescr)
				displayDescrTextEdit.Text = StringUtils.Left(GetDisplayText(itemDescriptionTextEdit.Text), 50);
		}
		#endregion

		#region --- SetOnlineShopping ---
		/// <summary>
		/// The Always, No and Yes buttons pass 2, 0 and 1 respectively.
		/// </summary>
		private void bbiSetOnlineShoppingAlways_ItemClick(object sender, ItemClickEventArgs e) {
			MassSetOnlineShopping(2);
		}

		private void bbiSetOnlineShoppingNo_ItemClick(object sender, ItemClickEventArgs e) {
			MassSetOnlineShopping(0);
		}

		private void bbiSetOnlineShoppingYes_ItemClick(object sender, ItemClickEventArgs e) {
			MassSetOnlineShopping(1);
		}

		/// <summary>
		/// Applies only to the configured store. changeCols stays empty, so no grid cells are
		/// rewritten.
		/// </summary>
		private void MassSetOnlineShopping(int onlineShopping) {
			List<string> productUpcs = GetSelectedUpcsFromSearchResultsGrid();
			if (productUpcs.Count == 0) return;
			Dictionary<GridColumn, object> changeCols = new Dictionary<GridColumn, object>();
			MassUpdateProductStoreField(productUpcs, new List<short> { CydeRex.Settings.Shared.StoreNumber }, "OnlineShopping", onlineShopping, changeCols);
			LoadFocusedItem();
		}
		#endregion

		#region --- Movement ---
		private void bbiMovement_ItemClick(object sender, ItemClickEventArgs e) {
			// Opens the recap report plugin for the selected UPCs.
			ItemSetRecapReportStartArgs rptArgs = new ItemSetRecapReportStartArgs(GetSelectedUpcsFromSearchResultsGrid(), "Item Maintenance");
			UIController.CreatePlugin(rptArgs, false);
		}
		#endregion

		#region --- Open Special ---
		/// <summary>
		/// The fixed-search pattern: wait cursor, a progress reporter held in _prog, search
		/// controls disabled, and grid filters cleared so every result shows. The command is stored
		/// in _lastSearch as a SqlCommand search.
		/// </summary>
		private void bbiOpenSpecialCustomPriced_ItemClick(object sender, ItemClickEventArgs e) {
			UseWaitCursor = true;
			_prog = CreateProgressReporter("Loading custom priced items...", searchTextEdit.Text);
			EnableDuringSearch(false);
			RemoveGridFilters();
			SqlCommand cmd = new SqlCommand("SELECT * FROM item_view WHERE RegCpi = 'C'");
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = SqlHelper.CommandTimeout;
			bqSearch.Execute(cmd, this);
			_lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.SqlCommand, Query = cmd };
		}

		private void bbiOpenSpecialProducePlus_ItemClick(object sender, ItemClickEventArgs e) {
			UseWaitCursor = true;
			_prog = CreateProgressReporter("Loading produce PLUs...", searchTextEdit.Text);
			EnableDuringSearch(false);
			RemoveGridFilters();
			// Selects items whose UPC, read as a number, is in 3000–4999 or 90000–99999, excluding
			// ProductType 7. The cast needs every upc in item_view to be numeric.
			String sql = @"select 
	* 
from 
	item_view 
where 
	(cast(upc as bigint) between 3000 and 4999 or cast(upc as bigint) between 90000 and 99999 )
	and ProductType not in (7)";
			SqlCommand cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = SqlHelper.CommandTimeout;
			bqSearch.Execute(cmd, this);
			_lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.SqlCommand, Query = cmd };
		}
		#endregion

		#region --- Find For Modification ---
		/// <summary>
		/// Counts update at once. Setting Enabled to false and then true restarts the timer's
		/// interval, so its tick fires only once filter changes stop for a full interval.
		/// </summary>
		private void searchResultsGridView_ColumnFilterChanged(object sender, System.EventArgs e) {
			UpdateSearchFilterCounts();
			if (searchResultsGridTimer.Enabled) searchResultsGridTimer.Enabled = false;
			searchResultsGridTimer.Enabled = true;
		}

		/// <summary>
		/// For example, a filter showing 12 of 340 loaded rows gives "Filter:12 Found:340" in
		/// purple. With no filter, only the total shows, in blue.
		/// </summary>
		private void UpdateSearchFilterCounts() {
			DataTable dt = searchResultsGrid.DataSource as DataTable;
			if (dt != null) {
				if (searchResultsGridView.ActiveFilter.Count > 0)
					SetStatusLabel(string.Format("Filter:{0:n0} Found:{1:n0}", searchResultsGridView.RowCount, dt.Rows.Count), Color.Purple);
				else
					SetStatusLabel(string.Format("Found:{0:n0}", dt.Rows.Count), Color.Blue);
			}
		}

		private void useDateRangeForAuditCheckedit_Click(object sender, EventArgs e) {
			using (new Hourglass(this)) {
				RefreshAudit(GetFocusedUpc());
			}
		}
		#endregion

		#region --- RCP ---
		/// <summary>
		/// Needs a focused UPC, any pending changes resolved and a non-empty selection. The
		/// database connection opens before the date dialog and closes on every return path.
		/// </summary>
		private void biRcpExport_ItemClick(object sender, ItemClickEventArgs e) {
			string upc = GetFocusedUpc();
			if (upc == "") return;
			if (!CheckForChangesAndContinue()) return;
			List<String> rcpItems = GetSelectedUpcsFromSearchResultsGrid();
			if (rcpItems.Count == 0) return;

			using (CydeRex.Data.AppDb.AppDb db = new CydeRex.Data.AppDb.AppDb(NewConnection(), "StoreItemMaint RCP Export")) {
				using (RcpDatesForm form = new RcpDatesForm(DateTime.Today)) {
					DialogResult result = form.ShowDialog(UIController.MainForm);
					if (result == DialogResult.Cancel) return;

					using (new Hourglass(this)) {
						RcpExporter svc = new RcpExporter();
						RcpExportArgs args = new RcpExportArgs {
							RcpDescr = UIController.UserName ?? "",
							StartDate = form.RcpStartDate,
							EndDate = form.RcpEndDate,
							Revert = form.RevertToZaltevelSuggested,
							PrintLabels = form.PrintLabels,
							StoreId = CydeRex.Settings.Shared.StoreNumber
						};

						foreach (string productUpc in rcpItems) {
							// Only the "N" price for this store is used. UPCs without one are
							// skipped and are not exported.
							ProductPrice productPrice = db.ProductPrice.Get(productUpc, "N", CydeRex.Settings.Shared.StoreNumber);
							if (productPrice == null) continue;
							// Price and DealQty must both have values, because .Value throws
							// InvalidOperationException on an empty nullable.
							RcpItem rcpItem = new RcpItem { Upc = productUpc, PriceAmt = productPrice.Price.Value, PriceMult = productPrice.DealQty.Value};
							if (form.PrintLabels) {
								// One label by default, or the sign's GroupPrintQty when it is
								// set.
								rcpItem.LabelCount = 1;
								ProductSign productSign = db.ProductSign.Get(productUpc);
								if (productSign != null && productSign.GroupPrintQty.HasValue) rcpItem.LabelCount = productSign.GroupPrintQty.Value;
							}
							args.Items.Add(rcpItem);
						}

						if (args.Items.Count == 0) {
							Messenger.Warn("No RCP price changes exported.", this.ParentForm);
							return;
						}

						MaskProperties mask = new MaskProperties();
						mask.MaskType = MaskType.RegEx;
						// The batch name must be 1 to 10 letters or digits; the current user name
						// is offered first.
						mask.EditMask = @"[A-Za-z0-9]{1,10}";
						string userInput = UIController.UserName;
						result = Messenger.AskOkCancelStringMasked("Enter a short name for this batch", "RCP Export", mask, this.ParentForm, ref userInput);
						if (result == DialogResult.Cancel) return;
						args.RcpDescr = userInput;

						args.Caller = Name + " RCP Export";

						svc.Export(args, db);

						// After export, each exported price is read again and its DealType is set
						// to "C", or cleared to null when Revert was chosen.
						foreach (RcpItem item in args.Items) {
							ProductPrice productPrice = db.ProductPrice.Get(item.Upc, "N", CydeRex.Settings.Shared.StoreNumber);
							if (productPrice != null) {
								if (args.Revert)
									productPrice.DealType = null;
								else
									productPrice.DealType = "C";
								db.ProductPrice.Update(productPrice);
							}
						}

						Messenger.Show(String.Format("{0} price changes sent to RCP", args.Items.Count), this.ParentForm);
						// Refreshes the focused search row so it shows the changed deal type.
						RefreshFocusedSearchItem();
					}
				}
			}
		}
		#endregion

		private void supplierGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e) {
			// Runs when a saved layout from any version other than 3 is upgraded to version 3. It
			// hides the primary-supplier column and makes sure the supplier name column is
			// visible, placing it first if it was hidden.
			if (e.PreviousVersion != "3" && this.supplierGridView.OptionsLayout.LayoutVersion == "3") {
				this.colIsPrimarySupplier.Visible = false;
				if (!this.colSupplierName.Visible) {
					this.colSupplierName.Visible = true;
					this.colSupplierName.VisibleIndex = 0;
				}
			}
		}

		private void orderHistoryGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
			// Shows order codes in SKU format; null values format as an empty string first.
			if (e.Column == this.gcOhOrderCd ) e.DisplayText = StringUtils.FormatSku(String.Format("{0}", e.Value));
		}

		private void bbiLeadDigit2_ItemClick(object sender, ItemClickEventArgs e) {
			UseWaitCursor = true;
			_prog = CreateProgressReporter("Loading Lead Digit 2 items...", "");
			EnableDuringSearch(false);
			RemoveGridFilters();
			// Selects items whose UPC text starts with "002", excluding ProductType 7, using the
			// same fixed-search steps as the handlers above.
			String sql = @"select 
	* 
from 
	item_view 
where 
	Upc like '002%'
	and ProductType not in (7)";
			SqlCommand cmd = new SqlCommand(sql);
			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = SqlHelper.CommandTimeout;
			bqSearch.Execute(cmd, this);
			_lastSearch = new StoreItemMaintSearch { SearchType = StoreItemMaintSearchType.SqlCommand, Query = cmd };
		}

		private void bciFind_ItemClick(object sender, ItemClickEventArgs e) {
			// This handler and the next keep the Find check item and the find panel in step in
			// both directions.
			this.searchResultsGridHelper.FindPanelVisible = bciFind.Checked;
		}

		private void searchResultsGridHelper_FindPanelVisibilityChanged(object sender, VisibilityEventArgs e) {
			bciFind.Checked = e.Visible;
		}

		private void xrefUpcGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
			if (e.Column == this.gcXrefUpc) e.DisplayText = StringUtils.FormatUpc(String.Format("{0}", e.Value));
		}

		/// <summary>
		/// Primary supplier rows get the riPrimarySupplierName editor. Other rows get null, which
		/// falls back to the column's default editor. A null IsPrimarySupplier counts as false.
		/// </summary>
		private void SupplierGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
			if (this.supplierGridView.IsDataRow(e.RowHandle)) {
				if (e.Column == this.colSupplierName) {
					DataRow row = this.supplierGridView.GetDataRow(e.RowHandle);
					bool isPrim = BooleanUtils.IfNull(row["IsPrimarySupplier"], false);
					if (isPrim) e.RepositoryItem = this.riPrimarySupplierName;
					else e.RepositoryItem = null;
				}
			}
		}

		private void SearchResultsGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e) {
			// Applies only when the saved layout had no version and the current version is 1, and
			// moves colWicCvv into gridBand6.
			if (e.PreviousVersion == "" && searchResultsGridView.OptionsLayout.LayoutVersion == "1")
				colWicCvv.OwnerBand = gridBand6;
		}

		/// <summary>
		/// Unlinks each supplier chosen in the dialog from the focused UPC, passing the supplier id
		/// as text. The supplier tab and audit are then reloaded so the unlinks show.
		/// </summary>
		private void btnUnlinkMultipleSuppliers_Click(object sender, EventArgs e) {
			string upc = GetFocusedUpc();
			if (String.IsNullOrEmpty(upc)) return;
			using (UnlinkSuppliersForm form = new UnlinkSuppliersForm(upc)) {
				DialogResult result = form.ShowDialog(this.ParentForm);
				if (result == DialogResult.Cancel) return;
				CydeRex.Shared.Biz.ProductService svc = new CydeRex.Shared.Biz.ProductService();
				using (new Hourglass(this)) {
					foreach (UnlinkSuppliersForm.GridRow row in form.SelectedRows) {
						svc.UnlinkSupplierFromItem(upc, String.Format("{0:g0}", row.SupplierId), Name);
					}
				}
				RefreshSupplierTab();
				RefreshAudit(upc);
			}
		}
	}
}
