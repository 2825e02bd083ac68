/*
 * Shows a library of image objects: a nav bar on the left lists categories, a gallery shows
 * thumbnails, and a picture editor previews the clicked item. The constructor takes the view model
 * from TypeRepository and, when a publisher is mapped, subscribes to save and delete events.
 * Controls are built only once a view model is attached; ribbon buttons are then bound to library
 * commands and the gallery and categories are filled. Clicking a category link hides gallery items
 * of other categories, and clicking an item previews it and sets the view model's selection. A
 * save reloads everything, while a delete removes just the matching gallery item and rebuilds the
 * categories.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Commands;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.ModuleBase.Utils;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using DevExpress.XtraBars.Ribbon;
using System.ComponentModel;

namespace QuabeRa.Diagram.Core.Modules
{
    public class LibraryListModule : DocumentListModuleBase, IRibbonControl, IModule, ILibraryListModule, IEventListener<DeleteObjectEvent>, IEventListener<SaveObjectEvent>
    {
        CommandManager commandManager;
        private IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup grpCommonProjects;
        private NavBarControl navBarControl1;
        private NavBarGroup grpProjects;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private GalleryControl projectGallery;
        private GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iOpen;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iCategory;
        private RibbonPageGroup grpCommon;
        private DevExpress.XtraBars.BarButtonItem iAddImage;
        private DevExpress.XtraBars.BarButtonItem iEditImage;
        private DevExpress.XtraBars.BarButtonItem iRemoveImage;
        private RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// One font instance shared by every category link created in AddProjectCategory, for the
        /// life of the module.
        /// </summary>
        Font defaultFont = new Font("Segoe UI", 11);
        /// <summary>
        /// Initializes a new instance of the <see cref="T:QuabeRa.Diagram.Core.Modules.LibraryListModule"/> class.
        /// </summary>
        public LibraryListModule() : base((IModuleListViewModel)TypeRepository.GetItem<ILibraryListViewModel>())
        {
            // Without a mapped publisher, saves and deletes made elsewhere reach this view only
            // through a manual refresh.
            if (TypeRepository.IsMapped<IEventPublisher>())
                TypeRepository.GetItem<IEventPublisher>().AddListener(this);
            Caption = "Library";
        }

        /// <summary>
        /// Casts straight to the concrete class, so a different ILibraryListViewModel
        /// implementation throws on first access.
        /// </summary>
        private LibraryListViewModel listViewModel
        {
            get
            {
                return (LibraryListViewModel)(object)ViewModel;
            }
        }

        private IMainViewModel mainViewModel
        {
            get
            {
                // Yields null when there is no parent view model of type IMainViewModel.
                return ((ISupportParentViewModel)ViewModel).ParentViewModel as IMainViewModel;
            }
        }

        private void navBarControl1_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
        }

        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The open check applies only when the selection is a DiagramLibraryObject; any other
            // selection goes straight to Delete.
            if (listViewModel.SelectedItem is DiagramLibraryObject item && ModuleRepository.IsOpen(item.Id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selected item is currently opened.", "Delete Error");
                return;
            }
            Delete(listViewModel.SelectedItem);
            pictureEdit1.Image = null;
        }

        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The view model reloads first, so the categories and gallery rebuilt after it read
            // the fresh lists.
            listViewModel.Refresh();
            RefreshCategories();
            SetProjects();
        }

        void InitializeCommands()
        {
            // The view model must implement IUpdateUI, or this cast throws.
            IUpdateUI ui = (IUpdateUI)ViewModel;
            commandManager = new CommandManager(ui);

            // Every command wraps the same list view model; iOpen, iPrint and iCategory get no
            // command here.
            commandManager.Bind(new LibraryNewCategoryCommand(listViewModel), iNew);
            commandManager.Bind(new LibraryDeleteCategoryCommand(listViewModel), iDelete);
            commandManager.Bind(new LibraryRefreshCommand(listViewModel), iRefresh);
            commandManager.Bind(new LibraryAddImageCommand(listViewModel), iAddImage);
            commandManager.Bind(new LibraryRemoveImageCommand(listViewModel), iRemoveImage);
            commandManager.Bind(new LibraryEditImageCommand(listViewModel), iEditImage);
            commandManager.Bind(new LibraryCloseCommand(listViewModel), iClose);
        }

        protected override void OnViewModelAttached()
        {
            // Controls are created here rather than in the constructor, so the handlers below and
            // SetProjects can only run after a view model is attached.
            InitializeComponent();
            InitializeCommands();
            iRefresh.ItemClick += iRefresh_ItemClick;
            iDelete.ItemClick += iDelete_ItemClick;
            navBarControl1.ActiveGroupChanged += navBarControl1_ActiveGroupChanged;
            SetProjects();
            RefreshCategories();
            base.OnViewModelAttached();
        }

        public RibbonControl Ribbon
        {
            get { return ribbonControl1; }
        }

        private void SetProjects()
        {
            // Batches the clear and refill into one repaint; Groups[0] is the single group built
            // in InitializeComponent.
            projectGallery.Gallery.BeginUpdate();
            projectGallery.Gallery.Groups[0].Items.Clear();
            foreach (DiagramLibraryObject project in listViewModel.Projects)
            {
                projectGallery.Gallery.Groups[0].Items.Add(CreateGalleryItem(project));
            }
            projectGallery.Gallery.EndUpdate();
        }

        private GalleryItem CreateGalleryItem(DiagramLibraryObject image)
        {
            GalleryItem item = new GalleryItem();
            item.Hint = caption;
            // An object with no content still becomes an item, just without an image.
            if (image.Content != null)
            {
                // A GDI+ image needs its stream for its whole life, so copying it into a new
                // Bitmap lets both the stream and the source be disposed here.
                using (MemoryStream stream = new MemoryStream(image.Content))
                using (Image source = Image.FromStream(stream))
                {
                    item.Image = new Bitmap(source);
                }
            }
            // The tag carries the library object that filtering, selection and deletion read back.
            item.Tag = image;
            return item;
        }

        private void navBarControl1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link != null && e.Link.Group == grpProjects)
            {
                // Matches the link UpdateCategories always appends, which makes every item visible
                // again.
                if (e.Link.Caption == "All Items")
                {
                    foreach (GalleryItem item in projectGallery.Gallery.Groups[0].Items)
                    {
                        item.Visible = true;
                    }
                }
                else
                {
                    foreach (GalleryItem item in projectGallery.Gallery.Groups[0].Items)
                    {
                        // Exact string match, e.g. the link "Icons" shows only items whose
                        // Category is "Icons"; items with no category stay hidden until All Items
                        // is clicked.
                        if (((DiagramLibraryObject)item.Tag).Category == e.Link.Caption)
                        {
                            item.Visible = true;
                        }
                        else
                        {
                            item.Visible = false;
                        }
                    }
                }
            }
        }

        private void RefreshCategories()
        {
            navBarControl1.BeginUpdate();
            // Both the control's items and the group's links are cleared; otherwise each refresh
            // would append a second set of links.
            navBarControl1.Items.Clear();
            grpProjects.ItemLinks.Clear();
            UpdateCategories();
            navBarControl1.EndUpdate();
        }

        void UpdateCategories()
        {
            foreach (var cat in listViewModel.Categories)
            {
                // Skips empty names and repeats, so categories ["A", "", "A", "B"] give links A
                // and B, followed by All Items.
                if (!string.IsNullOrEmpty(cat) && !navBarControl1.Items.Any(c => c.Caption == cat))
                {
                    var item = new NavBarItem();
                    item.Caption = cat;
                    AddProjectCategory(item);
                }
            }
            // All Items is always added, as the last link.
            var itemNew = new NavBarItem();
            itemNew.Caption = "All Items";
            AddProjectCategory(itemNew);
        }

        void AddProjectCategory(NavBarItem item)
        {
            // Sets the font for the normal, disabled, hover and pressed states so the text keeps
            // one size in every state.
            item.Appearance.Font = defaultFont;
            item.AppearanceDisabled.Font = defaultFont;
            item.AppearanceHotTracked.Font = defaultFont;
            item.AppearancePressed.Font = defaultFont;
            // The item must be in the control's collection and linked into the group to show up
            // under Images.
            navBarControl1.Items.Add(item);
            grpProjects.ItemLinks.Add(item);
        }

        private void galleryControlGallery1_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag is DiagramLibraryObject item)
            {
                // The preview gets the raw content bytes, not the thumbnail; a click on an
                // untagged item clears the preview but leaves the selection unchanged.
                pictureEdit1.EditValue = item.Content;
                listViewModel.SelectedItem = item;
            }
            else
            {
                pictureEdit1.Image = null;
            }
        }

        private void projectGallery_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag is DiagramLibraryObject item)
            {
                pictureEdit1.EditValue = item.Content;
                listViewModel.SelectedItem = item;
            }
            else
            {
                pictureEdit1.Image = null;
            }
        }

        public void Handle(SaveObjectEvent message)
        {
            // Events for other object types are ignored.
            if (!(message.Object is DiagramLibraryObject))
                return;

            if ((DiagramLibraryObject)message.Object != null)
            {
                // A save may add an item or change its category, so both the list and the category
                // links are rebuilt.
                listViewModel.Refresh();
                SetProjects();
                RefreshCategories();
            }
        }

        public void Handle(DeleteObjectEvent message)
        {
            if (!(message.Object is DiagramLibraryObject))
                return;

            if ((DiagramLibraryObject)message.Object is DiagramLibraryObject project)
            {
                // Only the first matching gallery item is removed; the break stops the foreach
                // from continuing over the collection it has just changed.
                foreach (GalleryItem item in projectGallery.Gallery.Groups[0].Items)
                {
                    if ((DiagramLibraryObject)item.Tag == project)
                    {
                        listViewModel.RemoveItem(project.Id);
                        projectGallery.Gallery.Groups[0].Items.Remove(item);
                        pictureEdit1.Image = null;
                        RefreshCategories();
                        break;
                    }
                }
            }
        }

        private void projectGallery_DoubleClick(object sender, EventArgs e)
        {
            // No item is passed, so what opens depends on the view model's state, such as the
            // SelectedItem set by the item click handlers.
            listViewModel.Open();
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a ribbon whose File page holds the Common and Images groups, a nav
        /// bar docked left, and a split container with the preview on one side and the gallery on
        /// the other. Controls are added fill first, so under WinForms docking the ribbon takes the
        /// top, the nav bar the left and the split container the rest.
        /// </summary>
        private void InitializeComponent()
        {
            GalleryItemGroup galleryItemGroup1 = new GalleryItemGroup();
            ribbonControl1 = new RibbonControl();
            iNew = new DevExpress.XtraBars.BarButtonItem();
            iOpen = new DevExpress.XtraBars.BarButtonItem();
            iDelete = new DevExpress.XtraBars.BarButtonItem();
            iPrint = new DevExpress.XtraBars.BarButtonItem();
            iRefresh = new DevExpress.XtraBars.BarButtonItem();
            iClose = new DevExpress.XtraBars.BarButtonItem();
            iCategory = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new RibbonPage();
            grpCommon = new RibbonPageGroup();
            grpCommonProjects = new RibbonPageGroup();
            navBarControl1 = new NavBarControl();
            grpProjects = new NavBarGroup();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            projectGallery = new GalleryControl();
            galleryControlClient1 = new GalleryControlClient();
            ribbonPageGroup1 = new RibbonPageGroup();
            iAddImage = new DevExpress.XtraBars.BarButtonItem();
            iEditImage = new DevExpress.XtraBars.BarButtonItem();
            iRemoveImage = new DevExpress.XtraBars.BarButtonItem();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)navBarControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)projectGallery).BeginInit();
            projectGallery.SuspendLayout();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                iNew,
                iOpen,
                iDelete,
                iPrint,
                iRefresh,
                iClose,
                iCategory,
                iAddImage,
                iEditImage,
                iRemoveImage});
            ribbonControl1.Location = new Point(0, 0);
            ribbonControl1.MaxItemId = 19;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new RibbonPage[] {
                ribbonPage1});
            ribbonControl1.Size = new Size(1111, 177);
            // 
            // iNew
            // 
            iNew.Caption = "New";
            iNew.Id = 1;
            iNew.Name = "iNew";
            // 
            // iOpen
            // 
            iOpen.Caption = "Open";
            iOpen.Id = 2;
            iOpen.Name = "iOpen";
            // 
            // iDelete
            // 
            iDelete.Caption = "Delete";
            iDelete.Id = 3;
            iDelete.Name = "iDelete";
            // 
            // iPrint
            // 
            iPrint.Caption = "Print";
            iPrint.Id = 5;
            iPrint.Name = "iPrint";
            // 
            // iRefresh
            // 
            iRefresh.Caption = "Refresh";
            iRefresh.Id = 6;
            iRefresh.Name = "iRefresh";
            // 
            // iClose
            // 
            iClose.Caption = "Close";
            iClose.Id = 7;
            iClose.Name = "iClose";
            iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(iClose_ItemClick);
            // 
            // iCategory
            // 
            iCategory.Caption = "Category";
            iCategory.Id = 8;
            iCategory.Name = "iCategory";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                grpCommon,
                ribbonPageGroup1});
            ribbonPage1.MergeOrder = 1;
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "File";
            // 
            // grpCommon
            // 
            grpCommon.ItemLinks.Add(iNew);
            grpCommon.ItemLinks.Add(iDelete);
            grpCommon.ItemLinks.Add(iRefresh);
            grpCommon.ItemLinks.Add(iClose);
            grpCommon.Name = "grpCommon";
            grpCommon.Text = "Common";
            // 
            // grpCommonProjects
            // 
            grpCommonProjects.ItemLinks.Add(iNew);
            grpCommonProjects.ItemLinks.Add(iOpen);
            grpCommonProjects.ItemLinks.Add(iCategory);
            grpCommonProjects.ItemLinks.Add(iRefresh);
            grpCommonProjects.ItemLinks.Add(iDelete);
            grpCommonProjects.ItemLinks.Add(iPrint);
            grpCommonProjects.Name = "grpCommonProjects";
            grpCommonProjects.Text = "Common";
            // 
            // navBarControl1
            // 
            navBarControl1.ActiveGroup = grpProjects;
            navBarControl1.Dock = DockStyle.Left;
            navBarControl1.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            navBarControl1.Groups.AddRange(new NavBarGroup[] {
                grpProjects});
            navBarControl1.Location = new Point(0, 177);
            navBarControl1.Name = "navBarControl1";
            navBarControl1.OptionsNavPane.ExpandedWidth = 268;
            navBarControl1.PaintStyleKind = NavBarViewKind.NavigationPane;
            navBarControl1.Size = new Size(268, 550);
            navBarControl1.TabIndex = 1;
            navBarControl1.Text = "navBarControl1";
            navBarControl1.LinkClicked += new NavBarLinkEventHandler(navBarControl1_LinkClicked);
            // 
            // grpProjects
            // 
            grpProjects.Appearance.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpProjects.Appearance.Options.UseFont = true;
            grpProjects.AppearanceBackground.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpProjects.AppearanceBackground.Options.UseFont = true;
            grpProjects.AppearanceHotTracked.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpProjects.AppearanceHotTracked.Options.UseFont = true;
            grpProjects.AppearancePressed.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpProjects.AppearancePressed.Options.UseFont = true;
            grpProjects.Caption = "Images";
            grpProjects.Expanded = true;
            grpProjects.Name = "grpProjects";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Location = new Point(268, 177);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(pictureEdit1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(projectGallery);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.RightToLeft = RightToLeft.Yes;
            splitContainerControl1.Size = new Size(843, 550);
            splitContainerControl1.SplitterPosition = 306;
            splitContainerControl1.TabIndex = 2;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pictureEdit1
            // 
            pictureEdit1.Cursor = Cursors.Default;
            pictureEdit1.Dock = DockStyle.Fill;
            pictureEdit1.Location = new Point(0, 0);
            pictureEdit1.MenuManager = ribbonControl1;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.NullText = "No image selected";
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pictureEdit1.Size = new Size(306, 550);
            pictureEdit1.TabIndex = 0;
            // 
            // projectGallery
            // 
            projectGallery.Controls.Add(galleryControlClient1);
            projectGallery.DesignGalleryGroupIndex = 0;
            projectGallery.DesignGalleryItemIndex = 0;
            projectGallery.Dock = DockStyle.Fill;
            galleryItemGroup1.Caption = "Images";
            galleryItemGroup1.CaptionAlignment = GalleryItemGroupCaptionAlignment.Center;
            projectGallery.Gallery.Groups.AddRange(new GalleryItemGroup[] {
                galleryItemGroup1});
            projectGallery.Gallery.ImageSize = new Size(200, 200);
            projectGallery.Gallery.ItemCheckMode = ItemCheckMode.SingleCheck;
            projectGallery.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            projectGallery.Gallery.ShowItemText = true;
            projectGallery.Gallery.ItemClick += new GalleryItemClickEventHandler(galleryControlGallery1_ItemClick);
            projectGallery.Gallery.ItemDoubleClick += new GalleryItemClickEventHandler(projectGallery_Gallery_ItemDoubleClick);
            projectGallery.Location = new Point(0, 0);
            projectGallery.Name = "projectGallery";
            projectGallery.Size = new Size(531, 550);
            projectGallery.TabIndex = 0;
            projectGallery.Text = "Images";
            projectGallery.DoubleClick += new EventHandler(projectGallery_DoubleClick);
            // 
            // galleryControlClient1
            // 
            galleryControlClient1.GalleryControl = projectGallery;
            galleryControlClient1.Location = new Point(23, 2);
            galleryControlClient1.Size = new Size(506, 546);
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(iAddImage);
            ribbonPageGroup1.ItemLinks.Add(iEditImage);
            ribbonPageGroup1.ItemLinks.Add(iRemoveImage);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Images";
            // 
            // iAddImage
            // 
            iAddImage.Caption = "Add";
            iAddImage.Id = 16;
            iAddImage.Name = "iAddImage";
            // 
            // iEditImage
            // 
            iEditImage.Caption = "Edit";
            iEditImage.Id = 17;
            iEditImage.Name = "iEditImage";
            // 
            // iRemoveImage
            // 
            iRemoveImage.Caption = "Remove";
            iRemoveImage.Id = 18;
            iRemoveImage.Name = "iRemoveImage";
            // 
            // LibraryListModule
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(navBarControl1);
            Controls.Add(ribbonControl1);
            Name = "LibraryListModule";
            Size = new Size(1111, 727);
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)navBarControl1).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)projectGallery).EndInit();
            projectGallery.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
