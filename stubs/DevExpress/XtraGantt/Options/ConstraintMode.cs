// Stand-in for DevExpress, which no registry serves: which task constraints automatic scheduling honours.
namespace DevExpress.XtraGantt.Options
{
    public enum ConstraintMode
    {
        Default,
        UseFinishConstraint,
        IgnoreFinishConstraint
    }
}
