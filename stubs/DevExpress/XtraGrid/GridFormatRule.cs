// Stand-in for DevExpress, which no registry serves: a conditional format of a grid view: the column it applies to and its rule.
namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public string Name { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn ColumnApplyTo { get; set; }
        public DevExpress.XtraEditors.FormatConditionRuleBase Rule { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
