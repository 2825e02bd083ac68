using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// The item's promoted sales as the item service sums them (GetPromotedMovement): units today,
	/// yesterday, week, last 13 weeks and year to date, this year beside last year, and the first
	/// and last sale.
	/// </summary>
	public class ItemSalesForm : Form, IEscKey
	{
		readonly string _upc;
		readonly Label descriptionLabel = new Label();
		readonly ListView salesListview = new ListView();
		readonly Label salesDatesLabel = new Label();

		public ItemSalesForm(string upc)
		{
			_upc = upc;
			Text = "Promoted Sales";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label upcLabel = new Label { Text = Utils.FormatUpc(upc), Location = new Point(0, 2), Size = new Size(480, 27) };
			descriptionLabel.Location = new Point(0, 29);
			descriptionLabel.Size = new Size(480, 54);
			salesListview.Location = new Point(0, 86);
			salesListview.Size = new Size(480, 220);
			salesListview.View = View.Details;
			salesListview.Columns.Add("", 120, HorizontalAlignment.Left);
			salesListview.Columns.Add("This Year", 165, HorizontalAlignment.Right);
			salesListview.Columns.Add("Last Year", 165, HorizontalAlignment.Right);
			salesDatesLabel.Location = new Point(0, 310);
			salesDatesLabel.Size = new Size(480, 60);
			Button backButton = new Button { Text = "Back", Location = new Point(0, 554), Size = new Size(160, 50) };
			backButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { upcLabel, descriptionLabel, salesListview, salesDatesLabel, backButton });
			Load += delegate { ShowSales(); };
		}

		void ShowSales()
		{
			GetPromotedMovementResponse response;
			try {
				Cursor.Current = Cursors.WaitCursor;
				response = WebRefHelper.ItemService.GetPromotedMovement(new GetPromotedMovementRequest { Upc = _upc });
			} finally {
				Cursor.Current = Cursors.Default;
			}
			if (!response.ResponseInfo.Successful) {
				descriptionLabel.Text = response.ResponseInfo.Message;
				return;
			}
			descriptionLabel.Text = string.Format("{0} {1}\r\n{2:n3}{3}", response.Item.BrandName, response.Item.ItemDescription,
				response.Item.ProductSize, response.Item.Uom);
			MovementSummary sales = response.MovementSummary;
			AddRow("Today", sales.TodayQty, sales.TodayQty2);
			AddRow("Yest.", sales.YesterdayQty, sales.YesterdayQty2);
			AddRow("Wk to date", sales.WeekToDateQty, sales.WeekToDateQty2);
			AddRow("Last 13 wks", sales.PeriodToDateQty, sales.PeriodToDateQty2);
			AddRow("Yr to date", sales.YearToDateQty, sales.YearToDateQty2);
			salesDatesLabel.Text = string.Format("First: {0}\r\nLast: {1}", SaleDate(sales.FirstSaleDate), SaleDate(sales.LastSaleDate));
		}

		void AddRow(string text, decimal thisYear, decimal lastYear)
		{
			salesListview.Items.Add(new ListViewItem(new string[] { text, thisYear.ToString("n2"), lastYear.ToString("n2") }));
		}

		/// <summary>
		/// DateTime.MinValue from the service means no sale on record.
		/// </summary>
		static string SaleDate(DateTime date)
		{
			return date == DateTime.MinValue ? "Never" : date.ToString("ddd MM/dd/yyyy");
		}

		public void HandleEscKey()
		{
			Close();
		}
	}
}
