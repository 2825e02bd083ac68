// Stand-in for DevExpress, which no registry serves: a modal input box: a prompt above an editor (a text editor
// unless the arguments give one) with OK and Cancel. OK answers the editor's value, any other close null.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            return (string)Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse });
        }

        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            if (args.DefaultResponse != null) editor.EditValue = args.DefaultResponse;
            using (var form = new XtraForm { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 110) })
            {
                var prompt = new LabelControl { Text = args.Prompt, Location = new Point(12, 12), Size = new Size(296, 20) };
                editor.SetBounds(12, 38, 296, 22);
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 74), Size = new Size(75, 25) };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 74), Size = new Size(75, 25) };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = args.DefaultButtonIndex == 1 ? cancel : ok;
                form.CancelButton = cancel;
                form.ActiveControl = editor;
                if (form.ShowDialog() != DialogResult.OK) return null;
                return editor.EditValue;
            }
        }
    }
}
