/*
 * Supplies a property editor that hosts a uiGraphicEditor and binds the object property to its
 * Photo, plus a picture edit control whose context menu is a GraphicImageMenu. TigerGraphicEdit
 * creates that menu lazily, points the menu's Tag back at itself so the menu can save the current
 * image, and re-raises the menu's Image_Loaded as its own ImageLoaded event.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.Utils.Menu;

namespace QuabeRa.Builder.Core.PropertyEditor
{
    public class TigerGraphicEditor : WinPropertyEditor
    {
        uiGraphicEditor graphic;
        public TigerGraphicEditor(Type objectType, DictionaryNode info)
            : base(objectType, info)
        {
            // The framework reads and writes the property of this name on the created control when
            // binding data.
            base.ControlBindingProperty = "Photo";
        }

        protected override object CreateControlCore()
        {
            graphic = new uiGraphicEditor();
            return graphic;
        }
        

        /// <summary>
        /// Forwards to the control made in CreateControlCore, so it works only once that control
        /// exists.
        /// </summary>
        public Image Photo 
        {
            get { return graphic.Photo; }
            set { graphic.Photo = value; } 
        }
        protected RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemImageEdit { SizeMode = PictureSizeMode.Squeeze };
        }
    }

    class TigerGraphicEdit : DevExpress.XtraEditors.PictureEdit
    {
        GraphicImageMenu menu;
        public event EventHandler ImageLoaded;
        public TigerGraphicEdit()
            : base()
        {
            Properties.SizeMode = PictureSizeMode.Clip;
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && Properties.ShowMenu && !Properties.ReadOnly)
            {

                // The menu item at index 4 is clicked only when the double-click lands inside the
                // edit area, not elsewhere on the control.
                if (ViewInfo.CalcHitInfo(new Point(e.X, e.Y)).IsInEdit)
                    Menu.Items[4].GenerateClickEvent();
            }
        }
        protected override PictureMenu Menu
        {
            get
            {
                if (menu == null)
                {
                    menu = new GraphicImageMenu(this);
                    menu.Image_Loaded +=new EventHandler(MenuImageLoaded);
                }
                // Set on every access, not only at creation, so the menu always finds this control
                // when it casts Tag back to PictureEdit.
                menu.Tag = this;
                return menu;
            }
        }

        private void MenuImageLoaded(object sender,EventArgs e)
        {
            if (ImageLoaded != null)
            {
                // The menu, not this control, is passed on as sender.
                ImageLoaded(sender,e);
            }
        }
    }
}
