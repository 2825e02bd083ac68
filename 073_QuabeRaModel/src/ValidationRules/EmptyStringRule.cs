/*
 * Validation rule that passes only a non-empty string; null and non-string values fail, while
 * whitespace-only text passes.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace QuabeRa.Model.ValidationRules
{
    public class EmptyStringRule : ValidationRule
    {
        public override bool Validate(Control control, object value)
        {
            string content = value as string;
            if (content == null || string.IsNullOrEmpty(content))
                return false;
            return true;
        }
    }
}
