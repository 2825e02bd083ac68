/*
 * Shows diagram library objects as images in a gallery, lets a side bar of categories filter which
 * images are visible, and previews the clicked image in a picture box. The constructor fetches the
 * list view model from TypeRepository and subscribes to save and delete events.
 * OnViewModelAttached then builds the controls, binds the ribbon buttons to library commands, and
 * fills the gallery and the category bar. Save events reload everything from the view model, while
 * delete events remove only the matching gallery item. Both the gallery and the category list are
 * always rebuilt from the view model, never patched in place.
 */
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.ModuleBase.Modules;
using Telerik.Windows.Diagrams.Core;
using System.IO;
using System.Linq;
using System.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Core.Commands;
using DevExpress.XtraNavBar;
using System.Drawing.Design;
using QuabeRa.Diagram.Core;
using QuabeRa.ModuleBase.Utils;

namespace QuabeRa.Xtreme.Common.Modules
{
    public partial class DiagramLibraryListModule : DocumentListModuleBase, IRibbonControl, IEventListener<DeleteObjectEvent>, IEventListener<SaveObjectEvent>
    {
        private LibraryListViewModel listViewModel => (LibraryListViewModel)ViewModel;

        /// <summary>
        /// The cast to ISupportParentViewModel throws if the view model lacks it, but the "as" cast
        /// yields null when the parent is not an IMainViewModel.
        /// </summary>
        private IMainViewModel mainViewModel => ((ISupportParentViewModel)ViewModel).ParentViewModel as IMainViewModel;

        /// <summary>
        /// One Font instance is shared by every category item that AddProjectCategory styles.
        /// </summary>
        Font defaultFont = new Font("Segoe UI", 11);

        public DiagramLibraryListModule() : base((IModuleListViewModel)TypeRepository.GetItem<ILibraryListViewModel>())
        {
            // If no publisher is mapped, the module gets no save or delete events, so the gallery
            // changes only through explicit refreshes.
            if (TypeRepository.IsMapped<IEventPublisher>())
                TypeRepository.GetItem<IEventPublisher>().AddListener(this);
            Caption = "Library";
        }

