// Stand-in for DevExpress, which no registry serves: a diagram with an argument (X) and a value (Y) axis; Rotated turns the bars horizontal.
namespace DevExpress.XtraCharts
{
    public class XYDiagram : Diagram, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public bool Rotated { get; set; }
        public int LabelsResolveOverlappingMinIndent { get; set; }
    }
}
