// Stand-in for DevExpress, which no registry serves: behaviour options of a property grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class PGridOptionsBehavior : VGridOptionsBehavior
    {
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }
}
