/*
 * A button editor whose text cannot be typed: every key press is marked handled, and its button
 * click does nothing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using QuabeRa.Core.Enums;

namespace QuabeRa.Model.Editors
{
    public class RestScriptEditor : ButtonEdit
    {
        public RestScriptEditor()
        {
            ButtonClick += SoftwareSkinEditor_ButtonClick;
            KeyPress += SoftwareSkinEditor_KeyPress;
        }
        void SoftwareSkinEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        void SoftwareSkinEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }
    }

}
