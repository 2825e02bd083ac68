// Stand-in for DevExpress, which no registry serves: a vertical grid row's options, kept as set.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;
    }
}
