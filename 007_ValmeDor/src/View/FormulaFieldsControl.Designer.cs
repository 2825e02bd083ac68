namespace ValmeDor.View
{
    partial class FormulaFieldsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.categoryListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.descriptionPanel = new DevExpress.XtraEditors.PanelControl();
            this.descriptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.syntaxLabel = new DevExpress.XtraEditors.LabelControl();
            this.functionListBox = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.categoryListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPanel)).BeginInit();
            this.descriptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.functionListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // categoryListBox
            // 
            this.categoryListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.categoryListBox.Location = new System.Drawing.Point(0, 0);
            this.categoryListBox.Margin = new System.Windows.Forms.Padding(0);
            this.categoryListBox.Name = "categoryListBox";
            this.categoryListBox.Size = new System.Drawing.Size(263, 133);
            this.categoryListBox.TabIndex = 12;
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.descriptionPanel.Appearance.Options.UseBorderColor = true;
            this.descriptionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.descriptionPanel.Controls.Add(this.descriptionLabel);
            this.descriptionPanel.Controls.Add(this.syntaxLabel);
            this.descriptionPanel.Location = new System.Drawing.Point(0, 136);
            this.descriptionPanel.LookAndFeel.SkinName = "Office 2013";
            this.descriptionPanel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.descriptionPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.descriptionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(782, 101);
            this.descriptionPanel.TabIndex = 14;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Appearance.Options.UseTextOptions = true;
            this.descriptionLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearanceDisabled.Options.UseTextOptions = true;
            this.descriptionLabel.AppearanceDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearanceHovered.Options.UseTextOptions = true;
            this.descriptionLabel.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AppearancePressed.Options.UseTextOptions = true;
            this.descriptionLabel.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.descriptionLabel.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.descriptionLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.descriptionLabel.Location = new System.Drawing.Point(5, 24);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(770, 67);
            this.descriptionLabel.TabIndex = 14;
            this.descriptionLabel.Text = "labelControl2";
            // 
            // syntaxLabel
            // 
            this.syntaxLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.syntaxLabel.Appearance.Options.UseFont = true;
            this.syntaxLabel.Location = new System.Drawing.Point(5, 5);
            this.syntaxLabel.Name = "syntaxLabel";
            this.syntaxLabel.Size = new System.Drawing.Size(64, 13);
            this.syntaxLabel.TabIndex = 0;
            this.syntaxLabel.Text = "Description";
            // 
            // functionListBox
            // 
            this.functionListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.functionListBox.Location = new System.Drawing.Point(269, 0);
            this.functionListBox.Name = "functionListBox";
            this.functionListBox.Size = new System.Drawing.Size(513, 133);
            this.functionListBox.TabIndex = 13;
            this.functionListBox.ToolTip = "Double click to insert into formula";
            // 
            // FormulaFieldsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.categoryListBox);
            this.Controls.Add(this.descriptionPanel);
            this.Controls.Add(this.functionListBox);
            this.Name = "FormulaFieldsControl";
            this.Size = new System.Drawing.Size(783, 240);
            ((System.ComponentModel.ISupportInitialize)(this.categoryListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionPanel)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.functionListBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl categoryListBox;
        private DevExpress.XtraEditors.PanelControl descriptionPanel;
        private DevExpress.XtraEditors.LabelControl descriptionLabel;
        private DevExpress.XtraEditors.LabelControl syntaxLabel;
        private DevExpress.XtraEditors.ListBoxControl functionListBox;
    }
}
