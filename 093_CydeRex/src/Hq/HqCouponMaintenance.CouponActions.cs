/*
 * Event handlers and helpers for a coupon maintenance screen. A coupon can be picked from a lookup
 * or typed in, created from the default coupon, cloned, deleted or queued for a POS update, with
 * new and cloned coupons written through ProductService. The edit handlers set IsDirty, and each
 * action that replaces the loaded coupon first offers to save. The save prompts, delete and POS
 * update read the loaded UPC from couponUpcTextEdit.Tag, while most actions read the typed UPC
 * from EditValue. Batches and sales movement load asynchronously through query objects whose
 * completed and failed events fill the grids.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Store.Biz;
using ProductService = CydeRex.Shared.Biz.ProductService;
using CydeRex.Hq;
using CydeRex.Core;

namespace CydeRex.Hq {
	public partial class HqCouponMaintenance : PluginModule {

		//*********************************************
		// WinControls Event Methods
		//*********************************************
		#region Event Methods
        
        #region CouponMaintenance
		private void lookupEditable_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Offers a save only when a coupon is loaded (non-empty Tag). Cancel aborts, and Yes
			// aborts if SaveData fails; No drops the edits and goes on to the lookup.
			if (IsDirty)
			{
				string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));
				if (upc != "")
				{
					DialogResult result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), this.ParentForm);
					if (result == DialogResult.Cancel)
						return;
					if(result == DialogResult.Yes && !SaveData())
						return;
				}
			}

			var productService = new ProductService();
			// Only coupons inside the configured editable UPC range are offered for editing.
			var dt = productService.GetCouponsByRangeForHq(Settings.Shared.EditableCouponRangeBeginUpc,Settings.Shared.EditableCouponRangeEndUpc);
			
			using (CpnLookupForm frm = new CpnLookupForm("Editable Coupons", "Select a coupon to edit", dt))
			{
				DialogResult result = frm.ShowDialog(this.ParentForm);
				// Closing the form or choosing nothing leaves the current coupon on screen and
				// skips the refresh.
				if(result == DialogResult.Cancel || string.IsNullOrEmpty(frm.SelectedCpnUpc))
					return;
				couponUpcTextEdit.EditValue = frm.SelectedCpnUpc;
			}			

			// RefreshData runs after the dialog is disposed, so it loads the UPC just placed in
			// EditValue.
			RefreshData();
		}

		private void refreshMovementButton_Click(object sender, EventArgs e) {
			// Needs a UPC in the box; the typed value is expanded before the movement query.
			if (couponUpcTextEdit.EditValue == null || couponUpcTextEdit.Text == "") return;
			string upc = (string)couponUpcTextEdit.EditValue;
			upc = StringUtils.ExpandUpc(upc);
			RefreshMovement(upc);
		}

		private void printMovementButton_Click(object sender, EventArgs e) {
			var header = (PageHeaderFooter)this.printableComponentLink1.PageHeaderFooter;
			header.Header.Font =  new Font("Arial", 12f, FontStyle.Bold);
			header.Header.Content.Clear();			
			// The header has three lines: the UPC, the description and the date range, with both
			// dates formatted MM/dd/yyyy.
			header.Header.Content.Add(string.Format("Coupon Movement: {0}\r\n{1}\r\n{2:MM/dd/yyyy}-{3:MM/dd/yyyy}",
				couponUpcTextEdit.EditValue, brandItemDescriptionTextEdit.EditValue, startDateDateEdit.EditValue, 
				endDateDateEdit.EditValue));

			header.Footer.Content.Clear();
			// The three footer strings are added in order, so they fill the left, center and right
			// slots of the footer.
			header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
			header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
			header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);

			// The document is rebuilt after the header and footer change, so the preview shows the
			// new text.
			this.printableComponentLink1.CreateDocument();
			this.printableComponentLink1.ShowRibbonPreview(null);
		}



		private void escapeButton_Click(object sender, EventArgs e) {
			// Escape works in two steps. The first press returns focus to the UPC box and selects
			// its text, and a press while the box has focus clears the screen.
			if (!couponUpcTextEdit.Focused) {
				couponUpcTextEdit.Focus();
				couponUpcTextEdit.SelectAll();
			}
			else {
				ClearScreen();
			}
		}
        
		private void movementPivotGrid_CustomDrawFieldValue(object sender, DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventArgs e) {
		}

		private void movementPivotGrid_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e) {
			// Quantity cells that sum to zero are shown blank. Other fields keep their default
			// text.
			if (e.Field == this.qtyField) {
				decimal value = (decimal)e.Value;
				if(value == 0)
					e.DisplayText= "";
			}
		}
        #endregion

        #region HqCouponMaintenance
		private void CouponMaintenance_Activate(object sender, EventArgs e) {
			// Makes the Escape key run escapeButton while this module is active.
			ParentForm.CancelButton = escapeButton;
			// Replaces the static pivot grid localizer, so the text "Total" applies to every pivot
			// grid created after this point.
			DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new CustomPivotGridLocalizer("Total");
		}

		private void brandPopupEditControl_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
			ArrayList al = new ArrayList();
			// Runs off the UI thread. For each BrandName it keeps only the row with the lowest
			// BrandId, so a repeated name appears once.
			al.Add(this.ExecuteDataTable(CommandType.Text,
				@"SELECT b.BrandId, b.BrandName FROM brand b WHERE b.brandid IN (SELECT MIN(brandid) FROM brand GROUP BY BrandName)"));
			e.Result = al;
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			ArrayList al = e.Result as ArrayList;
			// The completed handler takes element 0, matching the single table that DoWork added
			// to the list.
			this.brandLookupEdit.Properties.DataSource = al[0] as DataTable;
		}

		private void brandItemDescriptionTextEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}

		private void departmentIdGridLookupEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}
        
		private void productTypeRadioGroup_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}
        #endregion

		private bool CheckCouponRange(string upc) {
			// Uses the product type currently chosen in the radio group.
			return CheckCouponRange(upc, string.Format("{0}", productTypeRadioGroup.EditValue));
		}

		private bool CheckCouponRange(string upc, string productType) {
			if (!CouponIsInEditableRange(upc, productType)) {
				// Shows the configured range to the user and returns false, so callers stop before
				// creating anything.
				Messenger.Warn(string.Format("Unable to create coupons outside of the editable range: {0}-{1}",Settings.Shared.EditableCouponRangeBeginUpc,Settings.Shared.EditableCouponRangeEndUpc), this.ParentForm);
				return false;
			}
			return true;
		}

		private void cloneButton_ItemClick(object sender, ItemClickEventArgs e) {

			if(IsDirty) {
				// Yes saves, and No goes on without saving. There is no Cancel option here.
				DialogResult result = Messenger.AskYesNo("Save changes before cloning?", this.ParentForm);
				if(result == DialogResult.Yes)
					SaveData();
			}
			
			// The source is the UPC typed in the box. An empty box ends the clone.
			string srcUpc = StringUtils.ExpandUpc(string.Format("{0}",couponUpcTextEdit.EditValue));
			if (srcUpc == "")
				return;
			string newUpc = "";
			var mp = new MaskProperties();
			mp.MaskType = MaskType.RegEx;
			// A type "7" coupon may take up to StoreCoupon_UpcMaxLength digits, and other types up
			// to 13. With a maximum length of 8 the mask becomes \d{0,8}; the doubled braces in
			// the format string produce the literal braces.
			if((string)productTypeRadioGroup.EditValue == "7") {
				mp.EditMask = string.Format(@"\d{{0,{0}}}",Settings.Shared.StoreCoupon_UpcMaxLength);
			}
			else {
				mp.EditMask = @"\d{0,13}";
			}
			DialogResult answer = Messenger.AskOkCancelStringMasked("New Coupon Upc:", "Clone Coupon", mp, this.ParentForm, ref newUpc);
			if (answer == DialogResult.Cancel)
				return;
			if (newUpc == "")
				return;
			// The range check uses the type shown for the source coupon, since the clone has not
			// been created yet.
			if (!CheckCouponRange(newUpc))
				return;
			
			using (IProgressReporter pr = CreateProgressReporter("Cloning...", "")) {
				var ps = new ProductService();
				// The module name is passed along to CloneItem.
				ServiceResult cloneResult = ps.CloneItem(srcUpc, newUpc, this.Name);
				if (!cloneResult.Successful) {
					// The progress display is hidden before the warning, so the message box is not
					// behind it.
					pr.HideProgress();
					Messenger.Warn(cloneResult.MessagesToString(), ParentForm);
					return;
				}
				// The clone opens in a new module instance, and this screen keeps the source
				// coupon.
				WELVANIX.UI.UIController.CreatePlugin(new HqCouponMaintStartArgs(StringUtils.ExpandUpc(newUpc)), false);
			}
		}

		private void newCouponButton_ItemClick(object sender, ItemClickEventArgs e) {
			
			if(IsDirty) {
				DialogResult result = Messenger.AskYesNo("Save changes before creating a new store coupon?", this.ParentForm);
				if(result == DialogResult.Yes)
					SaveData();
			}

			// New coupons are copies of the default coupon, so that setting must be set and must
			// exist as a product.
			if (Settings.Shared.DefaultCoupon == "") {
				Messenger.Show("The setting 'Default Coupon' must be set before creating a new coupon.", this.ParentForm);
				return;
			}
			var ps = new ProductService();
			ProductEntity pe = ps.GetProductByUpc(Settings.Shared.DefaultCoupon);
			if (pe.IsNew) {
				string msg = string.Format("Unable to create new coupon because default coupon '{0}' is not on file.  This setting must be corrected.", Settings.Shared.DefaultCoupon);
				Messenger.Show(msg, this.ParentForm);
				return;
			}


			string upc = "";
			var mp = new MaskProperties();
			mp.MaskType = MaskType.RegEx;
			// The mask always uses the store coupon length limit, whatever type is currently
			// selected.
			mp.EditMask = string.Format(@"\d{{0,{0}}}", Settings.Shared.StoreCoupon_UpcMaxLength);
			DialogResult answer = Messenger.AskOkCancelStringMasked("New Coupon Upc:", "Clone Coupon", mp, this.ParentForm, ref upc);
			if (answer == DialogResult.Cancel)
				return;
			if (upc == "")
				return;
			// Store coupons must fall inside the editable range; they are checked as type "7",
			// the type they are given below (see CouponIsInEditableRange).
			if (!CheckCouponRange(upc, "7"))
				return;
			
			using (IProgressReporter pr = CreateProgressReporter("Creating coupon...", "")) {
				
				string srcUpc = StringUtils.ExpandUpc(Settings.Shared.DefaultCoupon);
				// The default coupon is cloned under the new UPC and then changed into a store
				// coupon.
				ServiceResult result = ps.CloneItem(srcUpc, upc, this.Name);
				if (!result.Successful) {
					pr.HideProgress();
					Messenger.Warn(result.MessagesToString(), ParentForm);
					return;
				}
				ProductEntity newpe = ps.GetProductByUpc(StringUtils.ExpandUpc(upc));
				// The type is changed and saved only when the clone does not already have type
				// "7".
				if (newpe.ProductType != "7") {
					newpe.ProductType = "7";
					ps.SaveEntity(newpe);
				}
				string srcCouponUpc=StringUtils.ExpandUpc(string.Format("{0}",couponUpcTextEdit.EditValue));
				// If no coupon was on screen, the new one loads here. Otherwise it opens in a new
				// module instance, and the current one stays.
				if (string.IsNullOrEmpty(srcCouponUpc)) {
					couponUpcTextEdit.EditValue = upc;
					RefreshData();
				} 
				else WELVANIX.UI.UIController.CreatePlugin(new HqCouponMaintStartArgs(StringUtils.ExpandUpc(upc)), false);
			}
		}

		private void newMfgCouponButton_ItemClick(object sender, ItemClickEventArgs e) {

			if(IsDirty) {
				DialogResult result = Messenger.AskYesNo("Save changes before creating a new mfg coupon?", this.ParentForm);
				if(result == DialogResult.Yes)
					SaveData();
			}

			if (Settings.Shared.DefaultCoupon == "") {
				Messenger.Show("The setting 'Default Coupon' must be set before creating a new mfg coupon.", this.ParentForm);
				return;
			}
			var ps = new ProductService();
			ProductEntity pe = ps.GetProductByUpc(Settings.Shared.DefaultCoupon);
			if (pe.IsNew) {
				string msg = string.Format("Unable to create new mfg coupon because default coupon '{0}' is not on file.  This setting must be corrected.", Settings.Shared.DefaultCoupon);
				Messenger.Show(msg, this.ParentForm);
				return;
			}


			string upc = "";
			var mp = new MaskProperties();
			mp.MaskType = MaskType.RegEx;
			// Manufacturer coupons allow up to 13 digits and skip the editable range check,
			// consistent with type "6" passing CouponIsInEditableRange.
			mp.EditMask = @"\d{0,13}";
			DialogResult answer = Messenger.AskOkCancelStringMasked("New Mfg Coupon Upc:", "New Mfg Coupon", mp, this.ParentForm, ref upc);
			if (answer == DialogResult.Cancel)
				return;
			if (upc == "")
				return;
			using (IProgressReporter pr = CreateProgressReporter("Creating mfg coupon...", "")) {
				
				string srcUpc = StringUtils.ExpandUpc(Settings.Shared.DefaultCoupon);
				ServiceResult result = ps.CloneItem(srcUpc, upc, this.Name);
				if (!result.Successful) {
					pr.HideProgress();
					Messenger.Warn(result.MessagesToString(), ParentForm);
					return;
				}
				ProductEntity newpe = ps.GetProductByUpc(StringUtils.ExpandUpc(upc));
				// The clone of the default coupon is given type "6" and saved only if its type
				// differs.
				if (newpe.ProductType != "6") {
					newpe.ProductType = "6";
					ps.SaveEntity(newpe);
				}
				string srcCouponUpc=StringUtils.ExpandUpc(string.Format("{0}",couponUpcTextEdit.EditValue));
				// Same choice as for store coupons: load the new coupon here if the screen is
				// empty, otherwise open a new module instance.
				if (string.IsNullOrEmpty(srcCouponUpc)) {
					couponUpcTextEdit.EditValue = upc;
					RefreshData();
				} 
				else WELVANIX.UI.UIController.CreatePlugin(new HqCouponMaintStartArgs(StringUtils.ExpandUpc(upc)), false);
			}
		}
		private void deleteButton_ItemClick(object sender, ItemClickEventArgs e) {
			// Delete does nothing unless part of the UPC text is selected and a coupon has been
			// loaded (non-empty Tag). A null Tag counts as empty.
			if ((this.couponUpcTextEdit.SelectedText == "") || (Convert.ToString(this.couponUpcTextEdit.Tag) == "")) return;
			// The UPC is taken from EditValue, expanded, and used for every delete check below.
			string upc = StringUtils.ExpandUpc(string.Format("{0}",couponUpcTextEdit.EditValue));
			using (var db = new CydeRex.Data.AppDb.AppDb(this.NewConnection(), this.Name)) {
				// The first check runs against a fresh database connection. Item1 reports whether
				// the product may be deleted, and Item2 holds the reason shown when it may not.
				var results = SharedUtils.CanDeleteProduct(upc, db);
				if (!results.Item1) {
					Messenger.Warn(results.Item2, this.ParentForm);
					return;
				}
			}
			using (IProgressReporter pr = CreateProgressReporter("Deleting coupon", "")) {
				var ps = new ProductService();
				
				// A second check specific to coupons, done through ProductService.
				ServiceResult result = ps.IsOkToDeleteCoupon(upc);
				// Progress is hidden before any dialog appears, whether the check passed or
				// failed.
				pr.HideProgress();
				if (!result.Successful) {
					Messenger.Warn(result.MessagesToString(), ParentForm);
					return;
				}
				string msg = string.Format("Delete coupon {0}?", StringUtils.FormatUpc(upc));
				// The default button is Cancel (Button2), so pressing Enter does not delete the
				// coupon.
				DialogResult r = MessageBox.Show(ParentForm, msg, "Delete Coupon", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (r != DialogResult.OK)
					return;
				
				// The module name and the current user name are passed with the delete. The screen
				// is then cleared and focus returns to the UPC box.
				ps.DeleteProduct(upc, this.Name, WELVANIX.UI.UIController.UserName);
				
				ClearScreen();
				couponUpcTextEdit.Focus();
			}

		}
        #endregion

        #region Batches
		private void RefreshBatches(string couponUpc) {
			var cmd = new SqlCommand("ProductBatchDetail_SelectByCouponUpc");
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddWithValue("@couponUpc", couponUpc);
			// Runs asynchronously. The grid is filled by bqBatches_QueryCompleted and errors go to
			// bqBatches_QueryFailed.
			bqBatches.Execute(cmd, this);
		}

		private void bqBatches_QueryCompleted(object sender, WELVANIX.UI.QueryCompletedEventArgs e) {
			// If the query returns no tables, the grid's data source is set to null.
			if (e.DataSet.Tables.Count > 0)
				batchesGrid.DataSource = e.DataSet.Tables[0];
			else
				batchesGrid.DataSource = null;
		}

		private void bqBatches_QueryFailed(object sender, WELVANIX.UI.QueryFailedEventArgs e) {
			if (e.Exception is System.Data.SqlClient.SqlException) {
				var sqlEx = e.Exception as System.Data.SqlClient.SqlException;
				// A query cancelled by the user arrives as a SqlException with this message and
				// severity class 11. It is ignored so no error is reported.
				if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11) {
					return;
				}
			}
			// Any other failure is wrapped with the command text and passed to the shared
			// exception handler.
			WELVANIX.UI.WinFormExceptionHandler.HandleException(WELVANIX.Common.AsyncQueryException.Create(e.Exception, e.CommandText, MethodBase.GetCurrentMethod()));
		}
        #endregion

        #region Movement
		private void RefreshMovement(string couponUpc) {
			SqlCommand cmd = new SqlCommand("ItemSales_SelectByUpcStoreDateRange");
			cmd.CommandType = CommandType.StoredProcedure;
			// The date range is sent as yyyyMMdd strings built from the two date editors.
			cmd.Parameters.AddWithValue("@startDateKey", this.startDateDateEdit.DateTime.ToString("yyyyMMdd"));
			cmd.Parameters.AddWithValue("@endDateKey", this.endDateDateEdit.DateTime.ToString("yyyyMMdd"));
			cmd.Parameters.AddWithValue("@storeKey", DBNull.Value);
			cmd.Parameters.AddWithValue("@upc", couponUpc);
			// Runs asynchronously. The pivot grid is filled by bqMovement_QueryCompleted.
			this.bqMovement.Execute(cmd, this, "Dw");
		}

		private void bqMovement_QueryCompleted(object sender, WELVANIX.UI.QueryCompletedEventArgs e) {
			if (e.DataSet.Tables.Count > 0)
				movementPivotGrid.DataSource = e.DataSet.Tables[0];
			else
				movementPivotGrid.DataSource = null;
		}

		private void bqMovement_QueryFailed(object sender, WELVANIX.UI.QueryFailedEventArgs e) {
			if (e.Exception is System.Data.SqlClient.SqlException) {
				var sqlEx = e.Exception as System.Data.SqlClient.SqlException;
				// Ignores user cancellation in the same way as the batches query; other errors are
				// reported.
				if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11) {
					return;
				}
			}
			WELVANIX.UI.WinFormExceptionHandler.HandleException(WELVANIX.Common.AsyncQueryException.Create(e.Exception, e.CommandText, MethodBase.GetCurrentMethod()));
		}
        #endregion

        #region Event handlers for the grid helpers
		private void batchesGridHelper_CustomHeaderFooter(object sender, WELVANIX.UI.CustomHeaderFooterEventArgs e) {
			// Puts the UPC and description text, as displayed, in the right header cell of the
			// batch grid printout.
			e.HeaderCRightText = string.Format("{0}: {1}",couponUpcTextEdit.Text,brandItemDescriptionTextEdit.Text);
		}

		private void displayComment1MemoEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}

		private void displayComment2MemoEdit_EditValueChanged(object sender, EventArgs e) {
			IsDirty = true;
		}

		private void updatePosButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Does nothing unless a coupon is loaded (Tag is not blank).
			if (this.couponUpcTextEdit.Tag == null || this.couponUpcTextEdit.Tag.ToString().Trim() == "")
				return;
			
			using(new CursorChanger()) {
				// The POS update batch is built for the loaded UPC held in Tag, not for the text
				// in the box.
				string itemUpc = this.couponUpcTextEdit.Tag.ToString();
				var psq = new PosQueueService();
	
				psq.CreatePosUpdateBatch(itemUpc, this.Name, "", WELVANIX.UI.UIController.UserName);
			}
		}
		#endregion

		private bool CouponIsInEditableRange(string upc) {
			return CouponIsInEditableRange(upc, string.Format("{0}", productTypeRadioGroup.EditValue));
		}

		private bool CouponIsInEditableRange(string upc, string productType) {
			// If either end of the range setting is empty, every UPC counts as editable.
			if (Settings.Shared.EditableCouponRangeBeginUpc == "" || Settings.Shared.EditableCouponRangeEndUpc == "")
				return true;
			// Type 6 bypasses the range check entirely. The type checked is the one passed in
			// for the UPC being checked.
			if (productType == "6")
				return true;

			// The range ends and the UPC are compared as numbers, so leading zeros do not matter.
			// With a range of "100" to "200", the UPC "150" is inside (true) and "201" is outside
			// (false).
			double rangeBeg = double.Parse(Settings.Shared.EditableCouponRangeBeginUpc);
			double rangeEnd = double.Parse(Settings.Shared.EditableCouponRangeEndUpc);
			double upcNum = double.Parse(upc);
			return (upcNum >= rangeBeg && upcNum <= rangeEnd);
		}

		private void couponUpcTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
			if (e.Value == null || e.Value == DBNull.Value || e.Value.ToString() == string.Empty) return;
			// Only the displayed text is formatted; EditValue keeps the raw digits.
			e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
		}

		private bool ValidateLinkCode() {
			
			var ps = new ProductService();
			// Records are checked from index 1, so record 0 is skipped. The first failing record
			// stops the loop.
			for (int record = 1; record < this.storeFlagsVertGrid.RecordCount; record++) {
				string upc = StringUtils.ExpandUpc(string.Format("{0:g0}", this.storeFlagsVertGrid.GetCellValue(this.erLinkCode, record)));
				/// <summary>
				/// Blank link codes and codes that expand to 13 zeros are skipped.
				/// </summary>
				if (string.IsNullOrEmpty(upc) || upc == string.Empty.PadLeft(13, '0'))
					continue;
				ProductEntity prod = ps.GetProductByUpc(upc);
				long i = long.Parse(upc);
				/// <summary>
				/// A link code must be an existing product of type "6" or "7". On failure the grid
				/// focuses the failing cell so the user can correct it.
				/// </summary>
				if (prod.IsNew) {
					Messenger.Warn(string.Format("Link code {0} is NOF",i), this.ParentForm);
					this.storeFlagsVertGrid.FocusedRow = this.erLinkCode;
					this.storeFlagsVertGrid.FocusedRecord = record;
					return false;
				}
				if (prod.ProductType != "6" && prod.ProductType != "7") {
					Messenger.Warn(string.Format("Link code {0} is not a coupon",i), ParentForm);
					this.storeFlagsVertGrid.FocusedRow = this.erLinkCode;
					this.storeFlagsVertGrid.FocusedRecord = record;
					return false;
				}
			}
			return true;
		}

		private bool ValidatePromoCode() {
			var linkUpcs = new List<long>();
			var ps = new ProductService();
			// Checks promo codes from record 1 on. linkUpcs records codes the user has already
			// accepted, so the same unknown code is asked about once per call.
			for (int record = 1; record < this.storeFlagsVertGrid.RecordCount; record++) {
				string upc = StringUtils.ExpandUpc(string.Format("{0:g0}", this.storeFlagsVertGrid.GetCellValue(this.erPromoCode, record)));
				if (string.IsNullOrEmpty(upc) || upc == string.Empty.PadLeft(13, '0'))
					continue;
				ProductEntity prod = ps.GetProductByUpc(upc);
				long i = long.Parse(upc);
				/// <summary>
				/// The numeric value must fit in Int16. For example, "40000" parses to 40000, which
				/// is more than 32767, so the user is warned and validation fails.
				/// </summary>
				if (i > Int16.MaxValue) {
					Messenger.Warn("Promo code must be between 1-32,767", this.ParentForm);
					return false;
				}
				/// <summary>
				/// A code that is not on file can still be used if the user confirms it. Cancel
				/// fails the whole validation.
				/// </summary>
				if (prod.IsNew) {
					if (!linkUpcs.Contains(i)) {
						DialogResult result = Messenger.AskOkCancel(string.Format("Promo code {0} is not setup as a coupon.\r\n\r\nUse anyway?", i), this.ParentForm);
						if (result == DialogResult.Cancel)
							return false;
						linkUpcs.Add(i);
					}
				}
				else {
					// An existing product may serve as a promo code only if its type is "6" or
					// "7".
					if (prod.ProductType != "6" && prod.ProductType != "7") {
						Messenger.Warn(string.Format("{0} cannot be used as a promo code - already defined as an item",i), ParentForm);
						this.storeFlagsVertGrid.FocusedRow = this.erPromoCode;
						this.storeFlagsVertGrid.FocusedRecord = record;
						return false;
					}
				}

			}
			return true;
		}

		private void ConfigureScreenForReadOnly(bool isReadOnly) {
			var rg = this.productTypeRadioGroup.Properties;
			var tbDesc = this.brandItemDescriptionTextEdit.Properties;
			var lueBrand = brandLookupEdit.Properties;
			var glueDept = departmentIdGridLookupEdit.Properties;
			// The chained assignment sets every listed editor's ReadOnly to isReadOnly.
			rg.ReadOnly = tbDesc.ReadOnly = lueBrand.ReadOnly = glueDept.ReadOnly = this.displayComment1MemoEdit.Properties.ReadOnly = displayComment2MemoEdit.Properties.ReadOnly = isReadOnly;		
		
			// Grid editing, the two attribute checkboxes and the first two brand lookup buttons
			// get the opposite value, so they are disabled in read-only mode.
			this.storeFlagsVertGrid.OptionsBehavior.Editable = this.itemAttribute1CheckEdit.Enabled = this.itemAttribute2CheckEdit.Enabled = this.brandLookupEdit.Properties.Buttons[0].Enabled = this.brandLookupEdit.Properties.Buttons[1].Enabled = !isReadOnly;
		}

		#region Main Refresh
		
		private void refreshButton_Click(object sender, EventArgs e) {
			LookupCoupon();
		}

		private void LookupCoupon() {
			if (IsDirty) {
				// Uses the same save prompt as the lookup action, keyed on the loaded UPC in Tag.
				string upc = StringUtils.ExpandUpc(string.Format("{0}", this.couponUpcTextEdit.Tag));
				if (upc != "") {
					DialogResult result = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), this.ParentForm);
					if (result == DialogResult.Cancel)
						return;
					if (result == DialogResult.Yes && !SaveData())
						return;
				}
			}
			// With an empty box the screen is cleared before RefreshData. Focus then returns to
			// the UPC box.
			if (this.couponUpcTextEdit.Text == "")
				ClearScreen();

			RefreshData();
			FocusUpc();
		}

		#endregion
	}
}
