// Stand-in for DevExpress, which no registry serves: which fields of the dependency rows the chart reads.
namespace DevExpress.XtraGantt
{
    public class GanttDependencyMappings
    {
        public string PredecessorFieldName { get; set; }
        public string SuccessorFieldName { get; set; }
        public string TypeFieldName { get; set; }
        public string LagFieldName { get; set; }
    }
}
