using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Variables
{
    /// <summary>
    /// The date and time format of a date field (CREATEDATE, DATE, TIME).
    /// </summary>
    public class CreateDateControl : XtraUserControl, IFieldParametersDialog
    {
        private readonly ComboBoxEdit formatEdit = new ComboBoxEdit();

        public CreateDateControl()
        {
            Controls.Add(new LabelControl { Text = "Format", Location = new Point(10, 13), AutoSize = true });
            formatEdit.SetBounds(110, 10, 250, 22);
            formatEdit.Properties.Items.AddRange(new object[] { "dd/MM/yyyy", "MM/dd/yyyy", "yyyy-MM-dd", "dddd, MMMM d, yyyy", "HH:mm", "h:mm AM/PM" });
            formatEdit.SelectedIndex = 0;
            Controls.Add(formatEdit);
        }

        public string GenerateFieldParametersString() => "\\@ \"" + formatEdit.Text + "\"";
    }
}
