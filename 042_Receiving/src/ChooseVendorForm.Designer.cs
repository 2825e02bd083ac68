using CydeRex.Lib;
namespace Receiving
{
	partial class ChooseVendorForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseVendorForm));
            this.cancelButton = new OpenNETCF.Windows.Forms.Button2();
            this.itemsListview = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.newReturnBUtton = new OpenNETCF.Windows.Forms.Button2();
            this.newInvoiceButton = new OpenNETCF.Windows.Forms.Button2();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cancelButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
            this.cancelButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.cancelButton.ImageIndex = -1;
            this.cancelButton.ImageList = null;
            this.cancelButton.Location = new System.Drawing.Point(319, 526);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(161, 60);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Back";
            this.cancelButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // itemsListview
            // 
            this.itemsListview.Columns.Add(this.columnHeader1);
            this.itemsListview.Columns.Add(this.columnHeader2);
            this.itemsListview.FullRowSelect = true;
            this.itemsListview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.itemsListview.Location = new System.Drawing.Point(0, 0);
            this.itemsListview.Name = "itemsListview";
            this.itemsListview.Size = new System.Drawing.Size(480, 525);
            this.itemsListview.TabIndex = 2;
            this.itemsListview.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Id";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 290;
            // 
            // newReturnBUtton
            // 
            this.newReturnBUtton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.newReturnBUtton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.newReturnBUtton.Image = ((System.Drawing.Image)(resources.GetObject("newReturnBUtton.Image")));
            this.newReturnBUtton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.newReturnBUtton.ImageIndex = -1;
            this.newReturnBUtton.ImageList = null;
            this.newReturnBUtton.Location = new System.Drawing.Point(160, 526);
            this.newReturnBUtton.Name = "newReturnBUtton";
            this.newReturnBUtton.Size = new System.Drawing.Size(161, 60);
            this.newReturnBUtton.TabIndex = 0;
            this.newReturnBUtton.Text = "Return";
            this.newReturnBUtton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.newReturnBUtton.Click += new System.EventHandler(this.newReturnBUtton_Click);
            // 
            // newInvoiceButton
            // 
            this.newInvoiceButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.newInvoiceButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.newInvoiceButton.Image = ((System.Drawing.Image)(resources.GetObject("newInvoiceButton.Image")));
            this.newInvoiceButton.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopCenter;
            this.newInvoiceButton.ImageIndex = -1;
            this.newInvoiceButton.ImageList = null;
            this.newInvoiceButton.Location = new System.Drawing.Point(0, 526);
            this.newInvoiceButton.Name = "newInvoiceButton";
            this.newInvoiceButton.Size = new System.Drawing.Size(161, 60);
            this.newInvoiceButton.TabIndex = 1;
            this.newInvoiceButton.Text = "Invoice";
            this.newInvoiceButton.TextAlign = OpenNETCF.Drawing.ContentAlignment2.BottomCenter;
            this.newInvoiceButton.Click += new System.EventHandler(this.newInvoiceButton_Click);
            // 
            // ChooseVendorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 588);
            this.ControlBox = false;
            this.Controls.Add(this.newReturnBUtton);
            this.Controls.Add(this.newInvoiceButton);
            this.Controls.Add(this.itemsListview);
            this.Controls.Add(this.cancelButton);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseVendorForm";
            this.Text = "ChooseVendorForm";
            this.Load += new System.EventHandler(this.ChooseVendorForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private OpenNETCF.Windows.Forms.Button2 cancelButton;
        private System.Windows.Forms.ListView itemsListview;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private OpenNETCF.Windows.Forms.Button2 newInvoiceButton;
        private string _selectedSupplierId;
        private OpenNETCF.Windows.Forms.Button2 newReturnBUtton;
        private string _documentType;
        public string SelectedSupplierId
        {
            get { return _selectedSupplierId; }
            set { _selectedSupplierId = value; }
        }
        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }
	}
}
