// Stand-in for DevExpress, which no registry serves: joins a Gantt control's ribbon items to the control and the ribbon; it keeps what is set.
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraGantt.Ribbon
{
    public class GanttBarController : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public RibbonControl RibbonControl { get; set; }
        public GanttControl Control { get; set; }
    }
}
