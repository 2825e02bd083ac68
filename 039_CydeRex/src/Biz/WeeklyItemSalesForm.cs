using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// The item's sales week by week, as the item service answers them: units, cases, sales,
	/// cost and gross margin for each week ending on the date shown.
	/// </summary>
	public class WeeklyItemSalesForm : Form, IEscKey
	{
		readonly string _upc;
		readonly ListView salesListview = new ListView();
		readonly Label messageLabel = new Label();

		public WeeklyItemSalesForm(string upc, string description, string sizeUomDept)
		{
			_upc = upc;
			Text = "Weekly Sales";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label upcLabel = new Label { Text = Utils.FormatUpc(upc), Location = new Point(0, 2), Size = new Size(480, 27) };
			Label descriptionLabel = new Label { Text = description, Location = new Point(0, 29), Size = new Size(480, 27) };
			Label sizeLabel = new Label { Text = sizeUomDept, Location = new Point(0, 56), Size = new Size(480, 27) };
			salesListview.Location = new Point(0, 86);
			salesListview.Size = new Size(480, 420);
			salesListview.View = View.Details;
			salesListview.FullRowSelect = true;
			salesListview.Columns.Add("Week", 110, HorizontalAlignment.Left);
			salesListview.Columns.Add("Units", 80, HorizontalAlignment.Right);
			salesListview.Columns.Add("Cases", 80, HorizontalAlignment.Right);
			salesListview.Columns.Add("Sales", 100, HorizontalAlignment.Right);
			salesListview.Columns.Add("GM%", 86, HorizontalAlignment.Right);
			messageLabel.Location = new Point(0, 510);
			messageLabel.Size = new Size(480, 40);
			Button backButton = new Button { Text = "Back", Location = new Point(0, 554), Size = new Size(160, 50) };
			backButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { upcLabel, descriptionLabel, sizeLabel, salesListview, messageLabel, backButton });
			Load += delegate { ShowSales(); };
		}

		void ShowSales()
		{
			GetItemSalesResponse response;
			try {
				Cursor.Current = Cursors.WaitCursor;
				response = WebRefHelper.ItemService.GetWeeklyItemSales(new GetItemSalesRequest { Upc = _upc });
			} finally {
				Cursor.Current = Cursors.Default;
			}
			salesListview.Items.Clear();
			if (!response.Status.Successful) {
				messageLabel.Text = response.Status.Message;
				return;
			}
			foreach (WeeklySales week in response.Sales ?? new WeeklySales[0])
				salesListview.Items.Add(new ListViewItem(new string[] {
					week.Date.ToString("MM/dd/yy"), week.Quantity.ToString("n0"), week.Cases.ToString("n1"),
					week.Sales.ToString("n2"), week.Gross.ToString("n1") }));
			messageLabel.Text = string.Format("{0} weeks", salesListview.Items.Count);
		}

		public void HandleEscKey()
		{
			Close();
		}
	}
}
