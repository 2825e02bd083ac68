// Stand-in for DevExpress, which no registry serves: the appearances of a field.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldAppearances
    {
        public DevExpress.Utils.AppearanceObject Header { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Value { get; } = new DevExpress.Utils.AppearanceObject();

        public DevExpress.Utils.AppearanceObject Cell { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
