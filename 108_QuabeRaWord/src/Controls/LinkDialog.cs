using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Controls
{
    /// <summary>
    /// Dialog content (shown through the view model's dialog service) that edits a web link (a page link, a card link ...): its Caption, Link and
    /// Description are bound to the dialog's fields, so OK leaves the edits on the link.
    /// </summary>
    public class LinkDialog : XtraUserControl
    {
        public LinkDialog(object link)
        {
            Text = "Link";
            Size = new System.Drawing.Size(420, 220);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddField(table, "Caption", link, "Caption", false);
            AddField(table, "Link", link, "Link", false);
            AddField(table, "Description", link, "Description", true);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(table);
            Controls.Add(buttons);
        }

        private static void AddField(TableLayoutPanel table, string caption, object link, string member, bool multiline)
        {
            var label = new LabelControl { Text = caption };
            var edit = multiline ? new MemoEdit { Dock = DockStyle.Fill, Height = 80 } : new TextEdit { Dock = DockStyle.Fill };
            edit.DataBindings.Add("Text", link, member, true, DataSourceUpdateMode.OnPropertyChanged);
            table.Controls.Add(label);
            table.Controls.Add(edit);
        }
    }
}
