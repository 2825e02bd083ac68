/*
 * Dialog that reuses the vendor selection control to edit a list of contacts. OK stores a new list
 * taken from the control. Cancel hands back the list that was passed in. Either button closes the
 * form.
 */
using ValmeDor.ViewModels;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ValmeDor.View
{
    internal class SelectContactsForm : XtraForm
    {
        private ExcelButton cancelBtn;
        private ExcelButton okBtn;
        private LabelControl labelControl1;
        internal PurchaseQuotationSelectVendorsControl purchaseQuotationSelectContactsControl1;

        /// <summary>
        /// Assigned only by the two button handlers, so it stays null if the window is closed
        /// another way.
        /// </summary>
        public List<ContactPersonViewModel> Contacts { get; private set; }

        public SelectContactsForm(List<ContactPersonViewModel> contacts)
        {
            InitializeComponent();
            this.purchaseQuotationSelectContactsControl1.Vendors = contacts;

            this.okBtn.Click += (sender, args) => {

                // ToList takes a separate list of the control's current contacts at the moment OK
                // is clicked.
                this.Contacts = this.purchaseQuotationSelectContactsControl1.Vendors.ToList();
                this.Close();
            };
            this.cancelBtn.Click += (sender, args) => {
                this.Contacts = contacts;
                this.Close();
            };
        }

        private void InitializeComponent()
        {
            this.cancelBtn = new ExcelButton();
            this.okBtn = new ExcelButton();
            this.labelControl1 = new LabelControl();
            this.purchaseQuotationSelectContactsControl1 = new PurchaseQuotationSelectVendorsControl();
            this.SuspendLayout();
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new Point(863, 475);
            this.cancelBtn.LookAndFeel.SkinName = "Seven Classic";
            this.cancelBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.ShowFocusRectangle = DefaultBoolean.False;
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Cancel";
            // 
            // okBtn
            // 
            this.okBtn.Location = new Point(782, 475);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DefaultBoolean.False;
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "OK";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(926, 13);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Select the vendors that you would to use for this purchase quotation";
            // 
            // purchaseQuotationSelectContactsControl1
            // 
            this.purchaseQuotationSelectContactsControl1.Location = new Point(12, 31);
            this.purchaseQuotationSelectContactsControl1.Name = "purchaseQuotationSelectContactsControl1";
            this.purchaseQuotationSelectContactsControl1.Size = new Size(926, 413);
            this.purchaseQuotationSelectContactsControl1.TabIndex = 33;
            // 
            // SelectContactsForm
            // 
            this.Appearance.BackColor = Color.FromArgb(250, 250, 250);
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new Size(950, 510);
            this.Controls.Add(this.purchaseQuotationSelectContactsControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectContactsForm";
            this.ShowIcon = false;
            this.Text = "Vendor Selection";
            this.ResumeLayout(false);
        }
    }
}
