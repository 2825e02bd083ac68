// Stand-in for DevExpress, which no registry serves: which fields of the split task rows the chart reads.
namespace DevExpress.XtraGantt
{
    public class GanttSplitTaskMappings
    {
        public string KeyFieldName { get; set; }
        public string StartDateFieldName { get; set; }
        public string DurationFieldName { get; set; }
    }
}
