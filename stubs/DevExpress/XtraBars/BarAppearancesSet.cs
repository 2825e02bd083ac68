// Stand-in for DevExpress, which no registry serves: the appearances a bar and docking controller gives bars, dock panels and documents, kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarAppearancesSet
    {
        public BarAppearances BarAppearance { get; } = new BarAppearances();
    }

    public class DockingAppearancesSet
    {
        public AppearanceObject PanelCaption { get; } = new AppearanceObject();
        public AppearanceObject PanelCaptionActive { get; } = new AppearanceObject();
    }

    public class DocumentManagerAppearancesSet
    {
        public AppearanceObject View { get; } = new AppearanceObject();
    }
}
