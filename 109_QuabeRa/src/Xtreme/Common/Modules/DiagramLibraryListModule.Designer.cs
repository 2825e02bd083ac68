namespace QuabeRa.Xtreme.Common.Modules
{
    partial class DiagramLibraryListModule
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iAddImage = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveImage = new DevExpress.XtraBars.BarButtonItem();
            this.iEditImage = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpCommon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpCommonProjects = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.grpProjects = new DevExpress.XtraNavBar.NavBarGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.projectGallery = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGallery)).BeginInit();
            this.projectGallery.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.iNew,
            this.iDelete,
            this.iPrint,
            this.iRefresh,
            this.iClose,
            this.iEdit,
            this.iAddImage,
            this.iRemoveImage,
            this.iEditImage,
            this.iSaveAs});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 20;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(1111, 177);
            // 
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 1;
            this.iNew.Name = "iNew";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 3;
            this.iDelete.Name = "iDelete";
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 5;
            this.iPrint.Name = "iPrint";
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "Refresh";
            this.iRefresh.Id = 6;
            this.iRefresh.Name = "iRefresh";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 7;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 8;
            this.iEdit.Name = "iEdit";
            // 
            // iAddImage
            // 
            this.iAddImage.Caption = "Add";
            this.iAddImage.Id = 16;
            this.iAddImage.Name = "iAddImage";
            // 
            // iRemoveImage
            // 
            this.iRemoveImage.Caption = "Remove";
            this.iRemoveImage.Id = 17;
            this.iRemoveImage.Name = "iRemoveImage";
            // 
            // iEditImage
            // 
            this.iEditImage.Caption = "Edit";
            this.iEditImage.Id = 18;
            this.iEditImage.Name = "iEditImage";
            // 
            // iSaveAs
            // 
            this.iSaveAs.Caption = "SaveAs";
            this.iSaveAs.Id = 19;
            this.iSaveAs.Name = "iSaveAs";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpCommon,
            this.ribbonPageGroup1});
            this.ribbonPage1.MergeOrder = 1;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // grpCommon
            // 
            this.grpCommon.ItemLinks.Add(this.iNew);
            this.grpCommon.ItemLinks.Add(this.iSaveAs);
            this.grpCommon.ItemLinks.Add(this.iDelete);
            this.grpCommon.ItemLinks.Add(this.iRefresh);
            this.grpCommon.ItemLinks.Add(this.iClose);
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.Text = "Common";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iAddImage);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEditImage);
            this.ribbonPageGroup1.ItemLinks.Add(this.iRemoveImage);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Images";
            // 
            // grpCommonProjects
            // 
            this.grpCommonProjects.ItemLinks.Add(this.iNew);
            this.grpCommonProjects.ItemLinks.Add(this.iEdit);
            this.grpCommonProjects.ItemLinks.Add(this.iRefresh);
            this.grpCommonProjects.ItemLinks.Add(this.iDelete);
            this.grpCommonProjects.ItemLinks.Add(this.iPrint);
            this.grpCommonProjects.Name = "grpCommonProjects";
            this.grpCommonProjects.Text = "Common";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.grpProjects;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.grpProjects});
            this.navBarControl1.Location = new System.Drawing.Point(0, 177);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 223;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(223, 550);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            // 
            // grpProjects
            // 
            this.grpProjects.Appearance.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.grpProjects.Appearance.Options.UseFont = true;
            this.grpProjects.AppearanceBackground.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.grpProjects.AppearanceBackground.Options.UseFont = true;
            this.grpProjects.AppearanceHotTracked.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.grpProjects.AppearanceHotTracked.Options.UseFont = true;
            this.grpProjects.AppearancePressed.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.grpProjects.AppearancePressed.Options.UseFont = true;
            this.grpProjects.Caption = "Images";
            this.grpProjects.Expanded = true;
            this.grpProjects.Name = "grpProjects";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(223, 177);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pictureEdit1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.projectGallery);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainerControl1.Size = new System.Drawing.Size(888, 550);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.MenuManager = this.ribbonControl1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.NullText = "No image selected";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(400, 550);
            this.pictureEdit1.TabIndex = 0;
            // 
            // projectGallery
            // 
            this.projectGallery.Controls.Add(this.galleryControlClient1);
            this.projectGallery.DesignGalleryGroupIndex = 0;
            this.projectGallery.DesignGalleryItemIndex = 0;
            this.projectGallery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectGallery.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            galleryItemGroup1.Caption = "Images";
            galleryItemGroup1.CaptionAlignment = DevExpress.XtraBars.Ribbon.GalleryItemGroupCaptionAlignment.Left;
            this.projectGallery.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.projectGallery.Gallery.ImageSize = new System.Drawing.Size(200, 200);
            this.projectGallery.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.projectGallery.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.projectGallery.Gallery.ShowItemText = true;
            this.projectGallery.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.projectGallery.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.projectGallery_Gallery_ItemDoubleClick);
            this.projectGallery.Location = new System.Drawing.Point(0, 0);
            this.projectGallery.Name = "projectGallery";
            this.projectGallery.Size = new System.Drawing.Size(482, 550);
            this.projectGallery.TabIndex = 0;
            this.projectGallery.Text = "Images";
            this.projectGallery.DoubleClick += new System.EventHandler(this.projectGallery_DoubleClick);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.projectGallery;
            this.galleryControlClient1.Location = new System.Drawing.Point(23, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(457, 546);
            // 
            // DiagramLibraryListModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DiagramLibraryListModule";
            this.Size = new System.Drawing.Size(1111, 727);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectGallery)).EndInit();
            this.projectGallery.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeRa.Commands.CommandManager commandManager;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpCommonProjects;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup grpProjects;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControl projectGallery;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpCommon;
        private DevExpress.XtraBars.BarButtonItem iAddImage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iRemoveImage;
        private DevExpress.XtraBars.BarButtonItem iEditImage;
        private DevExpress.XtraBars.BarButtonItem iSaveAs;
    }
}
