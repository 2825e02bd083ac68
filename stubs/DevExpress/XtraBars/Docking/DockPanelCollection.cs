// Stand-in for DevExpress, which no registry serves: the dock panels of a manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels)
        {
            foreach (var panel in panels) Add(panel);
        }
    }
}
