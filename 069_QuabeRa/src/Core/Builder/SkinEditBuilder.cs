/*
 * Shows a picture menu of every registered DevExpress skin and returns the chosen skin name. Each
 * entry's preview is drawn by painting a button under that skin. Skins whose names contain Office
 * are grouped separately from the rest.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using System;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using System.Windows; 
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using QuabeRa.Core.Forms;


namespace QuabeRa.Core.Builder
{
    class SkinEditBuilder
    {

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
                // One button is reused for every skin; its look and feel is switched before each
                // preview is drawn.
                SimpleButton button = new SimpleButton();
               
                ListViewItem item;
                ListViewGroup xgroup = new ListViewGroup("Skins");
                ListViewGroup group = new ListViewGroup("Office Skins");
                menu.AddGroupItem(xgroup);
                menu.AddGroupItem(group);
                foreach (SkinContainer cnt in SkinManager.Default.Skins)
                {
                    item = new ListViewItem();
                    // IndexOf is case-sensitive, so only names containing Office with that
                    // capitalisation go to the Office group.
                    if (cnt.SkinName.IndexOf("Office") > -1)
                    {
                        item.Group = group;
                    }
                    else
                    {
                        item.Group = xgroup;
                    }
                    button.LookAndFeel.SetSkinStyle(cnt.SkinName);
                    // The skin name serves as both the text and the image key, and
                    // GetSelectedSkinName later returns it.
                    item.Text = cnt.SkinName; item.ImageKey = cnt.SkinName;
                    menu.AddImage(cnt.SkinName,GetSkinImage(button, 70, 36, 5));
                   
                    menu.AddListItem(item);
                }
            }

            /// <summary>
            /// Paints the group panel and border over the whole bitmap, then the button inset by
            /// indent on every side; with 70 by 36 and indent 5, the button fills the rectangle at
            /// 5,5 sized 60 by 26. Later draws paint over earlier ones, so the order decides what
            /// is visible.
            /// </summary>
            private Bitmap GetSkinImage(SimpleButton button, int width, int height, int indent)
            {
                Bitmap result = new Bitmap(width, height);
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    StyleObjectInfoArgs args = new StyleObjectInfoArgs(new GraphicsCache(graphics));
                    args.Bounds = new Rectangle(0, 0, width, height);
                    button.LookAndFeel.Painter.GroupPanel.DrawObject(args);
                    button.LookAndFeel.Painter.Border.DrawObject(args);
                    args.Bounds = new Rectangle(indent, indent, width - 2 * indent, height - 2 * indent);
                    button.LookAndFeel.Painter.Button.DrawObject(args);
                }
                return result;
            }

            /// <summary>
            /// Returns the selected skin's name, or an empty string when nothing is selected.
            /// </summary>
            public string GetSelectedSkinName()
            {
                if (menu.SelectedItem() != null)
                {
                    return menu.SelectedItem().ImageKey;
                }
                return "";
            }

            public DialogResult ShowMenu()
            {
                return menu.ShowDialog();
            }
    }
}
