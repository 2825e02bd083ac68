// Stand-in for DevExpress, which no registry serves: the main time ruler of a Gantt chart: its unit, its bounds and how many units it shows.
namespace DevExpress.XtraGantt.Options
{
    public class GanttControlOptionsMainTimeRuler
    {
        public GanttTimescaleUnit Unit { get; set; } = GanttTimescaleUnit.Day;
        public GanttTimescaleUnit MinUnit { get; set; } = GanttTimescaleUnit.Hour;
        public GanttTimescaleUnit MaxUnit { get; set; } = GanttTimescaleUnit.Year;
        public int Count { get; set; } = 1;
    }
}
