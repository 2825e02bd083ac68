// Stand-in for DevExpress, which no registry serves: when a grid's find panel searches.
namespace DevExpress.XtraEditors
{
    public enum FindMode
    {
        Default,
        Always,
        FindClick
    }
}
