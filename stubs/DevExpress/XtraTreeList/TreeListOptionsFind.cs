// Stand-in for DevExpress, which no registry serves: whether a tree list lets its find panel be shown, kept as set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }
}
