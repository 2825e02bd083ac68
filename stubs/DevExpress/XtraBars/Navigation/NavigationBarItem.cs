// Stand-in for DevExpress, which no registry serves: an item of an office navigation bar.
using System.ComponentModel;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationBarItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }
}
