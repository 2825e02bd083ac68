// Stand-in for DevExpress, which no registry serves: the appearances of a tab page, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }
}
