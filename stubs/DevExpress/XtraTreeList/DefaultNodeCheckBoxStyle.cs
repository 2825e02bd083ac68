// Stand-in for DevExpress, which no registry serves: how a tree list draws its nodes' check boxes.
namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check,
        Radio
    }
}
