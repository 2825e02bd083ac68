// Stand-in for DevExpress, which no registry serves: a bar item with a checked state that a click toggles.
namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarBaseButtonItem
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
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
                BindableCheckedChanged?.Invoke(this, System.EventArgs.Empty);
            }
        }
        /// <summary>Checked, for data binding: a change raises BindableCheckedChanged.</summary>
        public bool BindableChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event System.EventHandler BindableCheckedChanged;
        public DevExpress.XtraBars.CheckBoxVisibility CheckBoxVisibility { get; set; }
        /// <summary>Raised when Checked changes.</summary>
        public event ItemClickEventHandler CheckedChanged;
        /// <summary>Raised with CheckedChanged: the item went down (checked) or up.</summary>
        public event ItemClickEventHandler DownChanged;

    }
}
