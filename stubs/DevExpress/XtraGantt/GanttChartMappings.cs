// Stand-in for DevExpress, which no registry serves: which fields of the task rows the chart reads (name, dates, progress, constraint, duration).
namespace DevExpress.XtraGantt
{
    public class GanttChartMappings
    {
        public string TextFieldName { get; set; }
        public string StartDateFieldName { get; set; } = "StartDate";
        public string FinishDateFieldName { get; set; } = "FinishDate";
        public string BaselineStartDateFieldName { get; set; }
        public string BaselineFinishDateFieldName { get; set; }
        public string InteractionTooltipTextFieldName { get; set; }
        public string ProgressFieldName { get; set; }
        public string ConstraintDateFieldName { get; set; }
        public string ConstraintTypeFieldName { get; set; }
        public string DurationFieldName { get; set; }
    }
}
