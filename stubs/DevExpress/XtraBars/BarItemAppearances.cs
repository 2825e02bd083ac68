// Stand-in for DevExpress, which no registry serves: the appearance of a bar item in its normal state.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances : StateAppearances
    {
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
