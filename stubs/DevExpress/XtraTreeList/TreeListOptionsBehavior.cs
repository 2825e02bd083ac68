// Stand-in for DevExpress, which no registry serves: behaviour options of a tree list, kept as set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ResizeNodes { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowExpandAnimation { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool AutoChangeParent { get; set; } = true;
    }
}
