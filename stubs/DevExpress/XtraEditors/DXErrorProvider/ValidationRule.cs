// Stand-in for DevExpress, which no registry serves: a rule an editor's value must meet; ErrorText is shown when it does not.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }

        public abstract bool Validate(System.Windows.Forms.Control control, object value);
    }
}
