/*
 * Shows receive or return detail lines in a four-column list of UPC, quantity, extended cost and
 * brand plus description. Both constructors fill the list the same way, then focus the first row,
 * or the Back button when the list is empty. The form that opened this one is kept as _sender. If
 * that form implements IItemSearch, the Choose button stays visible and passes the selected row's
 * UPC back through SetUpc. Otherwise the button is hidden, and only Back or Esc close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Invoice;
using CydeRex.Store.Biz.WebServices.Schema;

namespace Receiving
{
	public class ItemListForm : System.Windows.Forms.Form, IEscKey
	{
		/// <summary>
		/// Win32 keybd_event flag that marks a key release rather than a press.
		/// </summary>
		private const int KEYEVENTF_KEYUP = 0x0002;

		/// <summary>
		/// Opening form, checked for IItemSearch on load and again when Choose is clicked.
		/// </summary>
		private System.Windows.Forms.Form _sender;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ListView itemsListview;
		private System.Windows.Forms.Label itemCountLabel;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private OpenNETCF.Windows.Forms.Button2 chooseButton;
		private OpenNETCF.Windows.Forms.Button2 backButton;


		public ItemListForm(ReceiveDetailMinimalDto[] items, Form sender)
		{
			_sender = sender;
            InitializeComponent();


			itemsListview.Font = new Font("Tahoma", 7, FontStyle.Regular);
			// Removes the placeholder row that InitializeComponent adds.
			itemsListview.Items.Clear();
			if (items != null && items.Length > 0)
			{
				// Walks backwards, so the last array element is shown first; for items [A, B, C]
				// the rows read C, B, A.
				for (int i = items.Length-1; i >= 0; i--)
				{
					string qty = "";
					// A positive weight shows with three decimals, so 2.5 becomes "2.500".
					// Otherwise cases and units are shown, so Case 3 and Unit 4 become "3c4u".
					if (items[i].Weight > 0)
						qty = string.Format("{0:n3}", items[i].Weight);
					else
						qty = string.Format("{0}c{1}u", items[i].Case, items[i].Unit);
					// The order of the sub-items must match the column headers: Upc, Qty, Ext,
					// Descr.
					ListViewItem item = new ListViewItem(new string[]{items[i].Upc, qty, string.Format("{0:n2}", items[i].ExtCost), string.Format("{0} {1}",items[i].Brand, items[i].Description)});
					itemsListview.Items.Add(item);
				}
			
				itemCountLabel.Text = string.Format("{0} items", items.Length);
			}
			else
			{
				// A null or empty array both give "0 items".
				itemCountLabel.Text = string.Format("{0} items",0);
			}

			if (itemsListview.Items.Count > 0)
			{
				itemsListview.Focus();
				itemsListview.Items[0].Selected = true;
				// Injects a Down arrow press followed by its release. The second call keeps the
				// key from staying down.
				NativeMethods.keybd_event(Globals.VK_DOWN, (byte)0, 0, 0);
				NativeMethods.keybd_event(Globals.VK_DOWN, (byte)0, KEYEVENTF_KEYUP, 0);
			}
			else
				backButton.Focus();
		}

		/// <summary>
		/// Same as the receive constructor, but for return lines; changes to one should be made to
		/// both.
		/// </summary>
		public ItemListForm(ReturnDetailMinimalDto[] items, Form sender)
		{
			_sender = sender;
            InitializeComponent();


			itemsListview.Font = new Font("Tahoma", 7, FontStyle.Regular);
			itemsListview.Items.Clear();
			if (items != null && items.Length > 0)
			{
				for (int i = items.Length-1; i >= 0; i--)
				{
					string qty = "";
					if (items[i].Weight > 0)
						qty = string.Format("{0:n3}", items[i].Weight);
					else
						qty = string.Format("{0}c{1}u", items[i].Case, items[i].Unit);
					ListViewItem item = new ListViewItem(new string[]{items[i].Upc, qty, string.Format("{0:n2}", items[i].ExtCost), string.Format("{0} {1}",items[i].Brand, items[i].Description)});
					itemsListview.Items.Add(item);
				}
			
				itemCountLabel.Text = string.Format("{0} items", items.Length);
			}
			else
			{
				itemCountLabel.Text = string.Format("{0} items",0);
			}

			if (itemsListview.Items.Count > 0)
			{
				itemsListview.Focus();
				itemsListview.Items[0].Selected = true;
				NativeMethods.keybd_event(Globals.VK_DOWN, (byte)0, 0, 0);
				NativeMethods.keybd_event(Globals.VK_DOWN, (byte)0, KEYEVENTF_KEYUP, 0);
			}
			else
				backButton.Focus();
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem();
			this.backButton = new OpenNETCF.Windows.Forms.Button2();
			this.label1 = new System.Windows.Forms.Label();
			this.itemsListview = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.itemCountLabel = new System.Windows.Forms.Label();
			this.chooseButton = new OpenNETCF.Windows.Forms.Button2();
			this.SuspendLayout();
			// 
			// backButton
			// 
			this.backButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.backButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.backButton.Image = ((System.Drawing.Image)(resources.GetObject("backButton.Image")));
			this.backButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
			this.backButton.ImageIndex = -1;
			this.backButton.ImageList = null;
			this.backButton.Location = new System.Drawing.Point(377, 541);
			this.backButton.Name = "backButton";
			this.backButton.Size = new System.Drawing.Size(100, 60);
			this.backButton.TabIndex = 3;
			this.backButton.Text = "Back";
			this.backButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
			this.backButton.Click += new System.EventHandler(this.backButton_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(5, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 30);
			this.label1.Text = "Items";
			// 
			// itemsListview
			// 
			this.itemsListview.Columns.Add(this.columnHeader1);
			this.itemsListview.Columns.Add(this.columnHeader3);
			this.itemsListview.Columns.Add(this.columnHeader4);
			this.itemsListview.Columns.Add(this.columnHeader2);
			this.itemsListview.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.itemsListview.FullRowSelect = true;
			listViewItem1.Text = "0001121300750";
			listViewItem1.SubItems.Add("");
			listViewItem1.SubItems.Add("");
			listViewItem1.SubItems.Add("");
			this.itemsListview.Items.Add(listViewItem1);
			this.itemsListview.Location = new System.Drawing.Point(0, 40);
			this.itemsListview.Name = "itemsListview";
			this.itemsListview.Size = new System.Drawing.Size(480, 495);
			this.itemsListview.TabIndex = 1;
			this.itemsListview.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Upc";
			this.columnHeader1.Width = 160;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Qty";
			this.columnHeader3.Width = 90;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Ext";
			this.columnHeader4.Width = 90;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Descr";
			this.columnHeader2.Width = 250;
			// 
			// itemCountLabel
			// 
			this.itemCountLabel.Location = new System.Drawing.Point(12, 556);
			this.itemCountLabel.Name = "itemCountLabel";
			this.itemCountLabel.Size = new System.Drawing.Size(248, 30);
			this.itemCountLabel.Text = "150 items.";
			// 
			// chooseButton
			// 
			this.chooseButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.chooseButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chooseButton.Image = ((System.Drawing.Image)(resources.GetObject("chooseButton.Image")));
			this.chooseButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
			this.chooseButton.ImageIndex = -1;
			this.chooseButton.ImageList = null;
			this.chooseButton.Location = new System.Drawing.Point(271, 541);
			this.chooseButton.Name = "chooseButton";
			this.chooseButton.Size = new System.Drawing.Size(100, 60);
			this.chooseButton.TabIndex = 4;
			this.chooseButton.Text = "Choose";
			this.chooseButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
			this.chooseButton.Click += new System.EventHandler(this.chooseButton_Click);
			// 
			// ItemListForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(480, 604);
			this.ControlBox = false;
			this.Controls.Add(this.chooseButton);
			this.Controls.Add(this.itemCountLabel);
			this.Controls.Add(this.itemsListview);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.backButton);
			this.Location = new System.Drawing.Point(0, 52);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ItemListForm";
			this.Text = "ItemListForm";
			this.Load += new System.EventHandler(this.ItemListForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void ItemListForm_Load(object sender, System.EventArgs e)
		{
			// Hides Choose when the opening form cannot accept a UPC.
			IItemSearch parent = _sender as IItemSearch;
			if (parent == null)
				chooseButton.Visible = false;
		}

		private void HandleBack()
		{
			Close();
		}
		private void backButton_Click(object sender, System.EventArgs e)
		{
			HandleBack();
		}

		private void chooseButton_Click(object sender, System.EventArgs e)
		{
			// Closes first, then hands over the Text of the first column, which holds the UPC.
			// Nothing is passed when no row is selected.
			this.Close();
			IItemSearch parent = _sender as IItemSearch;
			if (parent != null)
			{
				if (itemsListview.SelectedIndices.Count > 0)
				{
					int index = itemsListview.SelectedIndices[0];
					parent.SetUpc(itemsListview.Items[index].Text);
				}
			}
		}

		#region IEscKey Members

		/// <summary>
		/// Esc behaves exactly like Back.
		/// </summary>
		public void HandleEscKey()
		{
			HandleBack();
		}

		#endregion
	}
}
