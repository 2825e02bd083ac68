using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// Lists the items that share a scanned or typed SKU; the one chosen (OK, Enter or a double
	/// tap) goes to the calling screen through its SetUpc, which loads it, and the dialog answers
	/// OK. Cancel or Esc leaves the calling screen as it was.
	/// </summary>
	public class ChooseItemForm : Form, IEscKey
	{
		readonly IItemSearch _owner;
		readonly ListView itemsListview = new ListView();

		public ChooseItemForm(MinimalItem[] items, IItemSearch owner, string caption)
		{
			_owner = owner;
			Text = caption;
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label captionLabel = new Label { Text = caption, Location = new Point(5, 5), Size = new Size(470, 34) };
			SetUpItemList(itemsListview, new Point(0, 44), new Size(480, 500));
			ShowItems(itemsListview, items);
			Button okButton = new Button { Text = "OK", Location = new Point(0, 554), Size = new Size(240, 50) };
			Button cancelButton = new Button { Text = "Cancel", Location = new Point(240, 554), Size = new Size(240, 50) };
			okButton.Click += delegate { Choose(); };
			cancelButton.Click += delegate { HandleEscKey(); };
			itemsListview.DoubleClick += delegate { Choose(); };
			itemsListview.KeyDown += delegate(object sender, KeyEventArgs e) {
				if (e.KeyCode == Keys.Return) {
					e.Handled = true;
					Choose();
				}
			};
			Controls.AddRange(new Control[] { captionLabel, itemsListview, okButton, cancelButton });
		}

		void Choose()
		{
			Choose(this, itemsListview, _owner);
		}

		/// <summary>
		/// The item list this form and ItemSearchForm show: UPC, brand and description, size.
		/// </summary>
		internal static void SetUpItemList(ListView list, Point location, Size size)
		{
			list.Location = location;
			list.Size = size;
			list.View = View.Details;
			list.FullRowSelect = true;
			list.Columns.Add("UPC", 170, HorizontalAlignment.Left);
			list.Columns.Add("Item", 220, HorizontalAlignment.Left);
			list.Columns.Add("Size", 86, HorizontalAlignment.Right);
		}

		/// <summary>
		/// Lists the items, each row keeping its UPC, with the first one selected.
		/// </summary>
		internal static void ShowItems(ListView list, MinimalItem[] items)
		{
			list.Items.Clear();
			foreach (MinimalItem item in items ?? new MinimalItem[0])
				list.Items.Add(new ListViewItem(new string[] {
					Utils.FormatUpc(item.Upc), string.Format("{0} {1}", item.BrandName, item.ItemDescription),
					string.Format("{0:n3}{1}", item.ProductSize, item.Uom) }) { Tag = item.Upc });
			if (list.Items.Count > 0)
				list.Items[0].Selected = true;
		}

		/// <summary>
		/// Closes the dialog with OK and hands the selected row's UPC to the calling screen;
		/// without a selected row nothing happens.
		/// </summary>
		internal static void Choose(Form dialog, ListView list, IItemSearch owner)
		{
			if (list.SelectedIndices.Count == 0)
				return;
			string upc = (string)list.Items[list.SelectedIndices[0]].Tag;
			dialog.DialogResult = DialogResult.OK;
			dialog.Close();
			owner.SetUpc(upc);
		}

		public void HandleEscKey()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
