using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Schedule.Interfaces;

namespace QuabeRa.Schedule.Controls
{
    /// <summary>
    /// The options of a schedule project: name, category, start date and description; OK writes
    /// them to the project.
    /// </summary>
    public class ScheduleOptionsDialog : XtraUserControl
    {
        private readonly IScheduleProject project;
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtCategory = new TextEdit();
        private readonly DateTimePicker startDate = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short };
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public ScheduleOptionsDialog(IScheduleProject project)
        {
            this.project = project;
            Text = "Schedule";
            Size = new Size(420, 280);
            AddRow("Name", txtName, 10, 22);
            AddRow("Category", txtCategory, 40, 22);
            AddRow("Start date", startDate, 70, 22);
            AddRow("Description", txtDescription, 100, 100);
            btnOk.SetBounds(230, 215, 80, 25);
            btnCancel.SetBounds(320, 215, 80, 25);
            Controls.AddRange(new Control[] { btnOk, btnCancel });

            txtName.Text = project.Name;
            txtCategory.Text = project.Category;
            startDate.Checked = project.StartDate.HasValue;
            if (project.StartDate.HasValue)
                startDate.Value = project.StartDate.Value;
            txtDescription.Text = project.Description;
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
            project.Name = txtName.Text;
            project.Category = txtCategory.Text;
            project.StartDate = startDate.Checked ? startDate.Value.Date : (DateTime?)null;
            project.Description = txtDescription.Text;
        }
    }
}
