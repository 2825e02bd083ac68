using ValmeDor.Controls;

namespace ValmeDor.ViewModels
{
    partial class SettingPlanOptionsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.okBtn = new ExcelButton();
            this.columnNozzlesEdit = new DevExpress.XtraEditors.CheckEdit();
            this.transverseBaffleEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exchCogEdit = new DevExpress.XtraEditors.CheckEdit();
            this.floatingHeadEdit = new DevExpress.XtraEditors.CheckEdit();
            this.drumNozzlesEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LongitudinalBaffleEdit = new DevExpress.XtraEditors.CheckEdit();
            this.trayedSectionEdit = new DevExpress.XtraEditors.CheckEdit();
            this.myLabelControl7 = new MyLabelControl();
            this.myLabelControl1 = new MyLabelControl();
            this.vesselCogEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exchGirthSeams = new DevExpress.XtraEditors.CheckEdit();
            this.vesselGirthSeams = new DevExpress.XtraEditors.CheckEdit();
            this.vesselRingsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.exchRingsEdit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.columnNozzlesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transverseBaffleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchCogEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingHeadEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drumNozzlesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LongitudinalBaffleEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trayedSectionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselCogEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchGirthSeams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselGirthSeams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselRingsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchRingsEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(19, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(236, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Select the elements to include on the setting plan";
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(309, 248);
            this.okBtn.LookAndFeel.SkinName = "Seven Classic";
            this.okBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.okBtn.Name = "okBtn";
            this.okBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "OK";
            // 
            // columnNozzlesEdit
            // 
            this.columnNozzlesEdit.Location = new System.Drawing.Point(209, 105);
            this.columnNozzlesEdit.Name = "columnNozzlesEdit";
            this.columnNozzlesEdit.Properties.Caption = "Column nozzles";
            this.columnNozzlesEdit.Size = new System.Drawing.Size(182, 19);
            this.columnNozzlesEdit.TabIndex = 6;
            // 
            // transverseBaffleEdit
            // 
            this.transverseBaffleEdit.Location = new System.Drawing.Point(20, 80);
            this.transverseBaffleEdit.Name = "transverseBaffleEdit";
            this.transverseBaffleEdit.Properties.Caption = "Transverse baffles";
            this.transverseBaffleEdit.Size = new System.Drawing.Size(182, 19);
            this.transverseBaffleEdit.TabIndex = 7;
            // 
            // exchCogEdit
            // 
            this.exchCogEdit.Location = new System.Drawing.Point(20, 155);
            this.exchCogEdit.Name = "exchCogEdit";
            this.exchCogEdit.Properties.Caption = "Center of gravity";
            this.exchCogEdit.Size = new System.Drawing.Size(182, 19);
            this.exchCogEdit.TabIndex = 9;
            // 
            // floatingHeadEdit
            // 
            this.floatingHeadEdit.Location = new System.Drawing.Point(20, 130);
            this.floatingHeadEdit.Name = "floatingHeadEdit";
            this.floatingHeadEdit.Properties.Caption = "Floating head";
            this.floatingHeadEdit.Size = new System.Drawing.Size(182, 19);
            this.floatingHeadEdit.TabIndex = 10;
            // 
            // drumNozzlesEdit
            // 
            this.drumNozzlesEdit.Location = new System.Drawing.Point(209, 80);
            this.drumNozzlesEdit.Name = "drumNozzlesEdit";
            this.drumNozzlesEdit.Properties.Caption = "Drum nozzles";
            this.drumNozzlesEdit.Size = new System.Drawing.Size(182, 19);
            this.drumNozzlesEdit.TabIndex = 11;
            // 
            // LongitudinalBaffleEdit
            // 
            this.LongitudinalBaffleEdit.Location = new System.Drawing.Point(20, 105);
            this.LongitudinalBaffleEdit.Name = "LongitudinalBaffleEdit";
            this.LongitudinalBaffleEdit.Properties.Caption = "Longitudinal baffles";
            this.LongitudinalBaffleEdit.Size = new System.Drawing.Size(182, 19);
            this.LongitudinalBaffleEdit.TabIndex = 12;
            // 
            // trayedSectionEdit
            // 
            this.trayedSectionEdit.Location = new System.Drawing.Point(209, 130);
            this.trayedSectionEdit.Name = "trayedSectionEdit";
            this.trayedSectionEdit.Properties.Caption = "Trayed or packed sections";
            this.trayedSectionEdit.Size = new System.Drawing.Size(182, 19);
            this.trayedSectionEdit.TabIndex = 13;
            // 
            // myLabelControl7
            // 
            this.myLabelControl7.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.Appearance.Options.UseFont = true;
            this.myLabelControl7.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl7.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl7.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl7.AppearancePressed.Options.UseFont = true;
            this.myLabelControl7.Location = new System.Drawing.Point(209, 56);
            this.myLabelControl7.Margin = new System.Windows.Forms.Padding(10, 12, 3, 8);
            this.myLabelControl7.Name = "myLabelControl7";
            this.myLabelControl7.Size = new System.Drawing.Size(95, 13);
            this.myLabelControl7.TabIndex = 15;
            this.myLabelControl7.Text = "Pressure Vessels";
            this.myLabelControl7.UseMnemonic = false;
            // 
            // myLabelControl1
            // 
            this.myLabelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.Appearance.Options.UseFont = true;
            this.myLabelControl1.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceDisabled.Options.UseFont = true;
            this.myLabelControl1.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearanceHovered.Options.UseFont = true;
            this.myLabelControl1.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.myLabelControl1.AppearancePressed.Options.UseFont = true;
            this.myLabelControl1.Location = new System.Drawing.Point(20, 56);
            this.myLabelControl1.Margin = new System.Windows.Forms.Padding(11, 12, 3, 8);
            this.myLabelControl1.Name = "myLabelControl1";
            this.myLabelControl1.Size = new System.Drawing.Size(95, 13);
            this.myLabelControl1.TabIndex = 16;
            this.myLabelControl1.Text = "Heat Exchangers";
            this.myLabelControl1.UseMnemonic = false;
            // 
            // vesselCogEdit
            // 
            this.vesselCogEdit.Location = new System.Drawing.Point(209, 155);
            this.vesselCogEdit.Name = "vesselCogEdit";
            this.vesselCogEdit.Properties.Caption = "Center of gravity";
            this.vesselCogEdit.Size = new System.Drawing.Size(182, 19);
            this.vesselCogEdit.TabIndex = 17;
            // 
            // exchGirthSeams
            // 
            this.exchGirthSeams.Location = new System.Drawing.Point(20, 180);
            this.exchGirthSeams.Name = "exchGirthSeams";
            this.exchGirthSeams.Properties.Caption = "Girth weld seams";
            this.exchGirthSeams.Size = new System.Drawing.Size(182, 19);
            this.exchGirthSeams.TabIndex = 18;
            // 
            // vesselGirthSeams
            // 
            this.vesselGirthSeams.Location = new System.Drawing.Point(209, 180);
            this.vesselGirthSeams.Name = "vesselGirthSeams";
            this.vesselGirthSeams.Properties.Caption = "Girth weld seams";
            this.vesselGirthSeams.Size = new System.Drawing.Size(182, 19);
            this.vesselGirthSeams.TabIndex = 19;
            // 
            // vesselRingsEdit
            // 
            this.vesselRingsEdit.Location = new System.Drawing.Point(209, 205);
            this.vesselRingsEdit.Name = "vesselRingsEdit";
            this.vesselRingsEdit.Properties.Caption = "Stiffening rings";
            this.vesselRingsEdit.Size = new System.Drawing.Size(182, 19);
            this.vesselRingsEdit.TabIndex = 20;
            // 
            // exchRingsEdit
            // 
            this.exchRingsEdit.Location = new System.Drawing.Point(20, 205);
            this.exchRingsEdit.Name = "heatExchangerRingsEdit";
            this.exchRingsEdit.Properties.Caption = "Stiffening rings";
            this.exchRingsEdit.Size = new System.Drawing.Size(182, 19);
            this.exchRingsEdit.TabIndex = 21;
            // 
            // SettingPlanOptionsForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 283);
            this.Controls.Add(this.exchRingsEdit);
            this.Controls.Add(this.vesselRingsEdit);
            this.Controls.Add(this.vesselGirthSeams);
            this.Controls.Add(this.exchGirthSeams);
            this.Controls.Add(this.vesselCogEdit);
            this.Controls.Add(this.myLabelControl1);
            this.Controls.Add(this.myLabelControl7);
            this.Controls.Add(this.trayedSectionEdit);
            this.Controls.Add(this.LongitudinalBaffleEdit);
            this.Controls.Add(this.drumNozzlesEdit);
            this.Controls.Add(this.floatingHeadEdit);
            this.Controls.Add(this.exchCogEdit);
            this.Controls.Add(this.transverseBaffleEdit);
            this.Controls.Add(this.columnNozzlesEdit);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingPlanOptionsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting Plan Drawing";
            ((System.ComponentModel.ISupportInitialize)(this.columnNozzlesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transverseBaffleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchCogEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floatingHeadEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drumNozzlesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LongitudinalBaffleEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trayedSectionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselCogEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchGirthSeams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselGirthSeams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vesselRingsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchRingsEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ExcelButton okBtn;
        private DevExpress.XtraEditors.CheckEdit columnNozzlesEdit;
        private DevExpress.XtraEditors.CheckEdit transverseBaffleEdit;
        private DevExpress.XtraEditors.CheckEdit exchCogEdit;
        private DevExpress.XtraEditors.CheckEdit floatingHeadEdit;
        private DevExpress.XtraEditors.CheckEdit drumNozzlesEdit;
        private DevExpress.XtraEditors.CheckEdit LongitudinalBaffleEdit;
        private DevExpress.XtraEditors.CheckEdit trayedSectionEdit;
        private MyLabelControl myLabelControl7;
        private MyLabelControl myLabelControl1;
        private DevExpress.XtraEditors.CheckEdit vesselCogEdit;
        private DevExpress.XtraEditors.CheckEdit exchGirthSeams;
        private DevExpress.XtraEditors.CheckEdit vesselGirthSeams;
        private DevExpress.XtraEditors.CheckEdit vesselRingsEdit;
        private DevExpress.XtraEditors.CheckEdit exchRingsEdit;
    }
}
