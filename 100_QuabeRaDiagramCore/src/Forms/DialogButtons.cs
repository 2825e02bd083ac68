using System.Windows.Forms;

namespace QuabeRa.Diagram.Core.Forms
{
    /// <summary>
    /// The OK and Cancel buttons at the foot of the diagram editors' dialogs.
    /// </summary>
    internal static class DialogButtons
    {
        public static Control Create(Form form)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.Add(cancel);
            panel.Controls.Add(ok);
            if (form != null)
            {
                form.AcceptButton = ok;
                form.CancelButton = cancel;
            }
            return panel;
        }
    }
}
