// Stand-in for DevExpress, which no registry serves: which context menus a tree list offers (the stand-in offers none); they keep what is set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
}
