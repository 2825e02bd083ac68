// Stand-in for DevExpress, which no registry serves: the labels of side-by-side bars.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : SeriesLabelBase, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

    }
}
