/*
 * A Windows Forms control that collects a document name and a description, with Ok and Cancel
 * buttons carrying DialogResult.OK and DialogResult.Cancel for the host to read. The two
 * properties read and write the text boxes directly. A TextChanged handler on the name box keeps
 * Ok disabled while the name is empty.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Documents.Interfaces;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace QuabeRa.ModuleBase.Documents.Controls
{
    public class DocumentNameDialog : XtraUserControl, IDocumentNameControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private TextEdit txtName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem btnSpacerLayoutItem;
        private MemoEdit txtDescription;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private LayoutControlItem okLayoutItem;
        private LayoutControlItem cancelLayoutItem;

        public DocumentNameDialog()
        {
            this.InitializeComponent();
            this.txtName.Text = "";
            // Ok starts disabled to match the cleared name, and later only txtName_TextChanged
            // changes it.
            this.btnOk.Enabled = false;
        }

        public string DocumentName
        {
            get
            {
                return this.txtName.Text;
            }
            set
            {
                // Assigning a different value raises TextChanged, so setting a non-empty name also
                // enables Ok.
                this.txtName.Text = value;
            }
        }

        public string DocumentDescription
        {
            get
            {
                return this.txtDescription.Text;
            }
            set
            {
                this.txtDescription.Text = value;
            }
        }

        /// <summary>
        /// A name of only spaces counts as non-empty and enables Ok, while null or "" disables it.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtName.Text))
            {
                this.btnOk.Enabled = false;
                return;
            }

            this.btnOk.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.btnCancel = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.txtDescription = new MemoEdit();
            this.txtName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.btnSpacerLayoutItem = new EmptySpaceItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.okLayoutItem = new LayoutControlItem();
            this.cancelLayoutItem = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            ((ISupportInitialize)this.btnSpacerLayoutItem).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.okLayoutItem).BeginInit();
            ((ISupportInitialize)this.cancelLayoutItem).BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add((Control)this.btnCancel);
            this.layoutControl1.Controls.Add((Control)this.btnOk);
            this.layoutControl1.Controls.Add((Control)this.txtDescription);
            this.layoutControl1.Controls.Add((Control)this.txtName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(924, 186, 250, 350));
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(487, 218);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.btnCancel.Appearance.Font = new Font("Segoe UI", 9f);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(372, 174);
            this.btnCancel.Margin = new Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(104, 34);
            this.btnCancel.StyleController = (IStyleController)this.layoutControl1;
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnOk.Appearance.Font = new Font("Segoe UI", 9f);
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(254, 174);
            this.btnOk.Margin = new Padding(3, 2, 3, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(104, 34);
            this.btnOk.StyleController = (IStyleController)this.layoutControl1;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "&Ok";
            this.txtDescription.Location = new Point(22, 67);
            this.txtDescription.Margin = new Padding(3, 2, 3, 2);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new Size(443, 93);
            this.txtDescription.StyleController = (IStyleController)this.layoutControl1;
            this.txtDescription.TabIndex = 9;
            this.txtName.Location = new Point(105, 10);
            this.txtName.Margin = new Padding(3, 2, 3, 2);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new Font("Segoe UI", 9f);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new Size(371, 22);
            this.txtName.StyleController = (IStyleController)this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[6]
            {
         (BaseLayoutItem) this.layoutControlItem1,
         (BaseLayoutItem) this.emptySpaceItem3,
         (BaseLayoutItem) this.btnSpacerLayoutItem,
         (BaseLayoutItem) this.layoutControlGroup2,
         (BaseLayoutItem) this.okLayoutItem,
         (BaseLayoutItem) this.cancelLayoutItem
            });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(487, 218);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.AppearanceItemCaption.Font = new Font("Segoe UI", 9f);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = (Control)this.txtName;
            this.layoutControlItem1.CustomizationFormText = "Name";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(469, 26);
            this.layoutControlItem1.Text = "Document Name";
            this.layoutControlItem1.TextSize = new Size(91, 15);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0, 164);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(243, 38);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            this.btnSpacerLayoutItem.AllowHotTrack = false;
            this.btnSpacerLayoutItem.CustomizationFormText = "emptySpaceItem5";
            this.btnSpacerLayoutItem.Location = new Point(351, 164);
            this.btnSpacerLayoutItem.MaxSize = new Size(10, 0);
            this.btnSpacerLayoutItem.MinSize = new Size(10, 8);
            this.btnSpacerLayoutItem.Name = "btnSpacerLayoutItem";
            this.btnSpacerLayoutItem.Size = new Size(10, 38);
            this.btnSpacerLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.btnSpacerLayoutItem.TextSize = new Size(0, 0);
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[1]
            {
         (BaseLayoutItem) this.layoutControlItem2
            });
            this.layoutControlGroup2.Location = new Point(0, 26);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new Size(469, 138);
            this.layoutControlGroup2.Text = "Description";
            this.layoutControlItem2.AppearanceItemCaption.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = (Control)this.txtDescription;
            this.layoutControlItem2.CustomizationFormText = "Description";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(447, 97);
            this.layoutControlItem2.Text = "Description";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.okLayoutItem.Control = (Control)this.btnOk;
            this.okLayoutItem.Location = new Point(243, 164);
            this.okLayoutItem.MaxSize = new Size(108, 38);
            this.okLayoutItem.MinSize = new Size(108, 38);
            this.okLayoutItem.Name = "okLayoutItem";
            this.okLayoutItem.Size = new Size(108, 38);
            this.okLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.okLayoutItem.TextSize = new Size(0, 0);
            this.okLayoutItem.TextVisible = false;
            this.cancelLayoutItem.Control = (Control)this.btnCancel;
            this.cancelLayoutItem.Location = new Point(361, 164);
            this.cancelLayoutItem.MaxSize = new Size(108, 38);
            this.cancelLayoutItem.MinSize = new Size(108, 38);
            this.cancelLayoutItem.Name = "cancelLayoutItem";
            this.cancelLayoutItem.Size = new Size(108, 38);
            this.cancelLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.cancelLayoutItem.TextSize = new Size(0, 0);
            this.cancelLayoutItem.TextVisible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control)this.layoutControl1);
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "DocumentNameDialog";
            this.Size = new Size(487, 218);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((ISupportInitialize)this.btnSpacerLayoutItem).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.okLayoutItem).EndInit();
            ((ISupportInitialize)this.cancelLayoutItem).EndInit();
            this.ResumeLayout(false);
        }
    }
}
