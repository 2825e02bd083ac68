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

        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
