using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// The price batches active for the item (the item service's GetActiveBatches): each batch's
	/// number, description, dates, batch price and coupon, and whether it has started.
	/// </summary>
	public class ActiveBatchesForm : Form, IEscKey
	{
		readonly string _upc;
		readonly ListView batchesListview = new ListView();

		public ActiveBatchesForm(string upc)
		{
			_upc = upc;
			Text = "Active Batches";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label upcLabel = new Label { Text = Utils.FormatUpc(upc), Location = new Point(0, 2), Size = new Size(480, 27) };
			batchesListview.Location = new Point(0, 32);
			batchesListview.Size = new Size(480, 516);
			batchesListview.View = View.Details;
			batchesListview.FullRowSelect = true;
			batchesListview.Columns.Add("Batch", 70, HorizontalAlignment.Right);
			batchesListview.Columns.Add("Description", 150, HorizontalAlignment.Left);
			batchesListview.Columns.Add("Dates", 150, HorizontalAlignment.Left);
			batchesListview.Columns.Add("Price", 100, HorizontalAlignment.Right);
			batchesListview.Columns.Add("Coupon", 150, HorizontalAlignment.Left);
			Button backButton = new Button { Text = "Back", Location = new Point(0, 554), Size = new Size(160, 50) };
			backButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { upcLabel, batchesListview, backButton });
			Load += delegate { ShowBatches(); };
		}

		void ShowBatches()
		{
			ItemActiveBatchesDto[] batches;
			try {
				Cursor.Current = Cursors.WaitCursor;
				batches = WebRefHelper.ItemService.GetActiveBatches(_upc);
			} finally {
				Cursor.Current = Cursors.Default;
			}
			batchesListview.Items.Clear();
			foreach (ItemActiveBatchesDto batch in batches ?? new ItemActiveBatchesDto[0]) {
				string coupon = string.IsNullOrEmpty(batch.CoupUpc) ? "" :
					string.Format("{0},{1},Qty{2},{3:n2}", batch.CoupUpc, batch.CoupPm, batch.CoupDealQty, batch.CoupPriceAmt);
				ListViewItem row = new ListViewItem(new string[] {
					batch.BatchId.ToString(), batch.Description,
					string.Format("{0:MM/dd/yy}-{1:MM/dd/yy}", batch.StartDate, batch.EndDate),
					string.Format("{0}/{1:n2} {2}", batch.BatchPriceMult, batch.BatchPriceAmt, batch.BatchPm), coupon });
				// A batch that has not started yet is shown grey.
				if (!batch.HasStarted)
					row.ForeColor = Color.Gray;
				batchesListview.Items.Add(row);
			}
		}

		public void HandleEscKey()
		{
			Close();
		}
	}
}
