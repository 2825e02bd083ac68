using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuabeRa.Word.Variables
{
    /// <summary>
    /// The number format of a page field (PAGE or NUMPAGES).
    /// </summary>
    public class PageNumberControl : XtraUserControl, IFieldParametersDialog
    {
        private readonly ComboBoxEdit formatEdit = new ComboBoxEdit();

        public PageNumberControl(string fieldType)
        {
            FieldType = fieldType;
            Controls.Add(new LabelControl { Text = "Format", Location = new Point(10, 13), AutoSize = true });
            formatEdit.SetBounds(110, 10, 250, 22);
            formatEdit.Properties.Items.AddRange(new object[] { "Arabic", "ROMAN", "roman", "ALPHABETIC", "alphabetic" });
            formatEdit.SelectedIndex = 0;
            Controls.Add(formatEdit);
        }

        public string FieldType { get; }

        public string GenerateFieldParametersString() => "\\* " + formatEdit.Text;
    }
}
