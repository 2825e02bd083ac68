using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace PriceBatch
{
	/// <summary>
	/// The current batch's items on the shelf: an item is scanned or typed (Enter) and looked up
	/// through the item service, its prices shown; Label asks for a shelf label, Items lists the
	/// batch's items and Choose there brings one back here.
	/// </summary>
	public class BatchItemForm : Form, IEscKey, IDecoding, IItemSearch
	{
		readonly TextBox upcTextbox = new TextBox();
		readonly Label descriptionLabel = new Label();
		readonly Label priceLabel = new Label();
		readonly Label messageLabel = new Label();
		bool _keyDownHooked;

		public BatchItemForm()
		{
			Text = string.Format("Batch {0} Items", UIManager.CurrentBatchId);
			ClientSize = new Size(480, 604);
			Label caption = new Label { Text = "UPC:", Location = new Point(5, 12), Size = new Size(70, 30) };
			upcTextbox.Location = new Point(80, 8);
			upcTextbox.Size = new Size(395, 30);
			descriptionLabel.Location = new Point(5, 60);
			descriptionLabel.Size = new Size(470, 60);
			priceLabel.Location = new Point(5, 130);
			priceLabel.Size = new Size(470, 90);
			messageLabel.Location = new Point(5, 230);
			messageLabel.Size = new Size(470, 60);
			messageLabel.ForeColor = Color.Red;
			Button labelButton = new Button { Text = "Label", Location = new Point(5, 520), Size = new Size(150, 60) };
			Button itemsButton = new Button { Text = "Items", Location = new Point(165, 520), Size = new Size(150, 60) };
			Button backButton = new Button { Text = "Back", Location = new Point(325, 520), Size = new Size(150, 60) };
			upcTextbox.KeyPress += upcTextbox_KeyPress;
			labelButton.Click += delegate { RequestLabel(); };
			itemsButton.Click += delegate { Dialogs.ShowDialog(new ItemListForm(this), true); };
			backButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { caption, upcTextbox, descriptionLabel, priceLabel, messageLabel, labelButton, itemsButton, backButton });
			Activated += delegate { WELVAVOUtils.ConnectScanner(this); };
			Deactivate += delegate { WELVAVOUtils.DisconnectScanner(this); };
			KeyUp += BatchItemForm_KeyUp;
			HookKeyDown();
		}

		void upcTextbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
				return;
			e.Handled = true;
			GetItem(WELVAVOUtils.ExpandUpc(upcTextbox.Text.Trim()));
		}

		/// <summary>
		/// Shows the item the service answers for the UPC, or its message when the item is not
		/// found.
		/// </summary>
		void GetItem(string upc)
		{
			descriptionLabel.Text = priceLabel.Text = messageLabel.Text = "";
			if (upc == "")
				return;
			GetItemResponse response;
			using (new OpenNETCF.Windows.Forms.Cursor2())
				response = WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = upc, UserId = WebRefHelper.CurrentUserId });
			if (!response.Status.Successful || response.Item == null)
			{
				Utils.PlaySound("not.wav");
				messageLabel.Text = response.Status.Message;
				Utils.FocusTextbox(upcTextbox);
				return;
			}
			Item item = response.Item;
			upcTextbox.Text = Utils.FormatUpc(item.Upc);
			descriptionLabel.Text = string.Format("{0} {1}\r\n{2:n3} {3}", item.BrandName, item.ItemDescription, item.ProductSize, item.Uom);
			priceLabel.Text = string.Format("Normal: {0:n2}\r\nCurrent: {1:n2}", item.NormalPrice, item.CurrentPrice);
			Utils.FocusTextbox(upcTextbox);
		}

		void RequestLabel()
		{
			string upc = upcTextbox.Text.Replace("-", "");
			if (upc == "")
				return;
			LabelRequestResponse response = WebRefHelper.ItemService.RequestLabel(new LabelRequestRequest { Upc = upc, UserId = WebRefHelper.CurrentUserId });
			if (response.Successful)
				Utils.PlaySound("Default.wav");
			else
				messageLabel.Text = response.Message;
		}

		public void SetUpc(string upc)
		{
			upcTextbox.Text = upc;
			GetItem(WELVAVOUtils.ExpandUpc(upc));
		}

		public void HandleEscKey()
		{
			Close();
		}

		public void HookKeyDown()
		{
			if (_keyDownHooked)
				return;
			KeyDown += BatchItemForm_KeyDown;
			_keyDownHooked = true;
		}

		public void UnhookKeyDown()
		{
			if (!_keyDownHooked)
				return;
			KeyDown -= BatchItemForm_KeyDown;
			_keyDownHooked = false;
		}

		public void OnDecode(DecodeEventArgs args)
		{
			if (args.Symbology == Symbology.UpcE0 || args.Symbology == Symbology.UpcE1)
				GetItem(WELVAVOUtils.ExpandUpcE(args.Data));
			else
				GetItem(WELVAVOUtils.ExpandUpc(args));
		}

		void BatchItemForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Print)
			{
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		void BatchItemForm_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Print)
			{
				HookKeyDown();
				e.Handled = true;
			}
		}
	}
}
