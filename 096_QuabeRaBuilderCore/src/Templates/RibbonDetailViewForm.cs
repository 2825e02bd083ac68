/*
 * Ribbon form template for detail views. It has a ribbon on top, a status bar at the bottom and a
 * borderless panel that fills the rest and holds the view. The constructor that takes template
 * info passes it to the base class. It then registers the named action containers and the client
 * panel through Initialize, after InitializeComponent has created the controls.
 */
using DevExpress.ExpressApp.RibbonUI.Win;
using DevExpress.ExpressApp.RibbonUI.Win.Templates;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using QuabeRa.Builder.Core.Properties;
namespace QuabeRa.Builder.Core.Templates
{
     public class RibbonDetailViewForm : RibbonFormTemplateBase
     {
          private RibbonControl ribbonControl;
          private RibbonStatusBar ribbonStatusBar;
          private PanelControl clientPanel;
          #region Dispose
          /// <summary> 
          /// Clean up any resources being used.
          /// </summary>
          /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
          protected override void Dispose(bool disposing)
          {
               // Disposes the container if one was set, then lets the base class release the
               // ribbon and the other controls.
               if (disposing && (components != null))
               {
                    components.Dispose();
               }
               base.Dispose(disposing);
          }
          #endregion
          #region Component Designer generated code

          /// <summary>
          /// Required method for Designer support - do not modify
          /// the contents of this method with the code editor.
          /// </summary>
          private void InitializeComponent()
          {
               this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
               this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
               this.clientPanel = new DevExpress.XtraEditors.PanelControl();
               ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
               this.SuspendLayout();
               // 
               // ribbonControl
               // 
               this.ribbonControl.ApplicationButtonKeyTip = "";
               this.ribbonControl.ApplicationIcon = Resources.TigerIcon;
               this.ribbonControl.Location = new System.Drawing.Point(0, 0);
               this.ribbonControl.Name = "ribbonControl";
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
               // clientPanel
               // 
               this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
               this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
               this.clientPanel.Location = new System.Drawing.Point(0, 48);
               this.clientPanel.Name = "clientPanel";
               this.clientPanel.Size = new System.Drawing.Size(442, 376);
               this.clientPanel.TabIndex = 2;
               // 
               // RibbonDetailViewForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(442, 449);
               this.Controls.Add(this.clientPanel);
               this.Controls.Add(this.ribbonStatusBar);
               this.Controls.Add(this.ribbonControl);
               this.Name = "RibbonDetailViewForm";
               this.Ribbon = ribbonControl;
               this.StatusBar = ribbonStatusBar;
               this.Text = "RibbonDetailViewForm";
               ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
               this.ResumeLayout(false);

          }

          #endregion
          private System.ComponentModel.IContainer components = null;
          /// <summary>
          /// Builds only the layout and skips Initialize, so no action containers or view host are
          /// registered.
          /// </summary>
          public RibbonDetailViewForm()
          {
               InitializeComponent();

          }
          public RibbonDetailViewForm(TemplateInfoNodeWrapper ribbonTemplateInfo)
               : base(ribbonTemplateInfo)
          {
               components = null;
               InitializeComponent();
               // The strings name the action containers shown in the ribbon, and clientPanel is
               // where the view is hosted. This call must come after InitializeComponent, because
               // clientPanel is null before it.
               Initialize(new[] { "ObjectsCreation", "RecordEdit", "View", "Print", "Export" }, clientPanel, null);

          }

     }
}
