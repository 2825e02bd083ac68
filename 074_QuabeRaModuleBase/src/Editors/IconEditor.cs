/*
 * Picture editor for icon files: ImagePath loads an image from disk when the path exists, and a
 * replacement context menu opens a file dialog that lists only .ico files. The editor creates its
 * IconPictureMenu lazily through the Menu override. The menu writes the chosen file into the
 * owning editor's ImagePath and then pastes a separately loaded copy of the image. A left
 * double-click inside the edit area fires one of the menu's items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Design;
using DevExpress.XtraEditors.ViewInfo;

namespace QuabeRa.ModuleBase.Editors
{
    [ToolboxItem(false)]
    public class IconEditor : PictureEdit
    {
        public IconEditor() : base() { }

        /// <summary>
        /// Created on first access to Menu and reused after that.
        /// </summary>
        private IconPictureMenu menu;

        private string _ImagePath;
        public string ImagePath {
            get { return _ImagePath; }
            set {
                // Null, empty or nonexistent paths are ignored without any error, leaving both the
                // stored path and the current Image unchanged.
                if(!string.IsNullOrEmpty(value) && System.IO.File.Exists(value)) {
                    _ImagePath = value;
                    Image = Image.FromFile(value);
                }
            }
        }

        protected override PictureMenu Menu {
            get {
                if(menu == null)
                    menu = new IconPictureMenu(this);
                return menu;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            base.OnMouseDoubleClick(e);
            if(e.Button == MouseButtons.Left && e.Clicks == 2) {
                // Triggers the menu item at index 4 by position, so this depends on the item order
                // that the base PictureMenu builds.
                if(Properties.ShowMenu && !(Properties).ReadOnly && ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit) {
                    ((DXSubMenuItem)Menu).Items[4].GenerateClickEvent();
                }
            }
        }
    }
    public class IconPictureMenu : PictureMenu
    {
        private DevExpress.XtraEditors.XtraOpenFileDialog openDialog = new DevExpress.XtraEditors.XtraOpenFileDialog();

        public IconPictureMenu(IPictureMenu menuControl) : base(menuControl) {
            openDialog.Filter = "Icon Files|*.ico";
        }

        protected override void OnClickedLoad(object sender, EventArgs e) {
            if(openDialog.ShowDialog() == DialogResult.OK) {
                if(!string.IsNullOrEmpty(openDialog.FileName)) {
                    ((IconEditor)MenuControl.OwnerControl).ImagePath = openDialog.FileName;
                    PasteImage(Image.FromFile(openDialog.FileName));
                }
            }
        }
    }
}
