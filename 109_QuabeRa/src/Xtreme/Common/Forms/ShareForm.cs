using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Xtreme.Common.Forms
{
    /// <summary>
    /// The sharing window: shows a branding editor (AddControl) with OK and Cancel; the editor changes its object directly.
    /// </summary>
    public class ShareForm : XtraForm
    {
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };

        public ShareForm()
        {
            Text = "Share";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 460);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(content);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public void AddControl(Control control)
        {
            control.Dock = DockStyle.Fill;
            content.Controls.Add(control);
        }
    }
}
