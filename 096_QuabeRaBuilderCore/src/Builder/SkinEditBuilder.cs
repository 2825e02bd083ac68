/*
 * Builds a dialog that lets the user pick an application skin from preview images. The constructor
 * creates the menu form, fills it with one entry per skin registered in the default skin manager,
 * and renders a small preview of each skin. The same dialog is reused for every ShowMenu call, and
 * GetSelectedSkinName reads the chosen entry afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using QuabeRa.Builder.Core.Forms;
using DevExpress.Persistent.Base;
namespace QuabeRa.Builder.Core.Builder
{
    class SkinEditBuilder
    {
        /// <summary>
        /// Created once in the constructor and reused, so the skin list and previews are built only
        /// once per builder instance.
        /// </summary>
        frmImageMenu menu;
        public SkinEditBuilder()
        {
            menu = new frmImageMenu();
            FillListView();
            menu.Text = "Software Skins";
            menu.SetGroupText("Skins");
            menu.RemoveNavBar();
        }

        private void FillListView()
        {

            // A single button is reused for every skin; its look and feel is switched to each skin
            // just before that skin's preview is painted.
            SimpleButton button = new SimpleButton();
            System.Windows.Forms.ListViewItem item;
            ListViewGroup groupColor = new ListViewGroup("Skins");
            ListViewGroup groupColorOffice = new ListViewGroup("Office Skins");

            menu.AddGroupItem(groupColor);
            menu.AddGroupItem(groupColorOffice);
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                item = new ListViewItem();
                // Names containing "Office" go to the Office group and all others go to the
                // general group.
                if (skin.SkinName.IndexOf("Office") > -1)
                {
                    item.Group = groupColorOffice;

                }
                else
                {
                    item.Group = groupColor;
                }
                button.LookAndFeel.SetSkinStyle(skin.SkinName);
                item.Text = skin.SkinName;
                // The image key equals the skin name, which is why GetSelectedSkinName can return
                // the key as the skin name.
                item.ImageKey = skin.SkinName;
                menu.AddImage(skin.SkinName, GetSkinImage(button, 70, 36, 5));
                menu.AddListItem(item);
            }

               
        }
        /// <summary>
        /// Paints a preview of the button's current skin: the group panel background and border
        /// fill the whole bitmap, then a button is drawn inset by indent on every side. With 70, 36
        /// and 5, the button occupies (5, 5, 60, 26). The caller keeps the returned bitmap.
        /// </summary>
        private Bitmap GetSkinImage(SimpleButton button, int width, int height, int indent)
        {
            Bitmap result = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                StyleObjectInfoArgs info = new StyleObjectInfoArgs(new GraphicsCache(graphics));
                info.Bounds = new Rectangle(0, 0, width, height);
                button.LookAndFeel.Painter.GroupPanel.DrawObject(info);
                button.LookAndFeel.Painter.Border.DrawObject(info);
                info.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
                button.LookAndFeel.Painter.Button.DrawObject(info);
            }
            return result;
        }

        /// <summary>
        /// Returns the selected entry's image key, which is its skin name, or an empty string when
        /// nothing is selected.
        /// </summary>
        public string GetSelectedSkinName()
        {
            if (menu.SelectedItem() != null)
                return menu.SelectedItem().ImageKey;
            else
                return "";
                    
        }
        /// <summary>
        /// Shows the dialog modally; callers should read GetSelectedSkinName only when this returns
        /// OK.
        /// </summary>
        public DialogResult ShowMenu()
        {
            return menu.ShowDialog();
        }
    }
}
