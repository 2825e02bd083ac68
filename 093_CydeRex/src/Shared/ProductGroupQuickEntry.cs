/*
 * A small dialog that takes a code of up to 13 digits, looks it up as a product and, when it is
 * found, raises QuickAddItem with the form's tag id and the expanded code. The form stays open
 * after each add, so the subscriber does the adding and several codes can be entered in a row. A
 * miss shows the red label and puts focus back in the box. The Close button empties the box and
 * closes at once. Esc, or any other close while the box holds text, is cancelled once and only
 * empties the box.
 */
using System;
using System.Windows.Forms;

using WELVANIX.Common;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
    public class ProductGroupQuickEntryForm : Form
    {
        private DevExpress.XtraEditors.SimpleButton attachButton;
        private DevExpress.XtraEditors.TextEdit linkIdTextEdit;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.LabelControl msgLabel;
        private DevExpress.XtraEditors.SimpleButton escButton;
        /// <summary>
        /// Passed on unchanged as TagId in every QuickAddItem event.
        /// </summary>
        private int _tagId = 0;
        private System.ComponentModel.IContainer components = null;

        public ProductGroupQuickEntryForm(int tagId)
        {
            InitializeComponent();
            _tagId = tagId;
        }

        public event EventHandler<ProductGroupQuickAddEventArgs> QuickAddItem;

        public virtual void OnQuickAddItem(ProductGroupQuickAddEventArgs ea)
        {
            // Raises the event only when there are subscribers.
            if (QuickAddItem != null) QuickAddItem(this, ea);
        }

        void attachButton_Click(object sender, EventArgs e)
        {

            // ValidLink runs a product lookup on each click and has already shown the label on a
            // miss.
            if (!ValidLink())
            {
                FocusAndSelectLinkText();
                return;
            }

            // The code is expanded again from the current text, the same way ValidLink expanded it
            // for the lookup.
            OnQuickAddItem(new ProductGroupQuickAddEventArgs { TagId = _tagId, Upc = StringUtils.ExpandUpc(linkIdTextEdit.Text) });
            FocusAndSelectLinkText();
        }

        void FocusAndSelectLinkText()
        {
            linkIdTextEdit.Focus();
            linkIdTextEdit.SelectAll();
        }

        bool ValidLink()
        {
            String link = StringUtils.ExpandUpc(linkIdTextEdit.Text);
            var ps = new ProductService();
            ProductEntity lookup = ps.GetProductByUpc(link);
            // A miss is a lookup result whose IsNew is true; a later hit hides the label again.
            msgLabel.Visible = lookup.IsNew;
            return !lookup.IsNew;
        }
        void closeButton_Click(object sender, EventArgs e)
        {
            // Emptying the box first lets FormClosing allow the close.
            linkIdTextEdit.Text = String.Empty;
            Close();
        }

        private void ProductGroupQuickEntryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (linkIdTextEdit.Text != String.Empty)
            {
                linkIdTextEdit.Text = String.Empty;
                FocusAndSelectLinkText();
                e.Cancel = true;
            }
        }

        void escButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.attachButton = new DevExpress.XtraEditors.SimpleButton();
            this.linkIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.msgLabel = new DevExpress.XtraEditors.LabelControl();
            this.escButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.linkIdTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // attachButton
            // 
            this.attachButton.Location = new System.Drawing.Point(12, 64);
            this.attachButton.Name = "attachButton";
            this.attachButton.Size = new System.Drawing.Size(75, 23);
            this.attachButton.TabIndex = 1;
            this.attachButton.Text = "Add";
            this.attachButton.Click += new System.EventHandler(this.attachButton_Click);
            // 
            // linkIdTextEdit
            // 
            this.linkIdTextEdit.EditValue = "";
            this.linkIdTextEdit.Location = new System.Drawing.Point(12, 11);
            this.linkIdTextEdit.Name = "linkIdTextEdit";
            this.linkIdTextEdit.Properties.Mask.EditMask = "\\d{0,13}";
            this.linkIdTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.linkIdTextEdit.Properties.Mask.ShowPlaceHolders = false;
            this.linkIdTextEdit.Size = new System.Drawing.Size(154, 20);
            this.linkIdTextEdit.TabIndex = 0;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(91, 64);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // msgLabel
            // 
            this.msgLabel.Appearance.BackColor = System.Drawing.Color.Red;
            this.msgLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.msgLabel.Appearance.Options.UseBackColor = true;
            this.msgLabel.Appearance.Options.UseForeColor = true;
            this.msgLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.msgLabel.Location = new System.Drawing.Point(12, 37);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Padding = new System.Windows.Forms.Padding(3);
            this.msgLabel.Size = new System.Drawing.Size(154, 21);
            this.msgLabel.TabIndex = 3;
            this.msgLabel.Text = "Not on file";
            this.msgLabel.Visible = false;
            // 
            // escButton
            // 
            this.escButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.escButton.Location = new System.Drawing.Point(151, 64);
            this.escButton.Name = "escButton";
            this.escButton.Size = new System.Drawing.Size(15, 23);
            this.escButton.TabIndex = 4;
            this.escButton.TabStop = false;
            this.escButton.Text = "Esc";
            this.escButton.Click += new System.EventHandler(this.escButton_Click);
            // 
            // ProductGroupQuickEntryForm
            // 
            this.AcceptButton = this.attachButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.escButton;
            this.ClientSize = new System.Drawing.Size(178, 97);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.escButton);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.linkIdTextEdit);
            this.Controls.Add(this.attachButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductGroupQuickEntryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Item Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductGroupQuickEntryForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.linkIdTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
    public class ProductGroupQuickAddEventArgs : EventArgs
    {
        public int TagId { get; set; }
        public string Upc { get; set; }
    }
}
