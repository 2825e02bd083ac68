// Stand-in for DevExpress, which no registry serves: how a column's auto-filter row cell compares.
namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition
    {
        Default,
        Like,
        Equals,
        Contains,
        BeginsWith,
        EndsWith,
        DoesNotContain,
        DoesNotEqual,
        Greater,
        GreaterOrEqual,
        Less,
        LessOrEqual
    }
}
