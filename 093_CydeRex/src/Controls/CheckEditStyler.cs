/*
 * Walks a control tree from a given parent and gives each CheckEdit found a bold font when it is
 * checked and the normal font when it is not. Nested containers are handled by recursion, and the
 * bold font is derived from the normal one in the font-taking constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace CydeRex.Controls
{
    public class CheckEditStyler
    {
        private Font _boldFont;
        private Font _normalFont;

        public Font NormalFont
        {
            get { return _normalFont; }
            set { _normalFont = value; }
        }

        public CheckEditStyler() {}

        public CheckEditStyler(Font normalFont)
        {
            _normalFont = normalFont;
            // The bold variant is built once from the supplied font, so every checked box shares
            // this one Font instance.
            _boldFont = new Font(_normalFont, FontStyle.Bold);
        }

        public void SetAllChildrenAppearance(Control parent)
        {
            foreach ( Control child in parent.Controls)
            {
                if (child is CheckEdit)
                {
                    var chkEdit = child as CheckEdit;

                    // The Equals checks skip assignment when the font already matches, so only
                    // boxes whose state changed get a new Appearance font.
                    if (chkEdit.Checked && !chkEdit.Properties.Appearance.Font.Equals(_boldFont))
                        chkEdit.Properties.Appearance.Font = _boldFont;
                    else if (!chkEdit.Checked && !chkEdit.Properties.Appearance.Font.Equals(_normalFont))
                        chkEdit.Properties.Appearance.Font = _normalFont;
                }

                // Recursing into any control with children reaches check boxes inside panels,
                // group boxes and other containers.
                if (child.HasChildren )
                    SetAllChildrenAppearance(child);
            }
        }
    }
}
