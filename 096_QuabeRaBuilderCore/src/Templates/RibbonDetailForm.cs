/*
 * Provides a ribbon-based window for detail views. InitializeComponent builds a ribbon, a status
 * bar tied to it and a borderless panel that fills the rest of the form. The constructor taking
 * template info then registers the listed action container categories and hands over the panel as
 * the site where the view is shown.
 */
namespace QuabeRa.Builder.Core.Templates
{
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.ExpressApp.RibbonUI.Win;
    using DevExpress.ExpressApp.RibbonUI.Win.Templates;
    using DevExpress.ExpressApp.Win.Templates.ActionContainers;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.Windows.Forms;

    public class RibbonDetailForm : RibbonFormTemplateBase
    {
        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        protected DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        protected DevExpress.XtraEditors.PanelControl viewSitePanel;
        
        /// <summary>
        /// Releases the designer components when disposing, then lets the base class release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.viewSitePanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).BeginInit();
            this.SuspendLayout();

            this.ribbonControl.ApplicationButtonKeyTip = "";
            this.ribbonControl.ApplicationIcon = null;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Name = "ribbon";
            this.ribbonControl.Size = new System.Drawing.Size(442, 48);
            this.ribbonControl.StatusBar = ribbonStatusBar;

            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 424);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(442, 25);

            this.viewSitePanel.BorderStyle = BorderStyles.NoBorder;
            this.viewSitePanel.Dock = DockStyle.Fill;
            this.viewSitePanel.Location = new System.Drawing.Point(0, 48);
            this.viewSitePanel.Name = "clientPanel";
            this.viewSitePanel.Size = new System.Drawing.Size(442, 376);
            this.viewSitePanel.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.viewSitePanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Name = "RibbonDetailViewForm";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "RibbonDetailViewForm";
            ((System.ComponentModel.ISupportInitialize)(this.viewSitePanel)).EndInit();
            this.ResumeLayout(false);
        }


        public RibbonDetailForm()
            : base()
        {
            InitializeComponent();
        }

        public RibbonDetailForm(TemplateInfoNodeWrapper ribbonTemplateInfo)
            : base(ribbonTemplateInfo)
        {
            InitializeComponent();
            // Passes the action category names and viewSitePanel to the base Initialize; the
            // parameterless constructor skips this step.
            Initialize(new string[] { "ObjectsCreation", 
                                      "RecordEdit",
                                      "View",
                                      "Print",
                                      "Export"}, viewSitePanel, null);
        }

        public RibbonControl RibbonControl
        {
            get { return this.ribbonControl; }
        }
    }
}
