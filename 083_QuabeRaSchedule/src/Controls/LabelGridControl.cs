using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Data.Events;
using QuabeRa.Office.Schedule;
using QuabeRa.Utils.Events;

namespace QuabeRa.Schedule.Controls
{
    /// <summary>
    /// The labels of a schedule project: a new label takes the next free id and is saved at once,
    /// a removed one is deleted; the schedule in view hears of both through the event publisher.
    /// A name the scheduler already shows (in any case) is not added twice.
    /// </summary>
    public class LabelGridControl : XtraUserControl
    {
        private readonly ListBoxControl labelList = new ListBoxControl();
        private readonly TextEdit txtName = new TextEdit();
        private readonly ColorDialog colorDialog = new ColorDialog();
        private readonly SimpleButton btnColor = new SimpleButton { Text = "Colour" };
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "Add" };
        private readonly SimpleButton btnRemove = new SimpleButton { Text = "Remove" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.OK };
        private XPCollection<ScheduleLabelObject> labels;
        private List<string> currentNames;
        private Color color = Color.White;

        public LabelGridControl()
        {
            Text = "Labels";
            Size = new Size(420, 320);
            labelList.SetBounds(10, 10, 300, 230);
            txtName.SetBounds(10, 250, 210, 22);
            btnColor.SetBounds(230, 250, 80, 25);
            btnAdd.SetBounds(320, 250, 80, 25);
            btnRemove.SetBounds(320, 10, 80, 25);
            btnClose.SetBounds(320, 285, 80, 25);
            Controls.AddRange(new Control[] { labelList, txtName, btnColor, btnAdd, btnRemove, btnClose });
            labelList.DisplayMember = nameof(ScheduleLabelObject.Name);
            btnColor.Click += (s, e) =>
            {
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                    color = colorDialog.Color;
            };
            btnAdd.Click += (s, e) => AddLabel(txtName.Text, color);
            btnRemove.Click += (s, e) => RemoveLabel(labelList.SelectedItem as ScheduleLabelObject);
        }

        public void Initialize(XPCollection<ScheduleLabelObject> labels, List<string> currentNames)
        {
            this.labels = labels;
            this.currentNames = currentNames;
            ShowLabels();
        }

        private void ShowLabels()
        {
            labelList.DataSource = labels.OrderBy(l => l.LabelID).ToList();
        }

        public void AddLabel(string name, Color labelColor)
        {
            if (string.IsNullOrWhiteSpace(name) || currentNames.Contains(name.ToLower()))
                return;
            var label = new ScheduleLabelObject(labels.Session)
            {
                Name = name,
                Color = labelColor.ToArgb(),
                LabelID = labels.Count == 0 ? 1 : labels.Max(l => l.LabelID) + 1
            };
            labels.Add(label);
            EventPublisher.SendEvent(new BeforeSaveEvent(label, true));
            label.SaveChanges(true);
            currentNames.Add(name.ToLower());
            txtName.Text = string.Empty;
            ShowLabels();
        }

        private void RemoveLabel(ScheduleLabelObject label)
        {
            if (label == null)
                return;
            EventPublisher.SendEvent(new DeleteObjectEvent(label));
            currentNames.Remove(label.Name.ToLower());
            labels.Remove(label);
            label.DeleteObject();
            ShowLabels();
        }
    }
}
