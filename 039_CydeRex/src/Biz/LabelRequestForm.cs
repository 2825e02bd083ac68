using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;

namespace CydeRex.Biz
{
	/// <summary>
	/// Shows whether a shelf label and a sign are requested for the item, by whom and when, and
	/// requests or clears either. When something changed, the calling screen reloads the item on
	/// close (through SetUpc, where it takes a UPC), so its label and sign marks follow.
	/// </summary>
	public class LabelRequestForm : Form, IEscKey
	{
		readonly Form _owner;
		readonly string _upc;
		readonly Label labelStatusLabel = new Label();
		readonly Label signStatusLabel = new Label();
		readonly Label messageLabel = new Label();
		bool _changed;

		public LabelRequestForm(Form owner, string upc)
		{
			_owner = owner;
			_upc = upc;
			Text = "Label Request";
			Location = new Point(0, 52);
			ClientSize = new Size(480, 604);
			ControlBox = false;
			Label upcLabel = new Label { Text = Utils.FormatUpc(upc), Location = new Point(5, 5), Size = new Size(470, 34) };
			labelStatusLabel.Location = new Point(5, 50);
			labelStatusLabel.Size = new Size(470, 60);
			signStatusLabel.Location = new Point(5, 190);
			signStatusLabel.Size = new Size(470, 60);
			messageLabel.Location = new Point(5, 330);
			messageLabel.Size = new Size(470, 60);
			Button labelButton = new Button { Text = "Request Label", Location = new Point(5, 115), Size = new Size(230, 50) };
			Button clearLabelButton = new Button { Text = "Clear Label", Location = new Point(245, 115), Size = new Size(230, 50) };
			Button signButton = new Button { Text = "Request Sign", Location = new Point(5, 255), Size = new Size(230, 50) };
			Button clearSignButton = new Button { Text = "Clear Sign", Location = new Point(245, 255), Size = new Size(230, 50) };
			Button backButton = new Button { Text = "Back", Location = new Point(0, 554), Size = new Size(160, 50) };
			labelButton.Click += delegate { Send(WebRefHelper.ItemService.RequestLabel); };
			clearLabelButton.Click += delegate { Send(WebRefHelper.ItemService.ClearLabelRequest); };
			signButton.Click += delegate { Send(WebRefHelper.ItemService.RequestSign); };
			clearSignButton.Click += delegate { Send(WebRefHelper.ItemService.ClearSignRequest); };
			backButton.Click += delegate { HandleEscKey(); };
			Controls.AddRange(new Control[] { upcLabel, labelStatusLabel, labelButton, clearLabelButton, signStatusLabel, signButton,
				clearSignButton, messageLabel, backButton });
			Load += delegate { ShowRequests(); };
		}

		void ShowRequests()
		{
			GetItemResponse response = WebRefHelper.ItemService.GetItem(new GetItemRequest { Upc = _upc, UserId = WebRefHelper.CurrentUserId });
			if (!response.Status.Successful || response.Item == null || response.Item.Upc == null) {
				messageLabel.Text = response.Status.Message;
				return;
			}
			labelStatusLabel.Text = Describe("Label", response.Item.LabelRequestDate, response.Item.LabelRequestUser);
			signStatusLabel.Text = Describe("Sign", response.Item.SignRequestDate, response.Item.SignRequestUser);
		}

		/// <summary>
		/// DateTime.MinValue from the service means nothing is requested.
		/// </summary>
		static string Describe(string what, DateTime requested, string user)
		{
			if (requested == DateTime.MinValue)
				return string.Format("{0}: not requested", what);
			return string.Format("{0}: requested {1:MM/dd/yyyy HH:mm} by {2}", what, requested, user);
		}

		void Send(Func<LabelRequestRequest, LabelRequestResponse> call)
		{
			LabelRequestResponse response;
			try {
				Cursor.Current = Cursors.WaitCursor;
				response = call(new LabelRequestRequest { Upc = _upc, UserId = WebRefHelper.CurrentUserId });
			} finally {
				Cursor.Current = Cursors.Default;
			}
			messageLabel.Text = response.Message;
			if (!response.Successful)
				return;
			_changed = true;
			Utils.PlaySound("Default.wav");
			ShowRequests();
		}

		public void HandleEscKey()
		{
			Close();
			IItemSearch owner = _owner as IItemSearch;
			if (_changed && owner != null)
				owner.SetUpc(_upc);
		}
	}
}
