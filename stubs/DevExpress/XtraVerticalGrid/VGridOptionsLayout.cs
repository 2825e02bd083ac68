// Stand-in for DevExpress, which no registry serves: layout-saving options of a vertical grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsLayout
    {
        public bool StoreAppearance { get; set; }
    }
}
