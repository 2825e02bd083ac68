// Stand-in for DevExpress, which no registry serves: an element of a navigation pane (category, item, sub-item) that keeps its name, caption and tag.
using System.ComponentModel;

namespace DevExpress.XtraBars.Navigation
{
    public class NavElement : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
    }
}
