// Stand-in for DevExpress, which no registry serves: the appearances of navigation bar items by state.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationBarAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
}
