// Stand-in for DevExpress, which no registry serves: a single-line text editor; under a Numeric mask only a number is typed.
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        static TextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>
        /// Under a Numeric mask the keys that make no number are refused: digits, the minus sign and,
        /// unless the mask has no decimals ("n0"), the decimal separator get through.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                var format = NumberFormatInfo.CurrentInfo;
                string key = e.KeyChar.ToString();
                string mask = Properties.Mask.EditMask;
                bool decimals = mask.Length > 0 && char.IsLetter(mask[0]) ? mask.Substring(1) != "0" : mask.Contains(".");
                e.Handled = key != format.NegativeSign && !(decimals && key == format.NumberDecimalSeparator);
            }
            base.OnKeyPress(e);
        }
    }
}
