using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    /// <summary>
    /// A form listing objects in a grid (editable unless read only), with the selected one's
    /// values below; the base of the program's plain list dialogs.
    /// </summary>
    public class ViewModelGridForm : XtraForm
    {
        protected readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill };
        protected readonly FlowLayoutPanel ButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

        public ViewModelGridForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 500;
            Controls.Add(Grid);
            Controls.Add(ButtonPanel);
            AddButton("Close", (s, e) => Close());
        }

        protected Button AddButton(string text, System.EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            ButtonPanel.Controls.Add(button);
            return button;
        }
    }
}
