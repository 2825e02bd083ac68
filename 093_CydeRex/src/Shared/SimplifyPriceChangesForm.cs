/*
 * A dialog that trims price-change batch details once the user presses OK. For each listed batch
 * without an end date, each detail's per-unit batch price is compared with each batch store's
 * current "N" price. A detail is deleted when it is not changing, or when it has been applied
 * directly to stores where the product is not POS-valid. The two check boxes choose which of these
 * rules apply. The list constructor must be used, because Shown and Process both read the list's
 * count.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Data;

namespace CydeRex.Shared
{
	public partial class SimplifyPriceChangesForm : Form
	{		
		private List<int> _batchIds;

		public bool RemoveNotChanging
		{
			get { return chkRemoveNotChanging.Checked; }
		}

		public bool ApplyPvNo
		{
			get { return chkApplyPvNo.Checked; }
		}
		
		public SimplifyPriceChangesForm()
		{
			InitializeComponent();
		}

		public SimplifyPriceChangesForm(List<int> batchIds)
			: this()
		{
			_batchIds = batchIds;
		}

		#region Misc	

		private void SimplifyPriceChangeBatchesForm_Shown(object sender, EventArgs e)
		{
			// The n0 format adds group separators, so 1234 batches show as 1,234 in the current
			// culture.
			lblHelp.Text = lblHelp.Text.Replace("{count}", string.Format("{0:n0}", _batchIds.Count));
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Hide();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
            // The work runs synchronously on the UI thread, so OK is only set after every batch is
            // done. An exception leaves the dialog open.
            Process();
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void chkApplyPvNo_CheckedChanged(object sender, EventArgs e)
		{
			SetEnabled();
		}

		private void chkRemoveNotChanging_CheckedChanged(object sender, EventArgs e)
		{
			SetEnabled();
		}

        private void Process()
        {
            SetMsg1(string.Format("Simplifying {0} batches...", _batchIds.Count));
            SetMsg2("");

            using (new Hourglass(this))
            {
                using (Data.AppDb.AppDb appDb = new Data.AppDb.AppDb(Biz.Utils.NewConnection(ConnectionType.AppDb), Text))
                {
                    for (int i = 0; i < _batchIds.Count; i++)
                    {
                        int batchId = _batchIds[i];
                        // The batch label is redrawn before each batch, because the loop blocks
                        // the message pump.
                        SetMsg1(string.Format("Simplifying batch {0:n0} {1:n0}/{2:n0}", batchId, i + 1, _batchIds.Count));

                        Data.AppDb.ProductBatchHeader pbh = appDb.ProductBatchHeader.Get(batchId);
                        // Batches with an end date are skipped, as the form's note states.
                        if (pbh.EndDate != null) continue;

                        List<Data.AppDb.ProductBatchDetail> pbdList = appDb.ProductBatchDetail.Get(batchId);
                        List<Data.AppDb.ProductBatchStore> pbsList = appDb.ProductBatchStore.Get(batchId);

                        int j = 0;
                        foreach (Data.AppDb.ProductBatchDetail pbd in pbdList)
                        {
                            j++;
                            // The detail is removed only when no store still needs its price change.
                            bool removeDetail = false;
                            bool keepDetail = false;
                            // This defaults to "Not Changing" and is never reset within a detail,
                            // so one PV-No store makes the PV-No reason stick.
                            string reason = "Not Changing";
                            SetMsg2(string.Format("Upc: {0} {1:n0}/{2:n0}", WELVANIX.Common.StringUtils.FormatUpc(pbd.UPC), j, pbdList.Count));

                            foreach (Data.AppDb.ProductBatchStore pbs in pbsList)
                            {
                                short currDealQty = 1;
                                Data.AppDb.ProductPrice currPP = appDb.ProductPrice.Get(pbd.UPC, "N", pbs.StoreId);
                                // A store with no "N" price row sets neither flag. If every store
                                // is like this, the detail is kept.
                                if (currPP == null) continue;
                                // A deal quantity of 0 or 1 counts as 1, so 3.00 at quantity 3
                                // gives a per-unit price of 1.00.
                                if (currPP.DealQty > 1) currDealQty = (short)currPP.DealQty;
                                decimal? currPrice = currPP.Price / currDealQty;

                                short newDealQty = 1;
                                if (pbd.BatchDealQty > 0) newDealQty = (short)pbd.BatchDealQty;
                                // A batch price of 5.00 at quantity 5 is 1.00 per unit, which
                                // matches the example above and counts as not changing.
                                decimal? newPrice = pbd.BatchSpecialPrice / newDealQty;

                                if (ApplyPvNo)
                                {
                                    Data.AppDb.ProductStore ps = appDb.ProductStore.Get(pbd.UPC, pbs.StoreId);
                                    if (ps != null && !ps.POSValid)
                                    {
                                        SqlHelper.SetContextInfo(appDb.Cn, Name, "Apply & Remove PV No");
                                        if (currPrice != newPrice)
                                        {
                                            // The total batch price and its deal quantity are
                                            // stored, not the per-unit value, so the price row
                                            // keeps its deal form.
                                            currPP.Price = pbd.BatchSpecialPrice;
                                            currPP.DealQty = newDealQty;
                                            appDb.ProductPrice.Update(currPP);
                                        }
                                        reason = "Apply & Remove PV No";
                                        removeDetail = true;
                                        // This store has been handled, so it is kept out of the
                                        // not-changing check below.
                                        continue;
                                    }
                                }

                                // With RemoveNotChanging off, every priced store that isn't PV-No
                                // votes to keep.
                                if (RemoveNotChanging && currPrice == newPrice) removeDetail = true;
                                else keepDetail = true;
                            }

                            // One keep vote blocks the delete. For example, store A is unchanged
                            // and store B differs, so the detail stays.
                            if (removeDetail && !keepDetail)
                            {
                                SqlHelper.SetContextInfo(appDb.Cn, Name, reason);
                                appDb.ProductBatchDetail.Delete(pbd);
                            }
                        }
                    }
                }
            }
        }
        #endregion		

        #region Utility

        private void SetEnabled()
        {
            // OK is disabled when neither rule is checked, since Process would then change
            // nothing.
            btnOk.Enabled = chkRemoveNotChanging.Checked || chkApplyPvNo.Checked;
        }
			
		private void SetMsg1(string msg)
		{
			lblStatusMsg1.Text = msg;				
			if (!lblStatusMsg1.Visible) lblStatusMsg1.Visible = true;
			// Update repaints the label at once, while the blocking loop keeps running.
			lblStatusMsg1.Update();
		}

		private void SetMsg2(string msg)
		{
			lblStatusMsg2.Text = msg;				
			if (!lblStatusMsg2.Visible) lblStatusMsg2.Visible = true;
			lblStatusMsg2.Update();
		}

		#endregion	
	
	}
}
