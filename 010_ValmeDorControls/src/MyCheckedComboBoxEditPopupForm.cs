/*
 * A CheckedPopupContainerForm tied to a MyCheckedComboBoxEdit; it adds nothing to the base form
 * and is what that editor's CreatePopupForm returns once a PopupControl is set.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;


namespace ValmeDor.Controls
{
    public class MyCheckedComboBoxEditPopupForm : CheckedPopupContainerForm
    {
        public MyCheckedComboBoxEditPopupForm(MyCheckedComboBoxEdit ownerEdit) : base(ownerEdit)
        {
        }
    }
}
