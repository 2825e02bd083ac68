/*
 * Shows a news entry as a clickable headline above a short description. The headline text and
 * target URL are kept on the hyperlink label as its Text and ToolTip. Clicking opens the URL
 * through the shell. Each resize caps the description's height. The control reports true for
 * IMouseWheelSupportIgnore.Ignore.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public partial class NewsItemControl : XtraUserControl, IMouseWheelSupportIgnore
    {
        public NewsItemControl()
        {
            InitializeComponent();
        }

        public string LinkText
        {
            get { return hyperlinkLabel.Text; }
            set { hyperlinkLabel.Text = value; }
        }

        public string LinkUrl
        {
            // The URL lives in the tooltip, so hovering the headline shows where it leads.
            get { return hyperlinkLabel.ToolTip; }
            set { hyperlinkLabel.ToolTip = value; }
        }

        public string Description
        {
            get { return descLabel.Text; }
            set { descLabel.Text = value; }
        }

        private void hyperlinkLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start hands the URL to the shell's default handler; failures such as a
                // null, empty or malformed URL are swallowed, so the click then does nothing.
                System.Diagnostics.Process.Start(LinkUrl);
            }
            catch
            {
                // ignored
            }
        }

        private void descLabel_Resize(object sender, EventArgs e)
        {
            // The size limit is set while auto-sizing is off, then horizontal auto-sizing resumes
            // within it. If ScaledLength(68) yields 68, a label 90 pixels high is capped at 68,
            // while one 40 pixels high is capped at its own 40.
            descLabel.AutoSizeMode = LabelAutoSizeMode.None;
            descLabel.MaximumSize = new Size(MyDpiHelper.ScaledLength(500), Math.Min(MyDpiHelper.ScaledLength(68), descLabel.Height));
            descLabel.AutoSizeMode = LabelAutoSizeMode.Horizontal;
        }

        public bool Ignore { get { return true; } }
    }
}
