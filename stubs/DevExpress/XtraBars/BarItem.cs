// Stand-in for DevExpress, which no registry serves: a command of a bar or menu; PerformClick raises ItemClick.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public bool Enabled { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }
}
