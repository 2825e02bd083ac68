// Stand-in for DevExpress, which no registry serves: how the operands of a group combine.
namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType
    {
        And,
        Or
    }
}
