/*
 * Button editor for choosing a skin name. Typing is suppressed, so the only way to change Text is
 * the selection dialog that the button opens.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Editors
{
    public class SkinEditor : ButtonEdit
    {
        #region constructor
        public SkinEditor()
        {
            ButtonClick += SoftwareSkinEditor_ButtonClick;
            KeyPress += SoftwareSkinEditor_KeyPress;
        }
        #endregion

        #region events
        private void SoftwareSkinEditor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Swallows every typed character so that free text cannot bypass the dialog.
            e.Handled = true;
        }

        private void SoftwareSkinEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var form = new SkinSelectionForm())
            {
                // Seeds the dialog with the current value; if the dialog is cancelled, Text stays
                // unchanged.
                form.SelectedSkin = Text;
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Text = form.SelectedSkin;
                }
            }
        }

        #endregion
    }
}
