using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using CydeRex.Biz;
using CydeRex.Lib;

namespace Inventory
{	public class SkuListForm : Form, IPreload, IEscKey
	{
		private Button btnOK;
		private Button btnCancel;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ListView lvwSku;
		private Label lblMessage;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader4;

		public SkuListForm()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.lvwSku = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvwSku
            // 
            this.lvwSku.Columns.Add(this.columnHeader1);
            this.lvwSku.Columns.Add(this.columnHeader2);
            this.lvwSku.Columns.Add(this.columnHeader4);
            this.lvwSku.Columns.Add(this.columnHeader5);
            this.lvwSku.Columns.Add(this.columnHeader3);
            this.lvwSku.FullRowSelect = true;
            this.lvwSku.Location = new System.Drawing.Point(0, 45);
            this.lvwSku.Name = "lvwSku";
            this.lvwSku.Size = new System.Drawing.Size(480, 510);
            this.lvwSku.TabIndex = 3;
            this.lvwSku.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Upc";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Description";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Cost";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Pack";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Supp";
            this.columnHeader3.Width = 200;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnOK.Location = new System.Drawing.Point(191, 561);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 40);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(337, 561);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(5, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(471, 30);
            // 
            // SkuListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvwSku);
            this.Location = new System.Drawing.Point(0, 52);
            this.MinimizeBox = false;
            this.Name = "SkuListForm";
            this.Text = "Choose Item";
            this.ResumeLayout(false);

		}

		#endregion
		#region IPreload Members

		public void Preload()
		{
			object skuList = Utils.GetCachedObject("skuList");
			// With nothing cached, the form keeps whatever it showed before.
			if (skuList == null) return;
			DataTable primarySupplier = (DataTable) skuList;

			// show the scan SKU
			try 
			{
				// An empty table makes Rows[0] throw, and the empty catch then leaves the message
				// as it was.
				lblMessage.Text = "Items with SKU " + primarySupplier.Rows[0]["suppliersku"];
			}
			catch
			{}

			// show all of the supplier items
			lvwSku.Items.Clear();
			foreach (DataRow supplierItem in primarySupplier.Rows)
			{
				ListViewItem newItem = new ListViewItem(supplierItem["upc"].ToString());
				newItem.SubItems.Add(supplierItem["branditemdescription"].ToString());
				// The custom format gives 1234.5 as "1,234.5", 0.5 as ".5" and 0 as an empty
				// string.
				newItem.SubItems.Add(string.Format("{0:#,###.##}",supplierItem["productcost"]));
				newItem.SubItems.Add(supplierItem["packagesize"].ToString());
				newItem.SubItems.Add(supplierItem["suppliersku"].ToString());
				lvwSku.Items.Add(newItem);
			}
			if (lvwSku.Items.Count > 0)
			{
				lvwSku.Focus();
				lvwSku.Items[0].Selected = true;
				// Sends a Down-arrow key press, and flag 2 is the key-up, to the list that was
				// just focused.
				NativeMethods.keybd_event(Globals.VK_DOWN, 0, 0, 0);
				NativeMethods.keybd_event(Globals.VK_DOWN, 0, 2, 0);
			}

		}

		#endregion

		/// <summary>
		/// Clearing the cached UPC tells the item form that no choice was made.
		/// </summary>
		private static void HandleCancel()
		{
			Utils.SetCachedObject("skuListUpc", null);
			UIManager.ResumeBatchItem();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			HandleCancel();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With no row selected, OK does nothing.
			if (lvwSku.SelectedIndices.Count == 0) return;
			ListViewItem selectedItem = lvwSku.Items[lvwSku.SelectedIndices[0]];
			string upc = selectedItem.Text;
			Utils.SetCachedObject("skuListUpc", upc);
			UIManager.ResumeBatchItem();
		}

		#region IEscKey Members

		public void HandleEscKey()
		{
			HandleCancel();
		}

		#endregion		
	}
}
