// Stand-in for DevExpress, which no registry serves: the appearances of a vertical grid's parts.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridAppearanceCollection
    {
        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject RecordValue { get; } = new AppearanceObject();
        public AppearanceObject Category { get; } = new AppearanceObject();

        public AppearanceObject ReadOnlyRecordValue { get; } = new AppearanceObject();

        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRecord { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject PressedRow { get; } = new AppearanceObject();
    }
}
