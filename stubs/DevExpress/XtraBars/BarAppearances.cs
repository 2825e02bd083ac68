// Stand-in for DevExpress, which no registry serves: the appearances of a tool bar, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
