using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Variables
{
    /// <summary>
    /// The name of a document variable; an empty name gives the empty field code.
    /// </summary>
    public class DocVariableControl : XtraUserControl, IFieldParametersDialog
    {
        private readonly TextEdit txtName = new TextEdit();

        public DocVariableControl()
        {
            Controls.Add(new LabelControl { Text = "Variable name", Location = new Point(10, 13), AutoSize = true });
            txtName.SetBounds(110, 10, 250, 22);
            Controls.Add(txtName);
        }

        public string GenerateFieldParametersString()
        {
            return string.IsNullOrWhiteSpace(txtName.Text) ? DocumentVariableViewModel.EmptyFieldCode : "\"" + txtName.Text.Trim() + "\"";
        }
    }
}
