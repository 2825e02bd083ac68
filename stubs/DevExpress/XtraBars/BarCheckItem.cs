// Stand-in for DevExpress, which no registry serves: a bar item with a checked state that a click toggles.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        public BarCheckItem()
        {
            ItemClick += (sender, e) => Checked = !Checked;
        }

        bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }
        public bool BindableChecked { get; set; }
        public DevExpress.XtraBars.CheckBoxVisibility CheckBoxVisibility { get; set; }
        /// <summary>Raised when Checked changes.</summary>
        public event ItemClickEventHandler CheckedChanged;

        public System.Windows.Forms.ControlBindingsCollection DataBindings => bindable.DataBindings;
        readonly BindableItem bindable = new BindableItem();
    }
}
