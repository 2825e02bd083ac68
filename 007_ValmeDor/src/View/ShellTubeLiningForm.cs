/*
 * Opens a fixed dialog holding five lining panels for a shell-and-tube exchanger. The constructor
 * binds each panel to its own lining view model, a caption and a material property name. All five
 * panels share the one exchanger view model for material binding. The floating head panel is
 * enabled only for certain rear head codes.
 */
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.ViewModels;
using System.ComponentModel;

namespace ValmeDor.View
{
    internal class ShellTubeLiningForm : XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private LiningUserControl floatingHeadLiningControl;
        private LiningUserControl tubesheetShellsideLiningUserControl3;
        private LiningUserControl tubesheetTubesideLiningControl;
        private LiningUserControl shellLiningUserControl;
        private LiningUserControl channelLiningUserControl;

        internal ShellTubeLiningForm(ShellTubeViewModel shellTubeViewModel)
        {
            this.InitializeComponent();
            this.channelLiningUserControl.BindData("Channel Lining", "MatChanClad", shellTubeViewModel.ChannelLiningViewModel, shellTubeViewModel);
            this.shellLiningUserControl.BindData("Shell Lining", "MatShellClad", shellTubeViewModel.ShellLiningViewModel, shellTubeViewModel);
            this.tubesheetTubesideLiningControl.BindData("Tubesheet Lining - Tubeside", "MatTubeshtCladTubeside", shellTubeViewModel.TubesheetTubesideLiningViewModel, shellTubeViewModel);
            this.tubesheetShellsideLiningUserControl3.BindData("Tubesheet Lining - Shellside", "MatTubesheetCladShellside", shellTubeViewModel.TubesheetShellsideLiningViewModel, shellTubeViewModel);
            this.floatingHeadLiningControl.BindData("Floating Head Cover Tubeside Lining", "MatFloatingHeadCoverClad", shellTubeViewModel.FloatingHeadLiningViewModel, shellTubeViewModel);
            // Enabled only when TemaRear is exactly "S" or "T"; any other code, or null, leaves
            // that whole panel and its editors disabled.
            this.floatingHeadLiningControl.Enabled = shellTubeViewModel.TemaRear == "S" || shellTubeViewModel.TemaRear == "T";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels sit in two columns at x 12 and 340 and in rows at y 12, 168 and 322, with the
        /// floating head panel alone at the bottom left.
        /// </summary>
        private void InitializeComponent()
        {
            this.floatingHeadLiningControl = new LiningUserControl();
            this.tubesheetShellsideLiningUserControl3 = new LiningUserControl();
            this.tubesheetTubesideLiningControl = new LiningUserControl();
            this.channelLiningUserControl = new LiningUserControl();
            this.shellLiningUserControl = new LiningUserControl();
            this.SuspendLayout();
            // 
            // floatingHeadLiningControl
            // 
            this.floatingHeadLiningControl.Location = new System.Drawing.Point(12, 322);
            this.floatingHeadLiningControl.LookAndFeel.SkinName = "Office 2013";
            this.floatingHeadLiningControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.floatingHeadLiningControl.Margin = new System.Windows.Forms.Padding(3, 3, 8, 16);
            this.floatingHeadLiningControl.Name = "floatingHeadLiningControl";
            this.floatingHeadLiningControl.Size = new System.Drawing.Size(306, 129);
            this.floatingHeadLiningControl.TabIndex = 6;
            // 
            // tubesheetShellsideLiningUserControl3
            // 
            this.tubesheetShellsideLiningUserControl3.Location = new System.Drawing.Point(12, 168);
            this.tubesheetShellsideLiningUserControl3.LookAndFeel.SkinName = "Office 2013";
            this.tubesheetShellsideLiningUserControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tubesheetShellsideLiningUserControl3.Margin = new System.Windows.Forms.Padding(3, 3, 8, 16);
            this.tubesheetShellsideLiningUserControl3.Name = "tubesheetShellsideLiningUserControl3";
            this.tubesheetShellsideLiningUserControl3.Size = new System.Drawing.Size(306, 135);
            this.tubesheetShellsideLiningUserControl3.TabIndex = 7;
            // 
            // tubesheetTubesideLiningControl
            // 
            this.tubesheetTubesideLiningControl.Location = new System.Drawing.Point(340, 168);
            this.tubesheetTubesideLiningControl.LookAndFeel.SkinName = "Office 2013";
            this.tubesheetTubesideLiningControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tubesheetTubesideLiningControl.Margin = new System.Windows.Forms.Padding(3, 3, 8, 16);
            this.tubesheetTubesideLiningControl.Name = "tubesheetTubesideLiningControl";
            this.tubesheetTubesideLiningControl.Size = new System.Drawing.Size(302, 135);
            this.tubesheetTubesideLiningControl.TabIndex = 7;
            // 
            // channelLiningUserControl
            // 
            this.channelLiningUserControl.Location = new System.Drawing.Point(340, 12);
            this.channelLiningUserControl.LookAndFeel.SkinName = "Office 2013";
            this.channelLiningUserControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.channelLiningUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 8, 16);
            this.channelLiningUserControl.Name = "channelLiningUserControl";
            this.channelLiningUserControl.Size = new System.Drawing.Size(302, 137);
            this.channelLiningUserControl.TabIndex = 7;
            // 
            // shellLiningUserControl
            // 
            this.shellLiningUserControl.Location = new System.Drawing.Point(12, 12);
            this.shellLiningUserControl.LookAndFeel.SkinName = "Office 2013";
            this.shellLiningUserControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.shellLiningUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 8, 16);
            this.shellLiningUserControl.Name = "shellLiningUserControl";
            this.shellLiningUserControl.Size = new System.Drawing.Size(306, 137);
            this.shellLiningUserControl.TabIndex = 7;
            // 
            // LiningForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 463);
            this.Controls.Add(this.floatingHeadLiningControl);
            this.Controls.Add(this.tubesheetShellsideLiningUserControl3);
            this.Controls.Add(this.tubesheetTubesideLiningControl);
            this.Controls.Add(this.channelLiningUserControl);
            this.Controls.Add(this.shellLiningUserControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LiningForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lining Options";
            this.ResumeLayout(false);
        }
    }
}
