/*
 * XAF property editor that stores an icon file path as a string and shows the icon as a 64×64
 * squeezed picture. ControlBindingProperty makes the custom ImagePath property the bound value,
 * and every edit-value change writes it back at once. IconInstallPictureEdit loads the picture
 * whenever a valid path is assigned. It replaces the standard picture menu with
 * IconInstallPictureMenu, whose Load command opens a dialog filtered to .ico files and sets both
 * the path and the image.
 */
using System;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using QuabeRa.Builder.Core.BusinessObjects;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;

namespace QuabeRa.Core.PropertyEditor
{
    [DevExpress.ExpressApp.Editors.PropertyEditor(typeof(string))]
    class IconInstallPictureEditor : DXPropertyEditor
    {
        public IconInstallPictureEditor(Type objectType, DevExpress.ExpressApp.DictionaryNode info)
            : base(objectType, info)
        {
            // XAF reads and writes the bound string through ImagePath instead of the control's
            // EditValue.
            this.ControlBindingProperty = "ImagePath";
        }

        protected override object CreateControlCore()
        {
            IconInstallPictureEdit editor = new IconInstallPictureEdit();
            // CurrentObject must be a Brander, or the cast throws; a null object throws when
            // IconPath is read.
            editor.ImagePath = ((Brander)this.CurrentObject).IconPath;
            editor.Properties.SizeMode = PictureSizeMode.Squeeze;
            editor.Height = 64;
            editor.Width = 64;
            // Each change writes the value straight back to the business object instead of waiting
            // for the editor to lose focus.
            editor.EditValueChanged += new EventHandler(editor_EditValueChanged);
            return editor;
        }

        void editor_EditValueChanged(object sender, EventArgs e)
        {
            this.WriteValue();
        }

        /// <summary>
        /// Plain image edit with squeeze sizing, used for in-place display; it does not keep the
        /// icon path.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem()
        {
            RepositoryItemImageEdit item = new RepositoryItemImageEdit();
            item.SizeMode = PictureSizeMode.Squeeze;
            return item;
        }          
    }

    class IconInstallPictureRepositoryItem : RepositoryItemImageEdit
    {
        public IconInstallPictureRepositoryItem() { }
    }

    [ToolboxItem(false)]
    class IconInstallPictureEdit : PictureEdit
    {
        private IconInstallPictureMenu menu = null;
        private string _ImagePath;
        public IconInstallPictureEdit() { }

        public string ImagePath
        {
            get { return _ImagePath; }
            set
            {
                // Null, empty or missing paths are ignored, so the previous path and picture stay
                // in place.
                if (!string.IsNullOrEmpty(value) && File.Exists(value))
                {
                    Image = Image.FromFile(value);
                    _ImagePath = value;
                }
            }
        }

        protected override PictureMenu Menu
        {
            get
            {
                // The menu is created on first use and then reused for the life of the control.
                if (menu == null)
                {
                    menu = new IconInstallPictureMenu(this);
                }
                return menu;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Reacts only to a left double-click while the menu is enabled and the editor is not
            // read-only.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu && !Properties.ReadOnly)
            {
                // Clicks on the border or buttons are ignored; only a hit inside the edit area
                // counts.
                if (ViewInfo.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).IsInEdit)
                {
                    Menu.Items[4].GenerateClickEvent();
                }
            }
        }
    }

    public class IconInstallPictureMenu : PictureMenu
    {
        System.Windows.Forms.OpenFileDialog openDialog = new System.Windows.Forms.OpenFileDialog();
        public IconInstallPictureMenu(IPictureMenu menuControl)
            : base(menuControl) 
        {
            // Limits the load dialog to .ico files.
            openDialog.Filter = "Icon Files|*.ico";
        }

        protected override void OnClickedLoad(object sender, System.EventArgs e)
        {
            // Cancelling the dialog or an empty file name leaves the picture and path unchanged.
            if (openDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(openDialog.FileName))
            {
                ((IconInstallPictureEdit)MenuControl.OwnerControl).ImagePath = openDialog.FileName;
                // ImagePath is set first, which records the path and loads the file. PasteImage
                // then puts the picture into the control through the menu base class.
                PasteImage(Image.FromFile(openDialog.FileName));
            }    
        }
    }
}
