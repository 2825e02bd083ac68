/*
 * Builds a picture menu of the available property editors, grouped by editor category, and returns
 * the user's choice. The constructor configures the menu and fills it once; callers then call
 * ShowMenu and read the chosen item or its image. Which editors appear depends on the running
 * software edition held by SoftwareSingleton. The derived builders differ only in the navigation
 * bar categories their SetCategories overrides add.
 */
using System;
using QuabeRa.Core.Factory;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.Forms;
using QuabeRa.Core.Enums;
using PropertyEditorFactory = QuabeRa.Builder.Core.Factory.PropertyEditorFactory;
using PropertyEditorCategoryAttribute = QuabeRa.Builder.Core.Factory.PropertyEditorCategoryAttribute;


namespace QuabeRa.Core.Builder
{
    public class EditorBuilder
    {
        /// <summary>
        /// Shared with derived builders so their SetCategories overrides can add navigation items.
        /// </summary>
        protected frmImageMenu menu;

        public EditorBuilder()
        {
               menu = new frmImageMenu();
               menu.Text = "Property Editors";
               menu.SetGroupText("Editor Types");
               menu.RemoveNavBar();
               SetImages();
        }

        /// <summary>
        /// Clears the list, then creates one group per editor category and places under it every
        /// editor whose category description equals the group's.
        /// </summary>
        private void SetImages()
        {
            menu.ClearList();
            ListViewItem item;
            ListViewGroup xgroup;

            foreach (PropertyEditorFactory.EditorCategories c
                 in Enum.GetValues(typeof(PropertyEditorFactory.EditorCategories)))
            {
                xgroup = new ListViewGroup(EnumHelper.Description(c));
                menu.AddGroupItem(xgroup);

                foreach (PropertyEditorFactory.Editors t in Enum.GetValues(typeof(PropertyEditorFactory.Editors)))
                {
                    // TSSmart hides the Address, Phone and PhotoEditor editors; the continue
                    // inside the switch moves on to the next editor rather than just leaving the
                    // switch.
                    if (SoftwareSingleton.SoftwareName == SoftwareSingleton.SoftwareNameType.TSSmart)
                    {
                        switch (t)
                        {
                            case PropertyEditorFactory.Editors.Address:
                            case PropertyEditorFactory.Editors.Phone:
                            case PropertyEditorFactory.Editors.PhotoEditor:
                                continue;

                        }
                    }
                    // TSSingle hides only PhotoEditor.
                    if ((SoftwareSingleton.SoftwareName == SoftwareSingleton.SoftwareNameType.TSSingle) 
                        && (t == PropertyEditorFactory.Editors.PhotoEditor))
                    {
                             continue;
                    }

                    PropertyEditorCategoryAttribute pec = PropertyEditorFactory.GetCategory(t);
                    // Matching is by description text, so an editor appears under every category
                    // that shares its category's description; editors with no category attribute
                    // are left out.
                    if (pec != null &&pec.Category.Description() == c.Description())
                    {
                        // The second argument becomes the item's ImageKey, which GetSelectedImage
                        // later uses to reload the image; Tag keeps the editor enum value for the
                        // caller.
                        item = new ListViewItem(((Enum)t).Description(), pec.ImageName);
                        item.Tag = t;
                        item.Group = xgroup;
                        menu.AddImage(pec.ImageName, GetImage(pec.ImageName));
                        menu.AddListItem(item);
                    }
                }
            }
        }

        protected virtual void SetCategories()
        {

        }

        protected Image GetImage(string name)
        {
            // Images are embedded resources named with the EditorImages. prefix, so an image named
            // Text is read from EditorImages.Text.
            return EmbeddedImages.GetEditorImageResource("EditorImages." + name);
        }

        /// <summary>
        /// Returns whatever the menu reports as selected, which may be null when nothing is chosen.
        /// </summary>
        public ListViewItem GetSelectedItem()
        {
            return menu.SelectedItem();
        }
       
        /// <summary>
        /// Loads a fresh image from resources using the selected item's ImageKey; returns null when
        /// nothing is selected.
        /// </summary>
        public Image GetSelectedImage()
        {
            if (menu.SelectedItem() != null)
            {
                return GetImage(menu.SelectedItem().ImageKey);
            }
            return null;
        }

        /// <summary>
        /// Shows the menu modally; the selection is read through the getters after this returns.
        /// </summary>
        public DialogResult ShowMenu()
        {
            return menu.ShowDialog();
        }
     }

    public class ProfessionalEditorBuilder : EditorBuilder
    {

        public ProfessionalEditorBuilder()
            : base()
        {
        }


        /// <summary>
        /// Adds the text, numeric and misc editor categories to the navigation bar, by their
        /// descriptions.
        /// </summary>
        protected override void SetCategories()
        {
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.TextEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.NumericEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.MiscEditors.Description());
        }
    }

    public class StandardEditorBuilder : EditorBuilder
    {
        public StandardEditorBuilder()
            : base()
        {
        }

        protected override void SetCategories()
        {
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.TextEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.NumericEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.MiscEditors.Description());
        }
    }

    public class TSMakerEditorBuilder : EditorBuilder
    {
        public TSMakerEditorBuilder()
            : base()
        {
        }

        protected override void SetCategories()
        {
           menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.TextEditors.Description());
           menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.NumericEditors.Description());
           menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.MiscEditors.Description());
        }
    }

    public class ExpressEditorBuilder : EditorBuilder
    {
        public ExpressEditorBuilder()
            : base()
        {
        }

        protected override void SetCategories()
        {
            // Adds only the text and numeric categories, leaving out the misc editors.
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.TextEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.NumericEditors.Description());
        }
    }

    public class SingleEditorBuilder : EditorBuilder
    {
        public SingleEditorBuilder()
            : base()
        {
        }

        protected override void SetCategories()
        {
            // Like the express builder, adds only the text and numeric categories.
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.TextEditors.Description());
            menu.AddNavbarItem(PropertyEditorFactory.EditorCategories.NumericEditors.Description());
        }
    }
}
