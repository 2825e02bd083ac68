// Stand-in for DevExpress, which no registry serves: the unit of a Gantt time ruler.
namespace DevExpress.XtraGantt
{
    public enum GanttTimescaleUnit
    {
        Hour,
        Day,
        Week,
        Month,
        Quarter,
        Year
    }
}
