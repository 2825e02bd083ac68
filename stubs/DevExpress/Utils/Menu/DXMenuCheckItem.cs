// Stand-in for DevExpress, which no registry serves: a menu item with a check mark.
using System;

namespace DevExpress.Utils.Menu
{
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem()
        {
        }

        public DXMenuCheckItem(string caption, bool check) : base(caption)
        {
            Checked = check;
        }

        public DXMenuCheckItem(string caption, bool check, System.Drawing.Image image, EventHandler checkedChanged) : this(caption, check)
        {
            Image = image;
            if (checkedChanged != null) CheckedChanged += checkedChanged;
        }

        private bool _checked;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;
    }
}
