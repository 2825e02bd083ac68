/*
 * Shows a modal picker for embedded images whose resource names are listed under "QuabeRa.Images".
 * The constructor caches the names, builds the dialog, hooks its link clicks and fills the
 * categories, and each click relists images from the cache. After ShowMenu, callers read the
 * choice through GetSelectedItem or GetSelectedImage, which reloads the picture by the item's key.
 */
using System;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Image picker built from the resource names returned for "QuabeRa.Images". Categories fill
    /// the nav bar, and clicking one lists its 32x32 images.
    /// </summary>
    class ObjectPictureBuilder
    {
        string[] images;
        QuabeRa.Core.Forms.frmImageMenu menu;

        public ObjectPictureBuilder()
        {
            // Names are read once, so both SetCategories and every SetImages call scan this cached
            // array.
            images = QuabeRa.Core.Factory.EmbeddedImages.GetResources("QuabeRa.Images");
            menu = new QuabeRa.Core.Forms.frmImageMenu();
            menu.Text = "Software Object Images";
            menu.SetGroupText("Object Images");
            menu.NavLinkClicked += new QuabeRa.Core.Factory.ObjectFactory.TigerEventHandler<QuabeRa.Core.Forms.frmImageMenu, DevExpress.XtraNavBar.NavBarLinkEventArgs>(menu_NavLinkClicked);
            SetCategories();
        }

        private void menu_NavLinkClicked(Forms.frmImageMenu source, DevExpress.XtraNavBar.NavBarLinkEventArgs args)
        {
            SetImages(args.Link.Caption);
        }

        private void SetImages(string category)
        {
            // Clearing first keeps images from the previously shown category out of the list.
            menu.ClearList();
            foreach (string image in images)
            {
                string name = image.Replace("QuabeRa.Images.Images.", "");

                // "QuabeRa.Images.Images.Shopping.cart.png" gives name "Shopping.cart.png" and
                // category "Shopping". A name with no dot makes IndexOf return -1, and Substring
                // then throws.
                if (category == name.Substring(0, name.IndexOf(".")))
                {
                    // The size test looks anywhere in the full resource name, so only 32x32
                    // variants are listed.
                    if (image.Contains("32x32"))
                    {
                        menu.AddImage(name, QuabeRa.Core.Factory.EmbeddedImages.GetImageResource("QuabeRa.Images", "Images." + name));
                        // Empty text with the name as image key; GetSelectedImage rebuilds the
                        // resource path from this key.
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem("", name);
                        menu.AddListItem(item);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the distinct image categories from the png resources, items are Shopping.Shopping.cart.png
        /// </summary>
        private void SetCategories()
        {
            System.Collections.ArrayList categories = new System.Collections.ArrayList();
            string nameSpcae;
            foreach (string image in images)
            {
                // Only names containing png anywhere add a category.
                if (image.IndexOf("png") !=-1)
                { 
                    nameSpcae = image.Replace("QuabeRa.Images.Images.", "");
                    nameSpcae = nameSpcae.Substring(0, nameSpcae.IndexOf(".")); 
                    bool found = false;
                    // Case-sensitive ordinal check, so Shopping and shopping would become two
                    // categories.
                    foreach (string c in categories) 
                    {
                        if (string.Equals(c, nameSpcae))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                        categories.Add(nameSpcae); 
                } 
            }
            // Sorting first makes the nav bar alphabetical and categories[0] the first category
            // shown.
            categories.Sort();
            // With no png resources, no nav items are added and the list stays empty.
            if (categories.Count > 0)
            { 
                foreach (string item in categories)
                {
                    menu.AddNavbarItem(item);
                }
                SetImages(categories[0].ToString());
            }
        } 

        public System.Windows.Forms.ListViewItem GetSelectedItem()
        {
            return menu.SelectedItem();
        }

        public System.Drawing.Image GetSelectedImage()
        {
            // Loads a fresh image from the resources rather than reusing the list's copy, or
            // returns null when nothing is selected.
            if (menu.SelectedItem() != null)
                return QuabeRa.Core.Factory.EmbeddedImages.GetImageResource("QuabeRa.Images", "Images." + menu.SelectedItem().ImageKey);
            else
                return null;
        }

        public System.Windows.Forms.DialogResult ShowMenu() 
        {
            return menu.ShowDialog();
        }
    }
}
