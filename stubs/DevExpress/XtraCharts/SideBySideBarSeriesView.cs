// Stand-in for DevExpress, which no registry serves: bars side by side; ColorEach gives each point its own colour.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : SeriesViewBase, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public bool ColorEach { get; set; }
    }
}
