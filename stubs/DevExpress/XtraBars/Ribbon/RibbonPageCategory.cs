// Stand-in for DevExpress, which no registry serves: a named category of contextual ribbon pages.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategory : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }
}
