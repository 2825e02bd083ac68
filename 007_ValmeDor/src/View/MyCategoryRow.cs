using DevExpress.XtraVerticalGrid.Rows;

namespace ValmeDor.View
{
    /// <summary>
    /// A category row of the output grids, made with its caption.
    /// </summary>
    public class MyCategoryRow : CategoryRow
    {
        public MyCategoryRow(string caption) : base(caption)
        {
            Name = "category" + caption?.Replace(" ", "");
            Tag = caption;
        }
    }
}
