/*
 * A modal dialog lists the given brand strings and lets the user choose one, which is read back
 * through SelectedBrand after the dialog closes with DialogResult.OK. The list is filled on Load
 * from the list passed to the constructor. The OK button and a double-click on the list both go
 * through one confirm step. Cancel closes through the button's DialogResult setting and leaves
 * SelectedBrand null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CydeRex.Shared
{
    public class MergeBrandsForm : Form
    {
        private string _selectedBrand;
        private readonly List<string> _brands;
        private LabelControl labelControl1;
        private ListBoxControl brandListBox;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        public string SelectedBrand { get { return _selectedBrand; } }

        private System.ComponentModel.IContainer components = null;

        public MergeBrandsForm(List<string> brands)
        {
            InitializeComponent();
            _brands = brands;
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {

        }

        private void HandleOkButton()
        {
            // With nothing selected, OK and double-click do nothing and the dialog stays open.
            if (brandListBox.SelectedIndex < 0)
                return;
            _selectedBrand = brandListBox.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            HandleOkButton();
        }

        private void MergeBrandsForm_Load(object sender, EventArgs e)
        {
            // Items are added in the given order, duplicates included.
            foreach (string brand in _brands)
                brandListBox.Items.Add(brand);
        }

        private void brandListBox_DoubleClick(object sender, EventArgs e)
        {
            HandleOkButton();
        }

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
            labelControl1 = new LabelControl();
            brandListBox = new ListBoxControl();
            okButton = new SimpleButton();
            cancelButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)brandListBox).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(191, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Select which brand to replace all others ";
            // 
            // brandListBox
            // 
            brandListBox.IncrementalSearch = true;
            brandListBox.Location = new Point(13, 32);
            brandListBox.Name = "brandListBox";
            brandListBox.Size = new Size(311, 238);
            brandListBox.TabIndex = 2;
            brandListBox.DoubleClick += new EventHandler(brandListBox_DoubleClick);
            // 
            // okButton
            // 
            okButton.Location = new Point(168, 276);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 3;
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(249, 276);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.TabIndex = 4;
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            // 
            // MergeBrandsForm
            // 
            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new Size(336, 307);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(brandListBox);
            Controls.Add(labelControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MergeBrandsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Merge Brands";
            Load += new EventHandler(MergeBrandsForm_Load);
            ((System.ComponentModel.ISupportInitialize)brandListBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
