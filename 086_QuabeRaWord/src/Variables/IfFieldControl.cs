using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Variables
{
    /// <summary>
    /// The condition of an IF field and the texts it shows when true and when false.
    /// </summary>
    public class IfFieldControl : XtraUserControl, IFieldParametersDialog
    {
        private readonly TextEdit txtLeft = new TextEdit();
        private readonly ComboBoxEdit operatorEdit = new ComboBoxEdit();
        private readonly TextEdit txtRight = new TextEdit();
        private readonly TextEdit txtTrue = new TextEdit();
        private readonly TextEdit txtFalse = new TextEdit();

        public IfFieldControl()
        {
            operatorEdit.Properties.Items.AddRange(new object[] { "=", "<>", "<", "<=", ">", ">=" });
            operatorEdit.SelectedIndex = 0;
            AddRow("Expression", txtLeft, 10);
            AddRow("Operator", operatorEdit, 40);
            AddRow("Compare to", txtRight, 70);
            AddRow("True text", txtTrue, 100);
            AddRow("False text", txtFalse, 130);
        }

        private void AddRow(string caption, Control editor, int top)
        {
            Controls.Add(new LabelControl { Text = caption, Location = new Point(10, top + 3), AutoSize = true });
            editor.SetBounds(110, top, 250, 22);
            Controls.Add(editor);
        }

        public string GenerateFieldParametersString()
        {
            return txtLeft.Text + " " + operatorEdit.Text + " \"" + txtRight.Text + "\" \"" + txtTrue.Text + "\" \"" + txtFalse.Text + "\"";
        }
    }
}
