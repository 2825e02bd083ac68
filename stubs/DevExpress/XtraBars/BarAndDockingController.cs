// Stand-in for DevExpress, which no registry serves: settings shared by the bars of a form, kept as set.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
        }

        public BarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The controller of the bars that name none.</summary>
        public static BarAndDockingController Default { get; } = new BarAndDockingController();

        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public DockingProperties PropertiesDocking { get; } = new DockingProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        public BarAppearancesSet AppearancesBar { get; } = new BarAppearancesSet();
        public DockingAppearancesSet AppearancesDocking { get; } = new DockingAppearancesSet();
        public DocumentManagerAppearancesSet AppearancesDocumentManager { get; } = new DocumentManagerAppearancesSet();
    }
}
