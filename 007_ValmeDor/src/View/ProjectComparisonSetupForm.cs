using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValmeDor.View
{
    /// <summary>
    /// Chooses the project files to compare: one required, one optional (the open project when
    /// left empty).
    /// </summary>
    public class ProjectComparisonSetupForm : XtraForm
    {
        private readonly TextBox _requiredEdit = new TextBox { Width = 400 };
        private readonly TextBox _optionalEdit = new TextBox { Width = 400 };

        public ProjectComparisonSetupForm()
        {
            Text = "Project Comparison";
            StartPosition = FormStartPosition.CenterParent;
            Width = 560;
            Height = 200;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            AddFileRow(layout, "Project file", _requiredEdit);
            AddFileRow(layout, "Compare with (optional)", _optionalEdit);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += (s, e) =>
            {
                FileNameRequired = string.IsNullOrWhiteSpace(_requiredEdit.Text) ? null : _requiredEdit.Text;
                FileNameOptional = string.IsNullOrWhiteSpace(_optionalEdit.Text) ? null : _optionalEdit.Text;
                Close();
            };
            layout.Controls.Add(ok);
            AcceptButton = ok;
            Controls.Add(layout);
        }

        public string FileNameRequired { get; private set; }
        public string FileNameOptional { get; private set; }

        private static void AddFileRow(TableLayoutPanel layout, string caption, TextBox edit)
        {
            var browse = new Button { Text = "..." };
            browse.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = "Optimizer Files (.eo)|*.eo|All Files (*.*)|*.*" })
                    if (dialog.ShowDialog() == DialogResult.OK)
                        edit.Text = dialog.FileName;
            };
            layout.Controls.Add(new Label { Text = caption, AutoSize = true });
            layout.Controls.Add(edit);
            layout.Controls.Add(browse);
        }
    }
}
