// Stand-in for DevExpress, which no registry serves: the value type of a column or row not bound to a field.
namespace DevExpress.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
