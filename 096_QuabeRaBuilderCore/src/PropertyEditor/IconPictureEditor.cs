/*
 * Provides a Win Forms property editor that shows an icon image for a string property holding the
 * icon's file path. The control takes its first path from the current Software object's IconPath
 * and keeps the path in its Tag, which the bound ImagePath property reads. Its custom picture menu
 * loads an .ico file through a dialog, storing the path and pasting the image, and a left
 * double-click runs one of that menu's items.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.Xpo;
namespace QuabeRa.Builder.Core.PropertyEditor
{
    /// <summary>
    /// The Win Forms property editor that shows an icon and binds the path of the chosen icon file
    /// </summary>
    [PropertyEditor(typeof(string))]
    class IconPictureEditor : DXPropertyEditor
    {
        public IconPictureEditor(Type objectType, DictionaryNode info) : base(objectType, info) 
        {
            // Binding goes through ImagePath rather than the image, so the property's value is the
            // file path held in the control's Tag.
            ControlBindingProperty = "ImagePath";
            
        }

        protected override object CreateControlCore() {
            IconPictureEdit iconPicture = new IconPictureEdit();
            // The cast requires the current object to be a Software; its IconPath is applied only
            // if that file exists.
            iconPicture.ImagePath = ((Software)this.CurrentObject).IconPath;
            iconPicture.Properties.SizeMode = PictureSizeMode.Zoom;
            iconPicture.Height = 64;
            iconPicture.Width = 64;
            
            return iconPicture;
        }

        /// <summary>
        /// Supplies the repository item for in-place display, zoomed like the detail control but
        /// with no path binding.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemImageEdit imageRepositoryItem = new RepositoryItemImageEdit();
            imageRepositoryItem.SizeMode = PictureSizeMode.Zoom;
            return imageRepositoryItem;
        }
    }

    class IconPictureRepositoryItem : RepositoryItemImageEdit {
        public IconPictureRepositoryItem() {
        }
    }

    [ToolboxItem(false)]
    class IconPictureEdit : PictureEdit {
        IconPictureMenu menu;
        public IconPictureEdit() {
        }
        public string ImagePath
        {
            get
            {
                // Both this setter and the menu's load handler write Tag, so this returns null
                // until one of them stores a path.
                return (string)this.Tag;
            }
            set
            {
                // An empty path or a missing file is ignored, leaving the current image and Tag
                // unchanged.
                if (!string.IsNullOrEmpty(value) && File.Exists(value))
                {
                    Image = Image.FromFile(value);
                    this.Tag = value;
                }
            }
        }
        protected override PictureMenu Menu {
            get {
                // Created on first access so the base control uses the menu with the icon file
                // dialog.
                if(menu == null)
                    menu = new IconPictureMenu(this);
                return menu;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            base.OnMouseDoubleClick(e);
            if ((e.Button == MouseButtons.Left) && (e.Clicks == 2) && Properties.ShowMenu && !Properties.ReadOnly) {
                // Only a left double-click inside the edit area, with the menu shown and the
                // editor writable, fires a click on the menu item at index 4.
                if(ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit) {
                    Menu.Items[4].GenerateClickEvent();
                }
            }
        }
    }
    public class IconPictureMenu : PictureMenu {
        System.Windows.Forms.OpenFileDialog openDialog = new OpenFileDialog();
        public IconPictureMenu(IPictureMenu menuControl) : base(menuControl) {
            // The dialog is created once per menu, reused on each load, and lists only .ico files.
            openDialog.Filter = "Icon Files|*.ico";
        }

        protected override void OnClickedLoad(object sender, EventArgs e) {
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(openDialog.FileName))
                {
                    // The path goes into the owner control's Tag, the value ImagePath returns, so
                    // the bound string gets the chosen file's path along with the pasted image.
                    MenuControl.OwnerControl.Tag = openDialog.FileName;
                    PasteImage(Image.FromFile(openDialog.FileName));
                }
            }
        }
    }
}
