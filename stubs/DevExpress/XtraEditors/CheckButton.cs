// Stand-in for DevExpress, which no registry serves: a button that stays pressed: a click toggles Checked; buttons of one parent that share a GroupIndex (0 or more) act as one choice, so checking one unchecks the others.
using System;

namespace DevExpress.XtraEditors
{
    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public int GroupIndex { get; set; } = -1;

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (System.Windows.Forms.Control control in Parent.Controls)
                        if (control != this && control is CheckButton other && other.GroupIndex == GroupIndex) other.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            // In a group the checked button stays checked; a lone button toggles.
            if (GroupIndex < 0) Checked = !Checked;
            else Checked = true;
            base.OnClick(e);
        }
    }
}
