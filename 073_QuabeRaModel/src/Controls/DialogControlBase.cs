using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Model.Controls
{
    /// <summary>
    /// The designers' dialogs, which the view models show through ShowDialog: captioned fields
    /// over OK and Cancel. OK keeps the dialog open while Apply refuses the input.
    /// </summary>
    public class DialogControlBase : XtraUserControl
    {
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };

        public DialogControlBase()
        {
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Name = "ok" };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Name = "cancel" };
            ok.Click += (sender, e) =>
            {
                if (!Apply() && ParentForm != null)
                    ParentForm.DialogResult = DialogResult.None;
            };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(fields);
            Controls.Add(buttons);
            Size = new Size(460, 320);
        }

        /// <summary>
        /// A captioned editor; the editor's name is the caption without spaces.
        /// </summary>
        protected T AddField<T>(string caption, T editor) where T : Control
        {
            editor.Dock = DockStyle.Fill;
            editor.Name = caption.Replace(" ", string.Empty);
            fields.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            fields.Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// A control that fills the rest of the dialog under the fields.
        /// </summary>
        protected void AddBody(Control body)
        {
            body.Dock = DockStyle.Fill;
            fields.Controls.Add(body);
            fields.SetColumnSpan(body, 2);
        }

        /// <summary>
        /// Writes the input back; false, after telling why, keeps the dialog open.
        /// </summary>
        protected virtual bool Apply()
        {
            return true;
        }

        protected static bool Refuse(string message)
        {
            XtraMessageBox.Show(message, "Input");
            return false;
        }
    }
}
