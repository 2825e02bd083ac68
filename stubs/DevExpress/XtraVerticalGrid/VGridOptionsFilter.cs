// Stand-in for DevExpress, which no registry serves: filter options of a vertical grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
}
