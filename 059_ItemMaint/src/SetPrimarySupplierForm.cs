/*
 * Shows one item's UPC, description and current primary supplier, loads the item's supplier rows
 * from the item web service, and lets the user make the selected row primary or open a dialog that
 * adds a supplier. The constructor stores the three strings, Load copies them into labels and
 * fills the list, and Assign reloads the list when its dialog returns OK. Set Primary calls the
 * service, rewrites the label and records the change in _parentRefresh. Back and ESC both close
 * through GoBack, which returns OK only if a primary change succeeded, so the caller knows whether
 * to reload.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using OpenNETCF.Windows.Forms;
using CydeRex.Store.Biz.WebServices.Schema;
namespace ItemMaint
{
	/// <summary>
	/// Lists the suppliers of a consumer product and allows one of them to be set as the primary supplier.
    /// This dialog is valid only when the item is known to the system.
	/// </summary>
	public class SetPrimarySupplierForm : System.Windows.Forms.Form, IEscKey
	{
		#region Handlers

        /// <summary>
        /// Resets the cursor whenever this form becomes active, which clears the wait cursor that
        /// btnAssign_Click leaves set once the child dialog closes.
        /// </summary>
        private void SetPrimarySupplierForm_Activated(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
		/// <summary>
		/// Form Activation/Initialization
		/// </summary>
		private void SupplierProductForm_Load(object sender, System.EventArgs e)
		{
			// Until a Set Primary click rewrites it, the supplier label shows the caller's string
			// as given. RefreshSuppliers makes a service call, so any failure surfaces while the
			// form is loading.
			lblUpc.Text = Utils.FormatUpc(_upc);
            lblBrandAndDescription.Text = _brandAndDescription;
            lblPrimarySupplier.Text = String.Format("Primary Supplier: {0}", _primarySupplier);
            RefreshSuppliers();
		}
        #endregion Handlers

        #region Interfaces.IEscKey

        /// <summary>
        /// Provides a very specific ESC key response for this form.
        /// Pops off the current form, and transitions back to the main form.
        /// </summary>
        public void HandleEscKey()
        {
            GoBack();
        }
        #endregion Interfaces.IEscKey

        #region Private Method

        private void GoBack()
        {
            // OK means SetPrimarySupplier succeeded at least once in this session. Adding a
            // supplier through the assign dialog alone still yields Cancel.
            DialogResult = _parentRefresh ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Populates the suppliers list. 
        /// The current primary supplier of the item is selected.
        /// </summary>
        private void RefreshSuppliers()
        {
            // Clearing first keeps repeat calls, such as the one after an assignment, from
            // doubling the rows.
            lvSupplierProduct.Items.Clear();
            ListViewItem lvi;
            SupplierProductDto[] supplierProducts = WebRefHelper.ItemService.GetSupplierProductByUpc(_upc);
            foreach (SupplierProductDto sp in supplierProducts)
            {
                // Column order must match the headers: btnSetPrimry_Click reads sub-item 0 as the
                // supplier id and sub-item 1 as the name. With "#.00##", a cost of 3.14159 shows
                // as "3.1416" and 0.5 shows as ".50".
                lvi = new ListViewItem(new string[] { sp.SupplierId, sp.SupplierName, sp.SupplierSku, sp.ProductCost.ToString("#.00##"), sp.PackageSize.ToString("g0") });
                lvSupplierProduct.Items.Add(lvi);
                // Only a row whose flag equals 1 starts selected, so Set Primary acts on the
                // current primary until the user picks another row.
                if (sp.IsPrimarySupplier == 1) 
                    lvSupplierProduct.Items[lvSupplierProduct.Items.Count - 1].Selected = true;
            }
            // With zero or one row there is no other supplier to switch to, so the button is
            // hidden; two or more rows show it.
            btnSetPrimry.Visible = (lvSupplierProduct.Items.Count > 1) ? true : false;
        }

        #endregion Private Methods

        #region Data members

        /// <summary>
        /// Member data members are used to help move data between forms in this application.
        /// </summary>
		private string _upc = null;
		private string _brandAndDescription = null;
        private string _primarySupplier = null;
        /// <summary>
        /// Starts false and is set only after a successful SetPrimarySupplier call; GoBack reads it
        /// to choose the dialog result.
        /// </summary>
        private bool _parentRefresh = false;
        #endregion Data members

        #region WindowsFormsCode
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label lblUpc;
        private System.Windows.Forms.ListView lvSupplierProduct;
        private System.Windows.Forms.ColumnHeader chSupplierId;
        private System.Windows.Forms.ColumnHeader chSupplierName;
        private System.Windows.Forms.ColumnHeader chPackSize;
        private System.Windows.Forms.ColumnHeader chSupplierSku;
        private System.Windows.Forms.ColumnHeader chProductCost;
        private System.Windows.Forms.Label lblBrandAndDescription;
        private System.Windows.Forms.Label lblPrimarySupplier;
        private System.Windows.Forms.Button btnSetPrimry;
        private System.Windows.Forms.Button btnAssign;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construction

		/// <summary>
		/// The values are kept for Load and for the service calls, so they must be supplied here
		/// rather than set later.
		/// </summary>
		public SetPrimarySupplierForm(string upc, string brandAndDescription, string primarySupplier)
		{
			InitializeComponent();
			_upc = upc;
			_brandAndDescription = brandAndDescription;
            _primarySupplier = primarySupplier;
        }
		#endregion Construction

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.btnBack = new System.Windows.Forms.Button();
            this.lblUpc = new System.Windows.Forms.Label();
            this.lvSupplierProduct = new System.Windows.Forms.ListView();
            this.chSupplierId = new System.Windows.Forms.ColumnHeader();
            this.chSupplierName = new System.Windows.Forms.ColumnHeader();
            this.chSupplierSku = new System.Windows.Forms.ColumnHeader();
            this.chProductCost = new System.Windows.Forms.ColumnHeader();
            this.chPackSize = new System.Windows.Forms.ColumnHeader();
            this.lblBrandAndDescription = new System.Windows.Forms.Label();
            this.lblPrimarySupplier = new System.Windows.Forms.Label();
            this.btnSetPrimry = new System.Windows.Forms.Button();
            this.btnAssign = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(0, 554);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(220, 50);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblUpc
            // 
            this.lblUpc.Location = new System.Drawing.Point(0, 10);
            this.lblUpc.Name = "lblUpc";
            this.lblUpc.Size = new System.Drawing.Size(480, 30);
            this.lblUpc.Text = "000-11213-00750";
            // 
            // lvSupplierProduct
            // 
            this.lvSupplierProduct.Columns.Add(this.chSupplierId);
            this.lvSupplierProduct.Columns.Add(this.chSupplierName);
            this.lvSupplierProduct.Columns.Add(this.chSupplierSku);
            this.lvSupplierProduct.Columns.Add(this.chProductCost);
            this.lvSupplierProduct.Columns.Add(this.chPackSize);
            this.lvSupplierProduct.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvSupplierProduct.FullRowSelect = true;
            this.lvSupplierProduct.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSupplierProduct.Location = new System.Drawing.Point(0, 113);
            this.lvSupplierProduct.Name = "lvSupplierProduct";
            this.lvSupplierProduct.Size = new System.Drawing.Size(480, 197);
            this.lvSupplierProduct.TabIndex = 0;
            this.lvSupplierProduct.View = System.Windows.Forms.View.Details;
            // 
            // chSupplierId
            // 
            this.chSupplierId.Text = "Id";
            this.chSupplierId.Width = 60;
            // 
            // chSupplierName
            // 
            this.chSupplierName.Text = "Name";
            this.chSupplierName.Width = 145;
            // 
            // chSupplierSku
            // 
            this.chSupplierSku.Text = "Sku";
            this.chSupplierSku.Width = 100;
            // 
            // chProductCost
            // 
            this.chProductCost.Text = "Cs Cost";
            this.chProductCost.Width = 95;
            // 
            // chPackSize
            // 
            this.chPackSize.Text = "Pack";
            this.chPackSize.Width = 70;
            // 
            // lblBrandAndDescription
            // 
            this.lblBrandAndDescription.Location = new System.Drawing.Point(0, 40);
            this.lblBrandAndDescription.Name = "lblBrandAndDescription";
            this.lblBrandAndDescription.Size = new System.Drawing.Size(480, 30);
            this.lblBrandAndDescription.Text = "Brand Description";
            // 
            // lblPrimarySupplier
            // 
            this.lblPrimarySupplier.Location = new System.Drawing.Point(0, 70);
            this.lblPrimarySupplier.Name = "lblPrimarySupplier";
            this.lblPrimarySupplier.Size = new System.Drawing.Size(480, 30);
            this.lblPrimarySupplier.Text = "Primary Supplier";
            // 
            // btnSetPrimry
            // 
            this.btnSetPrimry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSetPrimry.Location = new System.Drawing.Point(140, 316);
            this.btnSetPrimry.Name = "btnSetPrimry";
            this.btnSetPrimry.Size = new System.Drawing.Size(200, 50);
            this.btnSetPrimry.TabIndex = 1;
            this.btnSetPrimry.Text = "Set Primary";
            this.btnSetPrimry.Click += new System.EventHandler(this.btnSetPrimry_Click);
            // 
            // btnAssign
            // 
            this.btnAssign.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnAssign.Location = new System.Drawing.Point(260, 554);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(220, 50);
            this.btnAssign.TabIndex = 2;
            this.btnAssign.Text = "Assign New Supplier";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // SetPrimarySupplierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.btnAssign);
            this.Controls.Add(this.btnSetPrimry);
            this.Controls.Add(this.lblPrimarySupplier);
            this.Controls.Add(this.lblBrandAndDescription);
            this.Controls.Add(this.lvSupplierProduct);
            this.Controls.Add(this.lblUpc);
            this.Controls.Add(this.btnBack);
            this.Location = new System.Drawing.Point(0, 52);
            this.Name = "SetPrimarySupplierForm";
            this.Text = "SupplierProductForm";
            this.Load += new System.EventHandler(this.SupplierProductForm_Load);
            this.Activated += new System.EventHandler(this.SetPrimarySupplierForm_Activated);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
        #endregion WindowsFormsCode
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion Dispose
        #region Event Handlers (3)

        /// <summary>
        /// Opens the supplier assignment dialog and refreshes the supplier list if a supplier was assigned.
        /// </summary>
        private void btnAssign_Click(object sender, System.EventArgs e)
        {
            // The wait cursor is not reset here; the Activated handler restores it when this form
            // regains focus. The using block disposes the child form after it closes.
            Cursor.Current = Cursors.WaitCursor;
            using (AssignSupplierForm frm = new AssignSupplierForm(_upc, _brandAndDescription))
            {
                DialogResult res = Dialogs.ShowDialog(frm);
                // A result other than OK skips the reload and its service round trip.
                if (res == DialogResult.OK)
                    RefreshSuppliers();
            }
        }
 
        /// <summary>
        /// Returns to the previous form.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
		{
			GoBack();
        }
		
		/// <summary>
		/// Execute the database action of changing the primary supplier, then update user interface, and set focus back to the lvSupplierProduct control.
		/// </summary>
        private void btnSetPrimry_Click(object sender, System.EventArgs e)
        {
            // With no row selected the click does nothing and shows no message.
            if (lvSupplierProduct.SelectedIndices.Count == 0)
                return;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ListViewItem lvi = lvSupplierProduct.Items[lvSupplierProduct.SelectedIndices[0]];
                // If this call throws, the label and _parentRefresh stay unchanged because they
                // come after it. The finally block still resets the cursor, and the exception
                // propagates.
                WebRefHelper.ItemService.SetPrimarySupplier(_upc, lvi.SubItems[0].Text);
                // The label switches to "id-name" form, for example "Primary Supplier: 42-Name".
                // The list is not reloaded, so the rows' primary flags are not read again.
                lblPrimarySupplier.Text = String.Format("Primary Supplier: {0}-{1}", lvi.SubItems[0].Text, lvi.SubItems[1].Text);
                lvSupplierProduct.Focus();
                _parentRefresh = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Event Handlers
    }
}
