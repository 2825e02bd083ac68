using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Controls
{
    /// <summary>
    /// A board's name, category, description, labels and statuses (columns). The label and
    /// status lists given to it are edited in place: a name typed below a list is added to it, the
    /// selected entry is removed with Delete. OK needs a name.
    /// </summary>
    public class KanbanProjectDialog : XtraUserControl
    {
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtCategory = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly ListBoxControl labelList = new ListBoxControl();
        private readonly ListBoxControl statusList = new ListBoxControl();
        private readonly TextEdit txtLabel = new TextEdit();
        private readonly TextEdit txtStatus = new TextEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private KanbanLabelCollection labels;
        private KanbanStatusCollection statuses;

        public KanbanProjectDialog()
        {
            Text = "Board";
            Size = new Size(460, 420);
            AddRow("Name", txtName, 10, 22);
            AddRow("Category", txtCategory, 40, 22);
            AddRow("Description", txtDescription, 70, 60);
            Controls.Add(new LabelControl { Text = "Labels", Location = new Point(10, 140), AutoSize = true });
            labelList.SetBounds(10, 160, 210, 150);
            txtLabel.SetBounds(10, 315, 210, 22);
            Controls.Add(new LabelControl { Text = "Statuses", Location = new Point(230, 140), AutoSize = true });
            statusList.SetBounds(230, 160, 210, 150);
            txtStatus.SetBounds(230, 315, 210, 22);
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOk.SetBounds(270, 380, 80, 25);
            btnCancel.SetBounds(360, 380, 80, 25);
            Controls.AddRange(new Control[] { labelList, txtLabel, statusList, txtStatus, btnOk, btnCancel });
            txtName.TextChanged += (s, e) => btnOk.Enabled = !string.IsNullOrWhiteSpace(txtName.Text);
            txtLabel.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(txtLabel.Text) && labels.All(l => l.Label != txtLabel.Text))
                {
                    labels.Add(new KanbanLabel { Label = txtLabel.Text, Color = Color.Transparent });
                    txtLabel.Text = string.Empty;
                }
            };
            txtStatus.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(txtStatus.Text) && statuses.All(c => c.Name != txtStatus.Text))
                {
                    statuses.Add(new KanbanStatus { Name = txtStatus.Text });
                    txtStatus.Text = string.Empty;
                }
            };
            labelList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && labelList.SelectedItem is KanbanLabel label)
                    labels.Remove(label);
            };
            statusList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && statusList.SelectedItem is KanbanStatus status && statuses.Count > 1)
                    statuses.Remove(status);
            };
        }

        private void AddRow(string caption, Control editor, int top, int height)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            editor.SetBounds(90, top, 350, height);
            Controls.Add(editor);
        }

        public string ProjectName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; btnOk.Enabled = !string.IsNullOrWhiteSpace(value); }
        }

        public string ProjectCategory
        {
            get { return txtCategory.Text; }
            set { txtCategory.Text = value; }
        }

        public string ProjectDescription
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        public KanbanLabelCollection Labels
        {
            get { return labels; }
            set { labels = value; labelList.DisplayMember = nameof(KanbanLabel.Label); labelList.DataSource = value; }
        }

        public KanbanStatusCollection Status
        {
            get { return statuses; }
            set { statuses = value; statusList.DisplayMember = nameof(KanbanStatus.Name); statusList.DataSource = value; }
        }
    }
}
