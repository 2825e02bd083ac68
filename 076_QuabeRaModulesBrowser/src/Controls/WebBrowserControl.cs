/*
 * Wraps a view model's web view in a DevExpress user control and docks it to fill the control. The
 * parameterless constructor creates a new BrowserWebViewModel, and the other constructor takes one
 * and exposes it as WebViewModel.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Modules.Browser.ViewModels;

namespace QuabeRa.Modules.Browser.Controls
{
    public class WebBrowserControl : XtraUserControl, IBrowserControl
    {
        public WebBrowserControl() : this(new BrowserWebViewModel())
        {
        }

        private System.ComponentModel.IContainer components = null;

        public WebBrowserControl(IBrowserWebViewModel viewModel)
        {
            InitializeComponent();
            
            // InitializeComponent runs first. The view is then docked and added, and WebViewModel
            // is stored only after that.
            viewModel.WebView.Dock = DockStyle.Fill;
            this.Controls.Add(viewModel.WebView);
            WebViewModel = viewModel;
        }

        public IBrowserWebViewModel WebViewModel { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WebBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WebBrowserControl";
            this.Size = new System.Drawing.Size(513, 444);
            this.ResumeLayout(false);
        }
    }
}
