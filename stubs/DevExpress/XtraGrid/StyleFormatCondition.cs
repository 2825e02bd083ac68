// Stand-in for DevExpress, which no registry serves: a grid's appearance for cells whose value meets a condition; it keeps what is set.
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
    }
}
