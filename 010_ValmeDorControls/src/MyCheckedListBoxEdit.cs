/*
 * Checked list box with a "(Select All)" entry at index 0, added at run time but not in design
 * mode. Checking or unchecking that entry sets every item the same way. Each other check change
 * sets the entry to Checked, Unchecked or Indeterminate from the state of the remaining items. The
 * handler relies on the entry staying at index 0.
 */
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.Controls
{
    /// <summary>
    /// Represents a check list box with a select all option.
    /// </summary>
    /// <seealso cref="DevExpress.XtraEditors.CheckedListBoxControl" />
    [ToolboxItem(true)]
    public class MyCheckedListBoxEdit : CheckedListBoxControl
    {

        public MyCheckedListBoxEdit()
        {
            if (DesignTimeTools.IsDesignMode)
            {
                return;
            }

            // Index 0 is reserved for the Select All entry; later items must be added after it.
            Items.Add(new SelectAllCheckedListBoxItem(), false);
            ItemCheck += List_ItemCheck;
        }

        private void List_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CheckedListBoxItem item = Items[e.Index];
            if (item.Value is SelectAllCheckedListBoxItem)
            {
                // All items will trigger this handler, thus should be unbinded here. Rebind it afterwards. 
                ItemCheck -= List_ItemCheck;
                if (e.State == CheckState.Checked)
                {
                    CheckAll();
                }
                else if (e.State == CheckState.Unchecked)
                {
                    UnCheckAll();
                }

                ItemCheck += List_ItemCheck;
                return;
            }

            // Example: two of three items checked gives Indeterminate. With no items besides
            // Select All, both tests hold for the empty set and Checked wins.
            if (IsAllChecked())
            {
                Items[0].CheckState = CheckState.Checked;
            }
            else if (IsAllUnchecked())
            {
                Items[0].CheckState = CheckState.Unchecked;
            }
            else
            {
                Items[0].CheckState = CheckState.Indeterminate;
            }
        }

        private bool IsAllChecked()
        {
            return Items.Where(x => !(x.Value is SelectAllCheckedListBoxItem)).All(x => x.CheckState == CheckState.Checked);
        }

        private bool IsAllUnchecked()
        {
            return Items.Where(x => !(x.Value is SelectAllCheckedListBoxItem)).All(x => x.CheckState == CheckState.Unchecked);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler before the base class disposes the control.
            ItemCheck -= List_ItemCheck;
            base.Dispose(disposing);
        }

    }


    /// <summary>
    /// Marker value for the Select All row, recognized by its type; ToString supplies the text
    /// shown in the list.
    /// </summary>
    public class SelectAllCheckedListBoxItem
    {
        public override string ToString()
        {
            return "(Select All)";
        }
    }
}
