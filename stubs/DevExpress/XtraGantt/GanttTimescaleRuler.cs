// Stand-in for DevExpress, which no registry serves: one time ruler of a Gantt chart: its unit and date format.
namespace DevExpress.XtraGantt
{
    public class GanttTimescaleRuler
    {
        public GanttTimescaleUnit Unit { get; set; }
        public string DisplayFormat { get; set; }
    }
}
