// Stand-in for DevExpress, which no registry serves: one property a collection is sorted by.
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty()
        {
        }

        public SortProperty(string propertyName, SortingDirection direction)
            : this(new OperandProperty(propertyName), direction)
        {
        }

        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }

        public CriteriaOperator Property { get; set; }

        public SortingDirection Direction { get; set; }
    }
}
