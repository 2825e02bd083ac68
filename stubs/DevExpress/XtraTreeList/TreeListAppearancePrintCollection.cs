// Stand-in for DevExpress, which no registry serves: the appearances a tree list prints its parts with, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearancePrintCollection
    {
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Lines { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
}
