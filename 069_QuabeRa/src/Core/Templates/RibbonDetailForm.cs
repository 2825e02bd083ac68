/*
 * A ribbon-style form template with a ribbon on top, a status bar at the bottom and a borderless
 * panel filling the rest, where views are hosted. InitializeComponent builds these controls and
 * registers them as the template's Ribbon and StatusBar. The run-time constructor then passes five
 * action container names and the panel to Initialize.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp.RibbonUI.Win.Templates;
using DevExpress.ExpressApp.RibbonUI.Win;

namespace QuabeRa.Core.Templates
{
    public class RibbonDetailForm : RibbonFormTemplateBase
    {
        #region Win Form Designer Items   
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        protected DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        protected DevExpress.XtraEditors.PanelControl viewSitePanel;

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbonControl.ApplicationButtonKeyTip = "";
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Name = "ribbon";
            this.ribbonControl.Size = new System.Drawing.Size(442, 48);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 424);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(442, 25);
            // 
            // viewSitePanel
            // 
            this.viewSitePanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).BeginInit();
            this.viewSitePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewSitePanel.Dock = DockStyle.Fill;
            this.viewSitePanel.Location = new System.Drawing.Point(0, 48);
            this.viewSitePanel.Name = "clientPanel";
            this.viewSitePanel.Size = new System.Drawing.Size(442, 376);
            this.viewSitePanel.TabIndex = 2;
            // 
            // RibbonDetailViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.viewSitePanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "RibbonDetailViewForm";
            this.Ribbon = ribbonControl;
            this.StatusBar = ribbonStatusBar;
            this.Text = "RibbonDetailViewForm";
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Constructor for when designing
        /// </summary>
        public RibbonDetailForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor at run time
        /// </summary>
        public RibbonDetailForm(TemplateInfoNodeWrapper ribbonTemplateInfo)
            : base(ribbonTemplateInfo)
        {
            InitializeComponent();
            // Must follow InitializeComponent, since viewSitePanel is null until that call creates
            // it.
            Initialize(
                new string[] { "ObjectsCreation",
                               "RecordEdit",
                               "View",
                               "Print",
                               "Export"},
                viewSitePanel,
                null);
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl
        {
            get { return ribbonControl; }
        }
    }
}
