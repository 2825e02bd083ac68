namespace ValmeDor.View
{
    partial class ReportDesignerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// The report template designer: a ribbon with Open, Save, Save As and Reset, over the
        /// Snap document control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.openBtn = new DevExpress.XtraBars.BarButtonItem();
            this.saveBtn = new DevExpress.XtraBars.BarButtonItem();
            this.saveAsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.resetButton = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.snapControl1 = new DevExpress.Snap.SnapControl();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.openBtn,
            this.saveBtn,
            this.saveAsBtn,
            this.resetButton});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1000, 120);
            // 
            // openBtn
            // 
            this.openBtn.Caption = "Open";
            this.openBtn.Id = 1;
            this.openBtn.Name = "openBtn";
            // 
            // saveBtn
            // 
            this.saveBtn.Caption = "Save";
            this.saveBtn.Id = 2;
            this.saveBtn.Name = "saveBtn";
            // 
            // saveAsBtn
            // 
            this.saveAsBtn.Caption = "Save As";
            this.saveAsBtn.Id = 3;
            this.saveAsBtn.Name = "saveAsBtn";
            // 
            // resetButton
            // 
            this.resetButton.Caption = "Reset to Default";
            this.resetButton.Id = 4;
            this.resetButton.Name = "resetButton";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Template";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.openBtn);
            this.ribbonPageGroup1.ItemLinks.Add(this.saveBtn);
            this.ribbonPageGroup1.ItemLinks.Add(this.saveAsBtn);
            this.ribbonPageGroup1.ItemLinks.Add(this.resetButton);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "File";
            // 
            // snapControl1
            // 
            this.snapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snapControl1.Location = new System.Drawing.Point(0, 120);
            this.snapControl1.Name = "snapControl1";
            this.snapControl1.Size = new System.Drawing.Size(1000, 580);
            this.snapControl1.TabIndex = 1;
            // 
            // ReportDesignerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.snapControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ReportDesignerForm";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Designer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem openBtn;
        private DevExpress.XtraBars.BarButtonItem saveBtn;
        private DevExpress.XtraBars.BarButtonItem saveAsBtn;
        private DevExpress.XtraBars.BarButtonItem resetButton;
        internal DevExpress.Snap.SnapControl snapControl1;
    }
}
