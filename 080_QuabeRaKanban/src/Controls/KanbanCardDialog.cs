using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.Controls
{
    /// <summary>
    /// The details of a card: caption, description, label (one of the board's) and finish date;
    /// OK writes them to the card. OK needs a caption.
    /// </summary>
    public class KanbanCardDialog : XtraUserControl
    {
        private readonly KanbanCard card;
        private readonly TextEdit txtCaption = new TextEdit();
        private readonly MemoEdit txtDescription = new MemoEdit();
        private readonly ComboBoxEdit labelEdit = new ComboBoxEdit();
        private readonly DateTimePicker finishBy = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly SimpleButton btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public KanbanCardDialog(KanbanCard card, KanbanBoard board)
        {
            this.card = card;
            Text = "Card";
            Size = new Size(420, 300);
            AddRow("Caption", txtCaption, 10, 22);
            AddRow("Label", labelEdit, 40, 22);
            AddRow("Finish by", finishBy, 70, 22);
            AddRow("Description", txtDescription, 100, 140);
            btnOk.SetBounds(230, 255, 80, 25);
            btnCancel.SetBounds(320, 255, 80, 25);
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            labelEdit.Properties.Items.AddRange(board.LabelCategories.Select(l => (object)l.Label).ToArray());
            txtCaption.Text = card.Caption;
            txtDescription.Text = card.Description;
            labelEdit.Text = card.Label;
            if (card.FinishBy > DateTimePicker.MinimumDateTime)
                finishBy.Value = card.FinishBy;
            txtCaption.TextChanged += (s, e) => btnOk.Enabled = !string.IsNullOrWhiteSpace(txtCaption.Text);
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
            card.Caption = txtCaption.Text;
            card.Description = txtDescription.Text;
            card.Label = labelEdit.Text;
            card.FinishBy = finishBy.Value.Date;
        }
    }
}
