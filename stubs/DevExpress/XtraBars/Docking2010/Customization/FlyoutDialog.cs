// Stand-in for DevExpress, which no registry serves: shows a control as a modal dialog over its owner form; the control's buttons end it through their DialogResult.
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public class FlyoutDialog : Form
    {
        public FlyoutDialog(Form owner, Control content, FlyoutProperties properties)
        {
            Owner = owner;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Text = content?.Text;
            if (content != null)
            {
                ClientSize = content.Size;
                content.Dock = DockStyle.Fill;
                Controls.Add(content);
            }
        }

        public static DialogResult Show(Form owner, Control content)
        {
            using (var dialog = new FlyoutDialog(owner, content, new FlyoutProperties()))
            {
                DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                dialog.Controls.Remove(content);
                return result;
            }
        }
    }
}
