// Stand-in for DevExpress, which no registry serves: a bar item with a checked state that a click toggles.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        public BarCheckItem()
        {
            ItemClick += (sender, e) => Checked = !Checked;
        }

        public bool Checked { get; set; }
        public bool BindableChecked { get; set; }
        public DevExpress.XtraBars.CheckBoxVisibility CheckBoxVisibility { get; set; }
    }
}
