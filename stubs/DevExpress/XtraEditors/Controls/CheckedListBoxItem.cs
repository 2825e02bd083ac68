// Stand-in for DevExpress, which no registry serves: an item of a checked list: a value, its description and its check state.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState = CheckState.Unchecked)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
        }

        public object Value { get; set; }

        string description;

        public string Description
        {
            get { return description ?? System.Convert.ToString(Value); }
            set { description = value; }
        }

        public CheckState CheckState { get; set; }

        public override string ToString() => Description;
    }
}
