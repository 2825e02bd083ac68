/*
 * Shows embedded images chosen by name and keeps the name in the control's Tag. A name has a short
 * form and a file form ending in "_32x32.png"; ImageName hands out the short form and stores the
 * file form, and LoadImageFromAssembly fetches the image from resources named "Images." plus the
 * file form. ObjectPictureMenu replaces the load command with an ObjectPictureBuilder picker,
 * writes the picked ImageKey into the owner's Tag and pastes the matching image.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Builder.Core.Builder;
using QuabeRa.Builder.Core.Factory;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    [ToolboxItem(false)]
    class ObjectPictureEdit : PictureEdit
    {
        /// <summary>
        /// Marker that tells a file-form name from a short one; only its presence is tested, not
        /// its position.
        /// </summary>
        private const string LargeImage = "_32x32";
        private ObjectPictureMenu menu;
        public ObjectPictureEdit()
			: base()
        {
        }
        
        public string ImageName
        {
            get
            {
                // Reads Tag, so Tag must already be set by the setter or the menu; for example Tag
                // "Folder_32x32.png" returns "Folder", while Tag "Folder" is returned as is.
                if (Tag.ToString().IndexOf(LargeImage) > -1)
                {
                    return this.EditImageName(Tag.ToString());
                }
                else
                {
                    return Tag.ToString();
                }
            }
            set
            {
                // Null or empty values are ignored, leaving Tag and Image unchanged.
                if (!String.IsNullOrEmpty(value))
                {
                    if (value.IndexOf(LargeImage) == -1)
                    {
                        Tag = this.EditImageName(value);
                    }
                    else
                    {
                        Tag = value;
                    }
                    // Tag now always contains the marker, so the load below does not rename it
                    // again.
                    this.LoadImageFromAssembly(Tag.ToString());
                }
            }
        }
        protected override PictureMenu Menu
        {
            get
            {
                if (menu == null)
                {
                    menu = new ObjectPictureMenu(this);
                }
                return menu;
            }
        }

        public void LoadImageFromAssembly(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName))
            {
                if (fileName.IndexOf(LargeImage) == -1)
                {
                    fileName = this.EditImageName(fileName);
                }
                // For the name "Folder" this requests the resource "Images.Folder_32x32.png".
                Image = (Image)EmbeddedImages.GetImageResource("Images." + fileName);
            }
        }

        /// <summary>
        /// Toggles between the forms: "Folder" becomes "Folder_32x32.png" and "Folder_32x32.png"
        /// becomes "Folder". A name holding the marker without ".png", such as "Folder_32x32",
        /// comes back unchanged.
        /// </summary>
        private string EditImageName(string name)
        {
            if (name.IndexOf(ObjectPictureEdit.LargeImage) == -1)
            {
                return name.Insert(name.Length, ObjectPictureEdit.LargeImage + ".png");
            }
            else
            {
                return name.Replace(ObjectPictureEdit.LargeImage + ".png", "");
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu && !Properties.ReadOnly)
            {
                if (ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
                    Menu.Items[4].GenerateClickEvent();
            }
        }
    }

    public class ObjectPictureMenu : PictureMenu
    {
        private ObjectPictureBuilder menu = new ObjectPictureBuilder();
        public ObjectPictureMenu(IPictureMenu menuControl)
            : base(menuControl)
        {
        }
        protected override void OnClickedLoad(object sender, EventArgs e)
        {
            if (menu.ShowMenu() == DialogResult.OK)
            {
                if (menu.GetSelectedItem() != null)
                {
                    // Any failure while storing the key or pasting the image is swallowed, so the
                    // user gets no message and the old image stays.
                    try
                    {
                        // Tag is written before the paste, so if PasteImage throws, Tag already
                        // holds the new key. The key is stored as given, without the normalizing
                        // that the ImageName setter applies.
                        MenuControl.OwnerControl.Tag = menu.GetSelectedItem().ImageKey;
                        PasteImage((Image)EmbeddedImages.GetImageResource("Images." + menu.GetSelectedItem().ImageKey));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
