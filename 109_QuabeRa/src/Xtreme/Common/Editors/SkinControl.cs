/*
 * A button editor whose text holds a skin name. Every key press is marked handled, so the user
 * cannot type into it. The text changes only through the button, which opens a SkinSelectionForm
 * preset to the current text and writes the chosen skin back only when the dialog returns OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Xtreme.Common.Forms;
using System.Windows.Forms;

namespace QuabeRa.Xtreme.Common.Editors
{
    public class SkinControl : ButtonEdit
    {
        public SkinControl()
        {
            ButtonClick += SoftwareSkinEditor_ButtonClick;
            KeyPress += SoftwareSkinEditor_KeyPress;
        }

        private void SoftwareSkinEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void SoftwareSkinEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (SkinSelectionForm form = new SkinSelectionForm())
            {
                form.SelectedSkin = Text;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Text = form.SelectedSkin;
                }
            }
        }
    }
}
