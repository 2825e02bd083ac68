// Stand-in for DevExpress, which no registry serves: when a validation provider checks its editors.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode
    {
        Default,
        Auto,
        Manual
    }
}
