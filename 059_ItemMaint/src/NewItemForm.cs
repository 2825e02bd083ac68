/*
 * Lets the user pick an existing item to copy and a new UPC for it, then asks the item web service
 * to clone the first into the second. Each UPC box is looked up through GetItem in several cases:
 * when Enter is pressed, when a scan fills the focused box, or at load for UPCs passed to the
 * constructor. Each lookup fills the brand/description and size labels under its box. Only the To
 * lookup sets whether OK is enabled, and _currentTextBox, kept by the GotFocus handlers, decides
 * which box a scan or chosen item fills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using ItemMaint;
using CydeRex.Store.Biz.WebServices.Schema;

namespace ItemMaint
{
	public class NewItemForm : System.Windows.Forms.Form, IEscKey, IDecoding, IItemSearch
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox cloneToUpcTextbox;
		private System.Windows.Forms.TextBox cloneFromUpcTextbox;
		private System.Windows.Forms.Label fromBrandDescr;
		private System.Windows.Forms.Label fromSizeUom;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label toSizeUom;
		private System.Windows.Forms.Label toBrandDescr;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private string _cloneFromUpc = string.Empty;
		private string _cloneToUpc = string.Empty;
		/// <summary>
		/// Stays null until either UPC box has received focus; SetUpc and OnDecode write into
		/// whichever box it names.
		/// </summary>
		private System.Windows.Forms.TextBox _currentTextBox = null;
		private string _newUpc = string.Empty;
		/// <summary>
		/// Starts true because InitializeComponent already subscribes NewItemForm_KeyDown; the hook
		/// methods test it so the handler is added at most once and only removed when present.
		/// </summary>
		private bool _keyDownHooked = true;

		public NewItemForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Null arguments leave the fields at string.Empty, so Load only has to compare against
		/// empty.
		/// </summary>
		public NewItemForm(string cloneFromUpc, string cloneToUpc)
			: this()
		{
			if (cloneFromUpc != null)
				_cloneFromUpc = cloneFromUpc;

			if (cloneToUpc != null)
				_cloneToUpc = cloneToUpc;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cloneToUpcTextbox = new System.Windows.Forms.TextBox();
			this.cloneFromUpcTextbox = new System.Windows.Forms.TextBox();
			this.fromBrandDescr = new System.Windows.Forms.Label();
			this.fromSizeUom = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.toSizeUom = new System.Windows.Forms.Label();
			this.toBrandDescr = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(28, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(372, 32);
			this.label1.Text = "Existing Item (Clone From)";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Green;
			this.label2.Location = new System.Drawing.Point(28, 260);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(372, 32);
			this.label2.Text = "New Item (Clone To)";
			// 
			// cloneToUpcTextbox
			// 
			this.cloneToUpcTextbox.Location = new System.Drawing.Point(28, 298);
			this.cloneToUpcTextbox.MaxLength = 13;
			this.cloneToUpcTextbox.Name = "cloneToUpcTextbox";
			this.cloneToUpcTextbox.Size = new System.Drawing.Size(322, 41);
			this.cloneToUpcTextbox.TabIndex = 3;
			this.cloneToUpcTextbox.GotFocus += new System.EventHandler(this.cloneToUpcTextbox_GotFocus);
			this.cloneToUpcTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cloneToUpcTextbox_KeyDown);
			this.cloneToUpcTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cloneToUpcTextbox_KeyPress);
			// 
			// cloneFromUpcTextbox
			// 
			this.cloneFromUpcTextbox.Location = new System.Drawing.Point(28, 66);
			this.cloneFromUpcTextbox.MaxLength = 13;
			this.cloneFromUpcTextbox.Name = "cloneFromUpcTextbox";
			this.cloneFromUpcTextbox.Size = new System.Drawing.Size(322, 41);
			this.cloneFromUpcTextbox.TabIndex = 4;
			this.cloneFromUpcTextbox.GotFocus += new System.EventHandler(this.cloneFromUpcTextbox_GotFocus);
			this.cloneFromUpcTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cloneFromUpcTextbox_KeyDown);
			this.cloneFromUpcTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cloneFromUpcTextbox_KeyPress);
			// 
			// fromBrandDescr
			// 
			this.fromBrandDescr.Location = new System.Drawing.Point(28, 114);
			this.fromBrandDescr.Name = "fromBrandDescr";
			this.fromBrandDescr.Size = new System.Drawing.Size(446, 32);
			this.fromBrandDescr.Text = "(Brand, Description)";
			// 
			// fromSizeUom
			// 
			this.fromSizeUom.Location = new System.Drawing.Point(28, 146);
			this.fromSizeUom.Name = "fromSizeUom";
			this.fromSizeUom.Size = new System.Drawing.Size(446, 32);
			this.fromSizeUom.Text = "(Size,Um)";
			// 
			// cancelButton
			// 
			this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.cancelButton.Location = new System.Drawing.Point(314, 561);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(160, 40);
			this.cancelButton.TabIndex = 9;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// okButton
			// 
			this.okButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.okButton.Location = new System.Drawing.Point(6, 561);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(160, 40);
			this.okButton.TabIndex = 8;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// toSizeUom
			// 
			this.toSizeUom.Location = new System.Drawing.Point(28, 374);
			this.toSizeUom.Name = "toSizeUom";
			this.toSizeUom.Size = new System.Drawing.Size(446, 32);
			this.toSizeUom.Text = "(Size,Um)";
			// 
			// toBrandDescr
			// 
			this.toBrandDescr.Location = new System.Drawing.Point(28, 342);
			this.toBrandDescr.Name = "toBrandDescr";
			this.toBrandDescr.Size = new System.Drawing.Size(446, 32);
			this.toBrandDescr.Text = "(Brand, Description)";
			// 
			// NewItemForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.toSizeUom);
			this.Controls.Add(this.toBrandDescr);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.fromSizeUom);
			this.Controls.Add(this.fromBrandDescr);
			this.Controls.Add(this.cloneFromUpcTextbox);
			this.Controls.Add(this.cloneToUpcTextbox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Location = new System.Drawing.Point(0, 52);
			this.MinimizeBox = false;
			this.Name = "NewItemForm";
			this.Text = "NewItemForm";
			this.Deactivate += new System.EventHandler(this.NewItemForm_Deactivate);
			this.Load += new System.EventHandler(this.NewItemForm_Load);
			this.Activated += new System.EventHandler(this.NewItemForm_Activated);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NewItemForm_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewItemForm_KeyDown);
			this.ResumeLayout(false);
		}


		private void NewItemForm_Load(object sender, System.EventArgs e)
		{
			// With both UPCs given, both are looked up and focus returns to the From box with its
			// text selected. With only From given, focus moves on to the To box. With only To
			// given, focus goes to From.
			if (_cloneFromUpc != string.Empty && _cloneToUpc != string.Empty)
			{
				cloneFromUpcTextbox.Text = _cloneFromUpc;
				RefreshFromItem();
				cloneToUpcTextbox.Text = _cloneToUpc;
				RefreshToItem();
				cloneFromUpcTextbox.Focus();
				cloneFromUpcTextbox.SelectAll();
			}
			else if (_cloneFromUpc != string.Empty)
			{
				cloneFromUpcTextbox.Text = _cloneFromUpc;
				RefreshFromItem();
				cloneToUpcTextbox.Focus();
			}
			else if (_cloneToUpc != string.Empty)
			{
				cloneToUpcTextbox.Text = _cloneToUpc;
				RefreshToItem();
				cloneFromUpcTextbox.Focus();
			}

			// Clears the designer placeholder captions for a box that started without a UPC, so
			// its labels show blank rather than "(Brand, Description)".
			if (_cloneFromUpc == "")
				fromBrandDescr.Text = fromSizeUom.Text = "";

			if (_cloneToUpc == "")
				toBrandDescr.Text = toSizeUom.Text = "";

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// See IEscKey
		/// </summary>
		public void HandleEscKey()
		{
			// Escape and the Cancel button both end here, closing the dialog with a Cancel result.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// ChooseItemForm hands the item chosen for a shared SKU here; it goes into the box that
		/// had focus, which OnDecode then looks up.
		/// </summary>
		public void SetUpc(string upc)
		{
			_currentTextBox.Text = upc;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			HandleEscKey();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			_cloneToUpc = cloneToUpcTextbox.Text;

			Cursor.Current = Cursors.WaitCursor;

			CloneItemReqeust request = new CloneItemReqeust();
			request.CloneFromUpc = cloneFromUpcTextbox.Text;
			request.CloneToUpc = cloneToUpcTextbox.Text;
			request.Source = "HH ItemMaint";
			request.UserId = WebRefHelper.CurrentUserId;
			ResponseStatus status = WebRefHelper.ItemService.CloneItem(request);

			DialogResult = DialogResult.OK;
			// Callers read NewUpc after the dialog returns OK; it holds the target box text as
			// sent in the clone request.
			NewUpc = _cloneToUpc;
			Cursor.Current = Cursors.Default;
			Close();
		}

		private void cloneFromUpcTextbox_GotFocus(object sender, System.EventArgs e)
		{
			_currentTextBox = cloneFromUpcTextbox;
		}

		private void cloneToUpcTextbox_GotFocus(object sender, System.EventArgs e)
		{
			_currentTextBox = cloneToUpcTextbox;
		}

		/// <summary>
		/// Runs the lookup for whichever box last had focus; does nothing while _currentTextBox is
		/// null.
		/// </summary>
		private void RefreshCurrentTextboxItem()
		{
			if (_currentTextBox == cloneFromUpcTextbox)
				RefreshFromItem();
			else if (_currentTextBox == cloneToUpcTextbox)
				RefreshToItem();
		}

		/// <summary>
		/// An empty box disables OK without calling the service. A failed lookup or one with no UPC
		/// means the number is free, so OK is enabled. A found item means the UPC already exists,
		/// so OK is disabled. The finally block restores the cursor even if GetItem throws.
		/// </summary>
		private void RefreshToItem()
		{
			if (cloneToUpcTextbox.Text == "")
			{
				okButton.Enabled = false;
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				GetItemRequest request = new GetItemRequest();
				request.Upc = cloneToUpcTextbox.Text;
				GetItemResponse response = WebRefHelper.ItemService.GetItem(request);

				if (!response.Status.Successful || response.Item.Upc == null)
				{
					toBrandDescr.Text = "NOT ON FILE";
					toSizeUom.Text = "OK to create new item.";
					okButton.Enabled = true;
				}
				else
				{
					// The typed text is replaced by the UPC as the service returns it.
					cloneToUpcTextbox.Text = response.Item.Upc;
					toBrandDescr.Text = string.Format("{0} {1}",
						response.Item.BrandName, response.Item.ItemDescription);
					// "{0:n2}" prints the size with two decimals and group separators, so 12.5
					// with Uom "OZ" shows "12.50 OZ".
					toSizeUom.Text = string.Format("{0:n2} {1}",
						response.Item.ProductSize, response.Item.Uom);

					okButton.Enabled = false;
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Unlike the To lookup this never changes OK. A miss plays a sound and reselects the text
		/// so the user can retype or rescan.
		/// </summary>
		private void RefreshFromItem()
		{
			if (cloneFromUpcTextbox.Text == "")
				return;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				GetItemRequest request = new GetItemRequest();
				request.Upc = cloneFromUpcTextbox.Text;
				GetItemResponse response = WebRefHelper.ItemService.GetItem(request);

				if (!response.Status.Successful || response.Item.Upc == null)
				{
					fromBrandDescr.Text = "NOT ON FILE";
					fromSizeUom.Text = "";
					Utils.PlaySound("not.wav");
					cloneFromUpcTextbox.SelectAll();
					cloneFromUpcTextbox.Focus();
				}
				else
				{
					cloneFromUpcTextbox.Text = response.Item.Upc;
					fromBrandDescr.Text = string.Format("{0} {1}",
						response.Item.BrandName, response.Item.ItemDescription);
					fromSizeUom.Text = string.Format("{0:n2} {1}",
						response.Item.ProductSize, response.Item.Uom);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void NewItemForm_Activated(object sender, System.EventArgs e)
		{
			WELVAVOUtils.ConnectScanner(this);
		}

		private void NewItemForm_Deactivate(object sender, System.EventArgs e)
		{
			WELVAVOUtils.DisconnectScanner(this);
		}

		/// <summary>
		/// Re-subscribes the form's KeyDown handler if UnhookKeyDown removed it; a second call is a
		/// no-op.
		/// </summary>
		public void HookKeyDown()
		{
			if (_keyDownHooked)
				return;

			KeyDown += new KeyEventHandler(NewItemForm_KeyDown);
			_keyDownHooked = true;
		}

		public void UnhookKeyDown()
		{
			if (!_keyDownHooked)
				return;

			KeyDown -= new KeyEventHandler(NewItemForm_KeyDown);
			_keyDownHooked = false;
		}

		/// <summary>
		/// Code128 data is treated as a SKU. A failure with no duplicates shows the service
		/// message. Success with more than one duplicate opens ChooseItemForm and refreshes the
		/// focused box if the user picks OK. Success with no duplicates puts response.Upc in the
		/// box. Any other result, such as exactly one duplicate, does nothing. Other symbologies
		/// are expanded to a UPC and looked up directly.
		/// </summary>
		public void OnDecode(DecodeEventArgs args)
		{
			if (args.Symbology == Symbology.Code128)
			{
				GetItemRequest request = new GetItemRequest();
				GetItemResponse response;

				try
				{
					Cursor.Current = Cursors.WaitCursor;
					request.Sku = args.Data;
					response = WebRefHelper.ItemService.GetItem(request);
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}

				if (!response.Status.Successful && response.DuplicateSkuCount == 0)
				{
					MessageBox.Show(response.Status.Message, "Item Maintenance",
						MessageBoxButtons.OK, MessageBoxIcon.Error,
						MessageBoxDefaultButton.Button1);
				}
				else if (response.Status.Successful && response.DuplicateSkuCount > 1)
				{
					string text = string.Format("Choose item for sku {0}", request.Sku);
					ChooseItemForm form = new ChooseItemForm(response.DuplicateSkus, this, text);
					DialogResult result = Dialogs.ShowDialog(form, true);

					if (result == DialogResult.OK)
						RefreshCurrentTextboxItem();
				}
				else if (response.Status.Successful && response.DuplicateSkuCount == 0)
				{
					_currentTextBox.Text = response.Upc;
					RefreshCurrentTextboxItem();
				}
			}
			else
			{
				_currentTextBox.Text = WELVAVOUtils.ExpandUpc(args);
				RefreshCurrentTextboxItem();
			}
		}

		/// <summary>
		/// The Print key starts a scan and is marked handled.
		/// </summary>
		private void NewItemForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Print)
			{
				WELVAVOUtils.ScanBarcode(this);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Releasing Print restores the KeyDown subscription if it had been unhooked.
		/// </summary>
		private void NewItemForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Print)
			{
				HookKeyDown();
				e.Handled = true;
			}
		}

		private void cloneFromUpcTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keystrokes in both boxes pass through the same numeric filter, and MaxLength caps
			// each box at 13 characters.
			Utils.HandleKeypressForNumericTextbox(ref e, false);
		}

		private void cloneToUpcTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Utils.HandleKeypressForNumericTextbox(ref e, false);
		}

		private void cloneFromUpcTextbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter looks up only the box it was pressed in.
			if (e.KeyCode == Keys.Enter)
				RefreshFromItem();
		}

		private void cloneToUpcTextbox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				RefreshToItem();
		}
		/// <summary>
		/// Stays empty unless OK was pressed.
		/// </summary>
		public string NewUpc
		{
			get { return _newUpc; }
			set { _newUpc = value; }
		}
	}
}
