namespace QuabeRa.Model.Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    partial class SiteSelectionControl
    {
        #region

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // controls
            layoutControl1 = new LayoutControl();
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            cbSites = new ImageComboBoxEdit();
            // layout
            layoutControlGroup1 = new LayoutControlGroup();
            layCurrency = new LayoutControlItem();
            okLayoutItem = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            cancelLayoutItem = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            btnSpacerLayoutItem = new EmptySpaceItem();

            // begin init control and layout
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbSites.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layCurrency).BeginInit();
            ((System.ComponentModel.ISupportInitialize)okLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cancelLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSpacerLayoutItem).BeginInit();
            SuspendLayout();
            // layoutControl1
            layoutControl1.Controls.Add(btnOk);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(cbSites);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(861, 149, 312, 437);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(430, 97);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // btnOk
            btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Location = new System.Drawing.Point(197, 46);
            btnOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(104, 32);
            btnOk.StyleController = layoutControl1;
            btnOk.TabIndex = 14;
            btnOk.Text = "&Ok";
            btnOk.Click += btnOk_Click;
            // btnCancel
            btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Location = new System.Drawing.Point(315, 46);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(104, 32);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 13;
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;
            // cbSites
            cbSites.Location = new System.Drawing.Point(61, 10);
            cbSites.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            cbSites.Name = "cbSites";
            cbSites.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            cbSites.Properties.Appearance.Options.UseFont = true;
            cbSites.Properties.Buttons.AddRange(new[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbSites.Size = new System.Drawing.Size(358, 22);
            cbSites.StyleController = layoutControl1;
            cbSites.TabIndex = 4;

            // layoutControlGroup1
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layCurrency, okLayoutItem, emptySpaceItem1, cancelLayoutItem, emptySpaceItem3, btnSpacerLayoutItem});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new System.Drawing.Size(430, 97);
            layoutControlGroup1.TextVisible = false;
            // layCurrency
            layCurrency.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F);
            layCurrency.AppearanceItemCaption.Options.UseFont = true;
            layCurrency.Control = cbSites;
            layCurrency.Location = new System.Drawing.Point(0, 0);
            layCurrency.Name = "layCurrency";
            layCurrency.Size = new System.Drawing.Size(412, 26);
            layCurrency.Text = "Websites";
            layCurrency.TextSize = new System.Drawing.Size(47, 15);
            // okLayoutItem
            okLayoutItem.Control = btnOk;
            okLayoutItem.Location = new System.Drawing.Point(186, 36);
            okLayoutItem.MaxSize = new System.Drawing.Size(108, 36);
            okLayoutItem.MinSize = new System.Drawing.Size(108, 36);
            okLayoutItem.Name = "okLayoutItem";
            okLayoutItem.Size = new System.Drawing.Size(108, 45);
            okLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            okLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            okLayoutItem.TextVisible = false;
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 26);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem1.MinSize = new System.Drawing.Size(91, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(412, 10);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // cancelLayoutItem
            cancelLayoutItem.Control = btnCancel;
            cancelLayoutItem.Location = new System.Drawing.Point(304, 36);
            cancelLayoutItem.MaxSize = new System.Drawing.Size(108, 36);
            cancelLayoutItem.MinSize = new System.Drawing.Size(108, 36);
            cancelLayoutItem.Name = "cancelLayoutItem";
            cancelLayoutItem.Size = new System.Drawing.Size(108, 45);
            cancelLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            cancelLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            cancelLayoutItem.TextVisible = false;
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 36);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(186, 45);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // btnSpacerLayoutItem
            btnSpacerLayoutItem.AllowHotTrack = false;
            btnSpacerLayoutItem.Location = new System.Drawing.Point(294, 36);
            btnSpacerLayoutItem.MaxSize = new System.Drawing.Size(10, 0);
            btnSpacerLayoutItem.MinSize = new System.Drawing.Size(10, 8);
            btnSpacerLayoutItem.Name = "btnSpacerLayoutItem";
            btnSpacerLayoutItem.Size = new System.Drawing.Size(10, 45);
            btnSpacerLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            btnSpacerLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            // control
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "SiteSelectionControl";
            Size = new System.Drawing.Size(430, 97);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbSites.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layCurrency).EndInit();
            ((System.ComponentModel.ISupportInitialize)okLayoutItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cancelLayoutItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSpacerLayoutItem).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ImageComboBoxEdit cbSites;
        private LayoutControlItem layCurrency;

        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private LayoutControlItem okLayoutItem;
        private LayoutControlItem cancelLayoutItem;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem btnSpacerLayoutItem;
    }
}
