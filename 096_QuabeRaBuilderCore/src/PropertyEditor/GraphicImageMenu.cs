/*
 * Replaces the picture menu's load and save commands with file dialogs. Loading reads the chosen
 * file, puts it into the owner through PasteImage and then raises Image_Loaded. Saving writes the
 * owner's current image to the chosen path, finding the owner through the menu's Tag.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Menu;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class GraphicImageMenu : PictureMenu
    {
        public event EventHandler Image_Loaded;
        /// <summary>
        /// Each dialog is made once per menu and reused, so its filter and its last chosen file
        /// persist between clicks.
        /// </summary>
        private OpenFileDialog openDialog = new OpenFileDialog();
        private SaveFileDialog saveDialog = new SaveFileDialog();
        public GraphicImageMenu(IPictureMenu menuControl)
            : base(menuControl)
        {
            openDialog.Filter = "Image Files|*.png;*.bmp;*.jpg;*.gif";
            saveDialog.Filter = "PNG(*.png)|*.png|GIF(*.gif)|*.gif|JPG(*.jpg)|*.jpg|BMP(*.bmp)|*.bmp";
        }

        protected override void OnClickedLoad(object sender, EventArgs e)
        {
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(openDialog.FileName))
                {

                    // The event fires only after the image has been pasted, so handlers see the
                    // new image; Image.FromFile throws on an unreadable file and nothing here
                    // catches it.
                    PasteImage(Image.FromFile(openDialog.FileName));
                    if (Image_Loaded != null)
                    {
                        Image_Loaded(this, e);
                    }
                }
            }
        }

        protected override void OnClickedSave(object sender, EventArgs e)
        {
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(saveDialog.FileName))
                {
                    // Tag must hold the owning PictureEdit before Save is clicked;
                    // TigerGraphicEdit sets it on each access to its Menu.
                    PictureEdit edit = (PictureEdit)Tag;
                    edit.Image.Save(saveDialog.FileName);
                }
            }
        }
    }
}
