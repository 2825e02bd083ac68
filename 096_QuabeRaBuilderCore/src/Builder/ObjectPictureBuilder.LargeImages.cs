/*
 * Wraps an image-menu form as a picker for the embedded images under QuabeRa.Builder.Images. The
 * constructor reads the resource names once, wires the nav-link click handler and fills the
 * category bar. Clicking a category refills the list with that category's large images. Callers
 * then call ShowMenu and read the choice afterwards, because both getters read the form's current
 * selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.Drawing;

namespace QuabeRa.Builder.Core.Builder
{
    /// <summary>
    /// Builds a picker of embedded images. The category is the first dotted segment after the
    /// prefix: "QuabeRa.Builder.Images.Images.Cars.BigLarge.png" belongs to "Cars".
    /// </summary>
    class ObjectPictureBuilder
    {
        /// <summary>
        /// Full embedded resource names, read once in the constructor and scanned again on every
        /// category change.
        /// </summary>
        string[] images;       
        Forms.frmImageMenu menu;

        public ObjectPictureBuilder()
        {
            images = Factory.EmbeddedImages.GetResources("QuabeRa.Builder.Images");
           
           
            menu = new global::QuabeRa.Builder.Core.Forms.frmImageMenu();
            
            menu.Text = "Software Object Images";
            menu.SetGroupText("Object Images");

            menu.NavLinkClicked += new Factory.ObjectFactory.TigerEventHandler<Forms.frmImageMenu, NavBarLinkEventArgs>(menu_NavLinkClicked);
         
            // Runs last because it reads images and fills menu, and both are set above.
            SetCategories();

        }

        /// <summary>
        /// The link caption is the category name, as SetCategories added it to the nav bar.
        /// </summary>
        private void menu_NavLinkClicked(Forms.frmImageMenu source, NavBarLinkEventArgs args)
        {
            SetImages(args.Link.Caption);
        }

        void SetImages(string category)
        {
            // Clearing first keeps images from the previously shown category out of the list.
            menu.ClearList();
            
            foreach (string image in images)
            {
                string i = image.Replace("QuabeRa.Builder.Images.Images.","");

                // Only resources of the requested category whose full name also contains "Large"
                // are shown.
                if (category == i.Substring(0, i.IndexOf(".")))
                if (image.Contains("Large"))
                {
                    menu.AddImage(i, Factory.EmbeddedImages.GetImageResource("QuabeRa.Builder.Images", "Images." + i));
                    // The item has no text; its image key i ties it to the image just added under
                    // the same key, and GetSelectedImage reads that key back.
                    ListViewItem ii = new ListViewItem("",i);
                    menu.AddListItem(ii);
                }
            }
        }

        void SetCategories()
        {
            ArrayList categories = new ArrayList();

            foreach (string image in images)
            {
               
                if (image.IndexOf("png") == -1) continue; // Only PNG images



                // Only the "QuabeRa.Builder.Images.Images." prefix is removed. The text before
                // the next dot is the category.
                string i = image.Replace("QuabeRa.Builder.Images.Images.", "");
                i = i.Substring(0, i.IndexOf("."));
                bool found = false;
                // A linear search keeps each category in the list only once.
                foreach (string c in categories)
                    if (string.Equals(c, i)) { found = true; break; }

                if (!found)
                    categories.Add(i);

            }

            // Sorting sets the nav bar order and makes the alphabetically first category the one
            // shown at start.
            categories.Sort();

            if (categories.Count > 0)
                foreach (string c in categories)
                    menu.AddNavbarItem(c);

            SetImages(categories[0].ToString());
        }   
       

        public  ListViewItem GetSelectedItem()
        {
            return menu.SelectedItem();
        }

        public Image GetSelectedImage()
        {
            // Loads the image again through the one-argument GetImageResource overload, with
            // "Images." put back before the item's key; returns null when nothing is selected.
            if (menu.SelectedItem() != null) return Factory.EmbeddedImages.GetImageResource("Images." + menu.SelectedItem().ImageKey);
            return null;
      }

        public DialogResult ShowMenu()
        {
            return menu.ShowDialog();
        }
    }
}
