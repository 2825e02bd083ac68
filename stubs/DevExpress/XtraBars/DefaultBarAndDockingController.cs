// Stand-in for DevExpress, which no registry serves: the bar and docking controller that controls use by default.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController()
        {
        }

        public DefaultBarAndDockingController(IContainer container)
        {
            container?.Add(this);
        }

        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }
}
