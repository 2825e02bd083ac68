// Stand-in for DevExpress, which no registry serves: a tree list's filter options; they keep what is set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }
}
