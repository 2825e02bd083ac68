// Stand-in for DevExpress, which no registry serves: docks panels at the sides of its form; panels are docked WinForms panels, an auto-hidden panel is hidden behind a strip the user clicks to show it again.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public AutoHiddenPanelShowMode AutoHiddenPanelShowMode { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();

        /// <summary>The strips that stand for auto-hidden panels, one for each such panel, at the side it was docked.</summary>
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (var panel in RootPanels) panel.Manager = this;
        }

        internal void SetAutoHidden(DockPanel panel, bool hidden)
        {
            var strip = AutoHideContainers.Find(c => c.Panel == panel);
            if (hidden && strip == null && Form != null)
            {
                strip = new AutoHideContainer(panel);
                AutoHideContainers.Add(strip);
                Form.Controls.Add(strip);
            }
            if (strip != null) strip.Visible = hidden;
        }
    }
}
