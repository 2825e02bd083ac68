using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Kanban.BusinessObjects;

namespace QuabeRa.Kanban.Controls
{
    /// <summary>
    /// The name, category and description of a project's main board; OK writes them to the board.
    /// OK needs a name.
    /// </summary>
    public class MainProjectDialog : XtraUserControl
    {
        private readonly MainKanbanBoard board;
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtCategory = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };

        public MainProjectDialog(MainKanbanBoard board)
        {
            this.board = board;
            Text = "Project";
            Size = new Size(420, 230);
            AddRow("Name", txtName, 10, 22);
            AddRow("Category", txtCategory, 40, 22);
            AddRow("Description", txtDescription, 70, 100);
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOk.SetBounds(230, 185, 80, 25);
            btnCancel.SetBounds(320, 185, 80, 25);
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            txtName.Text = board.Name;
            txtCategory.Text = board.Category;
            txtDescription.Text = board.Description;
            btnOk.Enabled = !string.IsNullOrWhiteSpace(txtName.Text);
            txtName.TextChanged += (s, e) => btnOk.Enabled = !string.IsNullOrWhiteSpace(txtName.Text);
            btnOk.Click += BtnOk_Click;
        }

        private void AddRow(string caption, Control editor, int top, int height)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            editor.SetBounds(90, top, 310, height);
            Controls.Add(editor);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            board.Name = txtName.Text;
            board.Category = txtCategory.Text;
            board.Description = txtDescription.Text;
        }
    }
}
