using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// Searches the store's items by the words typed (the item service's Search) and hands the
	/// item chosen to the calling screen through its SetUpc. The calling screen keeps one search
	/// form and shows it again, so the last words and results stay.
	/// </summary>
	public class ItemSearchForm : Form, IEscKey
	{
		readonly IItemSearch _owner;
		readonly TextBox searchTextbox = new TextBox();
		readonly ListView itemsListview = new ListView();
		readonly Label messageLabel = new Label();

		public ItemSearchForm(IItemSearch owner)
		{
			_owner = owner;
			Text = "Item Search";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label caption = new Label { Text = "Find:", Location = new Point(2, 7), Size = new Size(69, 27) };
			searchTextbox.Location = new Point(71, 3);
			searchTextbox.Size = new Size(321, 38);
			Button searchButton = new Button { Text = "Go", Location = new Point(398, 3), Size = new Size(81, 38) };
			ChooseItemForm.SetUpItemList(itemsListview, new Point(0, 46), new Size(480, 460));
			messageLabel.Location = new Point(0, 510);
			messageLabel.Size = new Size(480, 40);
			Button chooseButton = new Button { Text = "Choose", Location = new Point(0, 554), Size = new Size(240, 50) };
			Button backButton = new Button { Text = "Back", Location = new Point(240, 554), Size = new Size(240, 50) };
			searchTextbox.KeyPress += delegate(object sender, KeyPressEventArgs e) {
				if (e.KeyChar == '\r') {
					e.Handled = true;
					Search();
				}
			};
			searchButton.Click += delegate { Search(); };
			chooseButton.Click += delegate { ChooseItemForm.Choose(this, itemsListview, _owner); };
			backButton.Click += delegate { HandleEscKey(); };
			itemsListview.DoubleClick += delegate { ChooseItemForm.Choose(this, itemsListview, _owner); };
			Controls.AddRange(new Control[] { caption, searchTextbox, searchButton, itemsListview, messageLabel, chooseButton, backButton });
			Activated += delegate { Utils.FocusTextbox(searchTextbox); };
		}

		void Search()
		{
			string text = searchTextbox.Text.Trim();
			if (text == "")
				return;
			ItemSearchResponse response;
			try {
				Cursor.Current = Cursors.WaitCursor;
				response = WebRefHelper.ItemService.Search(new ItemSearchRequest { SearchText = text });
			} finally {
				Cursor.Current = Cursors.Default;
			}
			if (!response.Status.Successful) {
				itemsListview.Items.Clear();
				Utils.PlaySound("not.wav");
				messageLabel.Text = response.Status.Message;
				return;
			}
			ChooseItemForm.ShowItems(itemsListview, response.Items);
			messageLabel.Text = string.Format("{0} items found", itemsListview.Items.Count);
			if (itemsListview.Items.Count > 0)
				itemsListview.Focus();
		}

		public void HandleEscKey()
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
