/*
 * Presents the embedded images under the QuabeRa.Builder.Images resources as a picker dialog
 * grouped by category, and returns the user's choice. The constructor loads the resource names
 * once and wires the nav-link click handler. It then builds the categories, so the handler and the
 * images array are ready before SetCategories shows the first category. Clicking a category link
 * refills the list through SetImages. After ShowMenu returns, GetSelectedItem or GetSelectedImage
 * reads the selection from the same menu instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB.Exceptions;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Builder.Core.Forms;

namespace QuabeRa.Builder.Core.Builder
{
    class ObjectPictureBuilder
    {
        /// <summary>
        /// Full manifest resource names, filled once in the constructor and shared by category
        /// building and list filling.
        /// </summary>
        private string[] images;
        private frmImageMenu menu;
        public ObjectPictureBuilder()
        {
            images = EmbeddedImages.GetResources("QuabeRa.Builder.Images");
            menu = new frmImageMenu();
            menu.Text = "Software Object Images";
            menu.SetGroupText("Object Images");

            menu.NavLinkClicked += new ObjectFactory.TigerEventHandler<frmImageMenu, DevExpress.XtraNavBar.NavBarLinkEventArgs>(menu_NavLinkClicked);
            SetCategories();
        }


        void menu_NavLinkClicked(frmImageMenu source, DevExpress.XtraNavBar.NavBarLinkEventArgs args)
        {
            SetImages(args.Link.Caption);
        }

        /// <summary>
        /// The category is the first dot-separated segment after the prefix.
        /// "QuabeRa.Builder.Images.Images.Office.Save_32x32.png" yields the key
        /// "Office.Save_32x32.png" and the category "Office". Only names containing "32x32" are
        /// listed, each under that key.
        /// </summary>
        private void SetImages(string category)
        {
            menu.ClearList();
            foreach (string x in images)
            {

                string y = x.Replace("QuabeRa.Builder.Images.Images.", "");
                if (category == y.Substring(0, y.IndexOf(".")) && x.Contains("32x32"))
                {
                    menu.AddImage(y, EmbeddedImages.GetImageResource("QuabeRa.Builder.Images", "Images." + y));
                    ListViewItem item = new ListViewItem("", y);
                    menu.AddListItem(item);
                }
            }
        }


        /// <summary>
        /// Collects the distinct categories from names containing "png" with a linear duplicate
        /// check, sorts them alphabetically, adds one nav item for each and shows the first.
        /// </summary>
        private void SetCategories()
        {
            ArrayList sortedList = new ArrayList();
            string topLabel;
            foreach (string x in images)
            {
                if (x.IndexOf("png") != -1)
                {
                    topLabel = x.Replace("QuabeRa.Builder.Images.Images.", "");
                    topLabel = topLabel.Substring(0, topLabel.IndexOf("."));
                    bool found = false;
                    foreach (string y in sortedList)
                    {
                        if (string.Equals(y, topLabel))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                        sortedList.Add(topLabel);
                }
            }
            sortedList.Sort();
            if (sortedList.Count > 0)
            {
                foreach (string x in sortedList)
                {
                    menu.AddNavbarItem(x);
                }
            }
            SetImages(sortedList[0].ToString());
        }

        public ListViewItem GetSelectedItem()
        {
            return menu.SelectedItem();
        }

        public Image GetSelectedImage()
        {
            // The image is reloaded by the list item's ImageKey, which is the key SetImages
            // registered with AddImage.
            if (menu.SelectedItem() != null)
                return EmbeddedImages.GetImageResource("Images." + menu.SelectedItem().ImageKey);
            else
                return null;
        }

        public DialogResult ShowMenu()
        {
            return menu.ShowDialog();
        }
    }

}
