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
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public string ToolTip { get; set; }
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public int RowCount { get; set; } = 1;
    }
}
