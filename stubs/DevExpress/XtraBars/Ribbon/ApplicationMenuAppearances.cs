// Stand-in for DevExpress, which no registry serves: the appearances of an application menu, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenuAppearances
    {
        public BarItemAppearances AppearanceMenu { get; } = new BarItemAppearances();
        public AppearanceObject SideStrip { get; } = new AppearanceObject();
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
    }
}