        private void navBarControl1_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
        }

        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deleting an object that is open in another module is refused with a message, and the
            // selection is left as it is.
            if (listViewModel.SelectedItem is DiagramLibraryObject obj && ModuleRepository.IsOpen(obj.Id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selected item is currently opened.", "Delete Error");
                return;
            }
            Delete(listViewModel.SelectedItem);
            pictureEdit1.Image = null;
        }

        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The view model reloads first, so the categories and gallery that follow are rebuilt
            // from current data.
            listViewModel.Refresh();
            RefreshCategories();
            SetProjects();
        }

        private void InitializeCommands()
        {

            // This throws InvalidCastException if the view model does not implement IUpdateUI. It
            // must run after InitializeComponent, because the bar items it binds are created
            // there.
            var uiUpdates = (IUpdateUI)ViewModel;
            commandManager = new CommandManager(uiUpdates);

            commandManager.Bind(new LibraryNewCategoryCommand(listViewModel), iNew);
            commandManager.Bind(new LibraryDeleteCategoryCommand(listViewModel), iDelete);
            commandManager.Bind(new LibraryRefreshCommand(listViewModel), iRefresh);
            commandManager.Bind(new LibrarySaveAsCommand(listViewModel), iSaveAs);

            commandManager.Bind(new LibraryAddImageCommand(listViewModel), iAddImage);
            commandManager.Bind(new LibraryRemoveImageCommand(listViewModel), iRemoveImage);
            commandManager.Bind(new LibraryEditImageCommand(listViewModel), iEditImage);

            commandManager.Bind(new LibraryCloseCommand(listViewModel), iClose);
        }

        protected override void OnViewModelAttached()
        {
            // The controls are built here rather than in the constructor, so they exist only once
            // a view model is attached.
            InitializeComponent();
            InitializeCommands();
            this.navBarControl1.ActiveGroupChanged += navBarControl1_ActiveGroupChanged;
            SetProjects();
            RefreshCategories();
        }

        public RibbonControl Ribbon { get => ribbonControl1; }

        private void SetProjects()
        {
            projectGallery.Gallery.BeginUpdate();
            // Group 0 is the single "Images" group created by the designer; every image lives in
            // it.
            projectGallery.Gallery.Groups[0].Items.Clear();
            foreach (var im in listViewModel.Projects)
                projectGallery.Gallery.Groups[0].Items.Add(CreateGalleryItem(im));
            projectGallery.Gallery.EndUpdate();
        }

        private GalleryItem CreateGalleryItem(DiagramLibraryObject image)
        {
            GalleryItem item = new GalleryItem();
            item.Hint = caption;
            // Objects with no Content get an item without an image. The bytes are copied into a
            // new Bitmap so the stream and source image can be disposed, because an image loaded
            // from a stream needs that stream to stay open.
            if (image.Content != null)
                using (MemoryStream stream = new MemoryStream(image.Content))
                using (Image source = Image.FromStream(stream))
                    item.Image = new Bitmap(source);
            item.Tag = image;
            return item;
        }

        private void navBarControl1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link != null && e.Link.Group == grpProjects)
            {
                // "All Items" makes every image visible and clears the category filter. Any other
                // link shows only images whose Category exactly matches its caption, so clicking
                // "Flow" hides everything except items with Category "Flow".
                if (e.Link.Caption == "All Items")
                {
                    foreach (GalleryItem im in projectGallery.Gallery.Groups[0].Items)
                        im.Visible = true;
                    listViewModel.SelectedCategory = "";
                }
                else
                {
                    foreach (GalleryItem im in projectGallery.Gallery.Groups[0].Items)
                    {
                        if (((DiagramLibraryObject)im.Tag).Category == e.Link.Caption)
                            im.Visible = true;
                        else
                            im.Visible = false;
                    }
                    listViewModel.SelectedCategory = e.Link.Caption;
                }
                // Changing the filter clears both the selection and the gallery checks, so a
                // hidden item cannot stay selected.
                listViewModel.SelectedItem = null;
                galleryControlClient1.Gallery.GetCheckedItems().ForEach(c => c.Checked = false);
            }
        }

        private void RefreshCategories()
        {
            navBarControl1.BeginUpdate();
            // Both the control's items and the group's links are cleared, so the rebuild does not
            // leave behind stale or duplicate entries.
            navBarControl1.Items.Clear();
            grpProjects.ItemLinks.Clear();
            UpdateCategories();
            navBarControl1.EndUpdate();
        }

        private void UpdateCategories()
        {
            foreach (var cat in listViewModel.Categories)
            {
                // Empty categories and repeated names are skipped. For example, categories ["A",
                // "", "A", "B"] give the links A, B, then "All Items" last.
                if (!string.IsNullOrEmpty(cat) && !navBarControl1.Items.Any(c => c.Caption == cat))
                {
                    var item = new NavBarItem();
                    item.Caption = cat;
                    AddProjectCategory(item);
                }
            }
            var allCat = new NavBarItem();
            allCat.Caption = "All Items";
            AddProjectCategory(allCat);
        }

        private void AddProjectCategory(NavBarItem item)
        {
            item.Appearance.Font = defaultFont;
            item.AppearanceDisabled.Font = defaultFont;
            item.AppearanceHotTracked.Font = defaultFont;
            item.AppearancePressed.Font = defaultFont;
            // An item must be added to the control and linked into grpProjects; only the link
            // makes it appear in the group.
            navBarControl1.Items.Add(item);
            grpProjects.ItemLinks.Add(item);
        }

        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // If the tag is not a DiagramImageObject, the preview is cleared and the current
            // selection is left unchanged.
            DiagramImageObject image = e.Item.Tag as DiagramImageObject;
            if (image == null)
            {
                pictureEdit1.Image = null;
                return;
            }
            pictureEdit1.EditValue = image.Content;
            listViewModel.SelectedItem = image;
        }

        private void projectGallery_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            // Double-click previews and selects the object just like a single click, but it
            // accepts any DiagramLibraryObject tag.
            DiagramLibraryObject image = e.Item.Tag as DiagramLibraryObject;
            if (image == null)
            {
                pictureEdit1.Image = null;
                return;
            }
            pictureEdit1.EditValue = image.Content;
            listViewModel.SelectedItem = image;
        }

        public void Handle(SaveObjectEvent message)
        {
            if (message.Object is DiagramLibraryObject == false)
                return;

            var model = message.Object as DiagramLibraryObject;
            if (model != null)
            {
                // Any saved library object triggers a full reload, since a save may add an image
                // or change its category.
                listViewModel.Refresh();
                SetProjects();
                RefreshCategories();
            }
        }

        public void Handle(DeleteObjectEvent message)
        {
            if (message.Object is DiagramLibraryObject == false)
                return;

            var model = message.Object as DiagramLibraryObject;
            if (model != null)
            {
                foreach (GalleryItem im in projectGallery.Gallery.Groups[0].Items)
                {
                    // Items are compared with ==. The loop stops after the first match because
                    // removing from the collection while enumerating it would break the foreach.
                    if ((DiagramLibraryObject)im.Tag == model)
                    {
                        listViewModel.RemoveItem(model.Id);
                        projectGallery.Gallery.Groups[0].Items.Remove(im);
                        pictureEdit1.Image = null;
                        RefreshCategories();
                        break;
                    }
                }
            }
        }

        private void projectGallery_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the gallery control itself leaves opening to the view model, which
            // acts on whatever it holds as selected.
            listViewModel.Open();
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
