namespace QuabeRa.Browser
{
    partial class WebUrlControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebUrlControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.txtAddress = new DevExpress.XtraEditors.ButtonEdit();
            this.topPanel = new DevExpress.XtraEditors.PanelControl();
            this.browserPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).BeginInit();
            this.flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserPanel)).BeginInit();
            this.browserPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.AutoSize = true;
            this.flyoutPanel.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel.Location = new System.Drawing.Point(3, 27);
            this.flyoutPanel.MaximumSize = new System.Drawing.Size(0, 74);
            this.flyoutPanel.MinimumSize = new System.Drawing.Size(300, 0);
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.Options.CloseOnOuterClick = true;
            this.flyoutPanel.OwnerControl = this;
            this.flyoutPanel.Size = new System.Drawing.Size(300, 49);
            this.flyoutPanel.TabIndex = 0;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.AutoSize = true;
            this.flyoutPanelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flyoutPanelControl1.Controls.Add(this.txtAddress);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(300, 49);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.Location = new System.Drawing.Point(23, 16);
            this.txtAddress.Name = "txtAddress";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtAddress.Size = new System.Drawing.Size(248, 26);
            this.txtAddress.TabIndex = 0;
            this.txtAddress.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAddress_ButtonClick);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            this.txtAddress.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAddress_MouseDown);
            // 
            // topPanel
            // 
            this.topPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.MaximumSize = new System.Drawing.Size(0, 10);
            this.topPanel.MinimumSize = new System.Drawing.Size(0, 10);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(598, 10);
            this.topPanel.TabIndex = 2;
            this.topPanel.MouseHover += new System.EventHandler(this.topPanel_MouseHover);
            // 
            // browserPanel
            // 
            this.browserPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.browserPanel.Controls.Add(this.flyoutPanel);
            this.browserPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserPanel.Location = new System.Drawing.Point(0, 10);
            this.browserPanel.Name = "browserPanel";
            this.browserPanel.Size = new System.Drawing.Size(598, 537);
            this.browserPanel.TabIndex = 3;
            // 
            // WebUrlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.browserPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "WebUrlControl";
            this.Size = new System.Drawing.Size(598, 547);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).EndInit();
            this.flyoutPanel.ResumeLayout(false);
            this.flyoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserPanel)).EndInit();
            this.browserPanel.ResumeLayout(false);
            this.browserPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtAddress;
        private DevExpress.XtraEditors.PanelControl topPanel;
        private DevExpress.XtraEditors.PanelControl browserPanel;
    }
}
