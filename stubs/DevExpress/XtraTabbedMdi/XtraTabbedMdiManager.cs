// Stand-in for DevExpress, which no registry serves: shows the MDI children of a form as tabs; here the MDI children stay as WinForms shows them, and the tab paint style is kept as named.
using System.ComponentModel;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public System.Windows.Forms.Form MdiParent { get; set; }

        /// <summary>The name of the tab paint style that goes with a bar paint style.</summary>
        protected virtual string GetTabPaintStyleName(string barPaintStyleName)
        {
            return barPaintStyleName;
        }

        /// <summary>The tab paint style in use.</summary>
        public string TabPaintStyleName => GetTabPaintStyleName("Default");
    }
}
