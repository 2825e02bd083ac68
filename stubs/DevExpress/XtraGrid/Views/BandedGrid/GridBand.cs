// Stand-in for DevExpress, which no registry serves: a band of a banded grid view: a caption over a group of columns.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        string caption;

        public virtual string Caption
        {
            get { return caption; }
            set { caption = value; }
        }
    }
}
