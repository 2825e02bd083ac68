#nullable disable
namespace QuabeRa.Kanban.Modules
{
    partial class KanbanDocumentModule
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl moduleContainer;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iNewCard;
        private DevExpress.XtraBars.BarButtonItem iEditCard;
        private DevExpress.XtraBars.BarButtonItem iRemoveCard;
        private DevExpress.XtraBars.BarButtonItem iNote;
        private DevExpress.XtraBars.BarButtonItem iAddLink;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.PanelControl pnlControl;
        private DevExpress.XtraBars.BarButtonItem iEditBoard;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBoard;
        private DevExpress.XtraBars.BarButtonItem iDocument;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupDocuments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbCardAttachedDocuments;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.BarButtonItem iSpreadsheet;
        private DevExpress.XtraBars.BarButtonItem iPdf;
        private DevExpress.XtraBars.BarButtonItem iVideo;
        private DevExpress.XtraBars.BarButtonItem iDiagram;
        private DevExpress.XtraBars.BarButtonItem iMindmap;
        private DevExpress.XtraBars.BarButtonItem iPicture;
        private DevExpress.XtraBars.BarButtonItem iKanban;
        private DevExpress.XtraBars.BarButtonItem iResearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupLinks;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDocuments;
        private DevExpress.XtraBars.BarButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarButtonItem iClearLinks;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private DevExpress.XtraBars.Navigation.NavigationPage websitePage;
        private DevExpress.XtraBars.BarButtonItem iDocumentMerge;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpImages;
        private DevExpress.XtraBars.BarButtonItem iImageAdd;
        private DevExpress.XtraBars.BarButtonItem iImageRemove;
        private DevExpress.XtraBars.BarButtonItem iCaptureImage;
        private DevExpress.XtraBars.RibbonGalleryBarItem rbnGalleryAvailableDocs;
        private DevExpress.XtraBars.BarButtonItem iGantt;
        private DevExpress.XtraBars.BarButtonItem iSchedule;
        private DevExpress.XtraBars.BarButtonItem iRemoveDocuments;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KanbanDocumentModule));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iNewCard = new DevExpress.XtraBars.BarButtonItem();
            this.iEditCard = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveCard = new DevExpress.XtraBars.BarButtonItem();
            this.iNote = new DevExpress.XtraBars.BarButtonItem();
            this.iAddLink = new DevExpress.XtraBars.BarButtonItem();
            this.iEditBoard = new DevExpress.XtraBars.BarButtonItem();
            this.iDocument = new DevExpress.XtraBars.BarButtonItem();
            this.iSpreadsheet = new DevExpress.XtraBars.BarButtonItem();
            this.iPdf = new DevExpress.XtraBars.BarButtonItem();
            this.iVideo = new DevExpress.XtraBars.BarButtonItem();
            this.iDiagram = new DevExpress.XtraBars.BarButtonItem();
            this.iMindmap = new DevExpress.XtraBars.BarButtonItem();
            this.iPicture = new DevExpress.XtraBars.BarButtonItem();
            this.iKanban = new DevExpress.XtraBars.BarButtonItem();
            this.iResearch = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            this.iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            this.iDocumentMerge = new DevExpress.XtraBars.BarButtonItem();
            this.iImageAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iImageRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iCaptureImage = new DevExpress.XtraBars.BarButtonItem();
            this.rbnGalleryAvailableDocs = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.iGantt = new DevExpress.XtraBars.BarButtonItem();
            this.iSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupBoard = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grpImages = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageDocuments = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbCardAttachedDocuments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.moduleContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlControl = new DevExpress.XtraEditors.PanelControl();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.websitePage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).BeginInit();
            this.moduleContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).BeginInit();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(26, 24, 26, 24);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.iDelete,
            this.iSave,
            this.iPrint,
            this.iClose,
            this.iNewCard,
            this.iEditCard,
            this.iRemoveCard,
            this.iNote,
            this.iAddLink,
            this.iEditBoard,
            this.iDocument,
            this.iSpreadsheet,
            this.iPdf,
            this.iVideo,
            this.iDiagram,
            this.iMindmap,
            this.iPicture,
            this.iKanban,
            this.iResearch,
            this.iRemoveLink,
            this.iClearLinks,
            this.iDocumentMerge,
            this.iImageAdd,
            this.iImageRemove,
            this.iCaptureImage,
            this.rbnGalleryAvailableDocs,
            this.iGantt,
            this.iSchedule,
            this.iRemoveDocuments});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonControl1.MaxItemId = 49;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 283;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.pageDocuments});
            this.ribbonControl1.Size = new System.Drawing.Size(757, 150);
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 3;
            this.iDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iDelete.ImageOptions.SvgImage")));
            this.iDelete.Name = "iDelete";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 4;
            this.iSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iSave.ImageOptions.SvgImage")));
            this.iSave.Name = "iSave";
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 5;
            this.iPrint.Name = "iPrint";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 7;
            this.iClose.Name = "iClose";
            // 
            // iNewCard
            // 
            this.iNewCard.Caption = "New";
            this.iNewCard.Id = 22;
            this.iNewCard.Name = "iNewCard";
            // 
            // iEditCard
            // 
            this.iEditCard.Caption = "Edit";
            this.iEditCard.Id = 23;
            this.iEditCard.Name = "iEditCard";
            // 
            // iRemoveCard
            // 
            this.iRemoveCard.Caption = "Remove";
            this.iRemoveCard.Id = 24;
            this.iRemoveCard.Name = "iRemoveCard";
            // 
            // iNote
            // 
            this.iNote.Caption = "Note";
            this.iNote.Id = 25;
            this.iNote.Name = "iNote";
            // 
            // iAddLink
            // 
            this.iAddLink.Caption = "Add";
            this.iAddLink.Id = 26;
            this.iAddLink.Name = "iAddLink";
            // 
            // iEditBoard
            // 
            this.iEditBoard.Caption = "Edit";
            this.iEditBoard.Id = 27;
            this.iEditBoard.Name = "iEditBoard";
            // 
            // iDocument
            // 
            this.iDocument.Caption = "Document";
            this.iDocument.Id = 28;
            this.iDocument.Name = "iDocument";
            // 
            // iSpreadsheet
            // 
            this.iSpreadsheet.Caption = "Spreadsheet";
            this.iSpreadsheet.Id = 29;
            this.iSpreadsheet.Name = "iSpreadsheet";
            // 
            // iPdf
            // 
            this.iPdf.Caption = "Pdf";
            this.iPdf.Id = 30;
            this.iPdf.Name = "iPdf";
            // 
            // iVideo
            // 
            this.iVideo.Caption = "Video";
            this.iVideo.Id = 31;
            this.iVideo.Name = "iVideo";
            // 
            // iDiagram
            // 
            this.iDiagram.Caption = "Diagram";
            this.iDiagram.Id = 32;
            this.iDiagram.Name = "iDiagram";
            // 
            // iMindmap
            // 
            this.iMindmap.Caption = "Mindmap";
            this.iMindmap.Id = 33;
            this.iMindmap.Name = "iMindmap";
            // 
            // iPicture
            // 
            this.iPicture.Caption = "Picture";
            this.iPicture.Id = 34;
            this.iPicture.Name = "iPicture";
            // 
            // iKanban
            // 
            this.iKanban.Caption = "Kanban";
            this.iKanban.Id = 35;
            this.iKanban.Name = "iKanban";
            // 
            // iResearch
            // 
            this.iResearch.Caption = "Research";
            this.iResearch.Id = 37;
            this.iResearch.Name = "iResearch";
            this.iResearch.VisibleInSearchMenu = false;
            // 
            // iRemoveLink
            // 
            this.iRemoveLink.Caption = "Remove";
            this.iRemoveLink.Id = 38;
            this.iRemoveLink.Name = "iRemoveLink";
            // 
            // iClearLinks
            // 
            this.iClearLinks.Caption = "Clear";
            this.iClearLinks.Id = 39;
            this.iClearLinks.Name = "iClearLinks";
            // 
            // iDocumentMerge
            // 
            this.iDocumentMerge.Caption = "Word Merge";
            this.iDocumentMerge.Id = 40;
            this.iDocumentMerge.Name = "iDocumentMerge";
            // 
            // iImageAdd
            // 
            this.iImageAdd.Caption = "Add";
            this.iImageAdd.Id = 42;
            this.iImageAdd.Name = "iImageAdd";
            // 
            // iImageRemove
            // 
            this.iImageRemove.Caption = "Remove";
            this.iImageRemove.Id = 43;
            this.iImageRemove.Name = "iImageRemove";
            // 
            // iCaptureImage
            // 
            this.iCaptureImage.Caption = "Capture";
            this.iCaptureImage.Id = 44;
            this.iCaptureImage.Name = "iCaptureImage";
            // 
            // rbnGalleryAvailableDocs
            // 
            this.rbnGalleryAvailableDocs.Caption = "Documents";
            this.rbnGalleryAvailableDocs.Gallery.ColumnCount = 4;
            this.rbnGalleryAvailableDocs.Gallery.HoverImageSize = new System.Drawing.Size(55, 52);
            this.rbnGalleryAvailableDocs.Gallery.ImageSize = new System.Drawing.Size(27, 26);
            this.rbnGalleryAvailableDocs.Gallery.MinimumColumnCount = 4;
            this.rbnGalleryAvailableDocs.Gallery.ShowItemText = true;
            this.rbnGalleryAvailableDocs.Id = 45;
            this.rbnGalleryAvailableDocs.Name = "rbnGalleryAvailableDocs";
            this.rbnGalleryAvailableDocs.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.AvailableDocs_GalleryItemClick);
            // 
            // iGantt
            // 
            this.iGantt.Caption = "Gantt";
            this.iGantt.Id = 46;
            this.iGantt.Name = "iGantt";
            // 
            // iSchedule
            // 
            this.iSchedule.Caption = "Scheduler";
            this.iSchedule.Id = 47;
            this.iSchedule.Name = "iSchedule";
            // 
            // iRemoveDocuments
            // 
            this.iRemoveDocuments.Caption = "Remove";
            this.iRemoveDocuments.Id = 48;
            this.iRemoveDocuments.Name = "iRemoveDocuments";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.groupBoard,
            this.ribbonPageGroup2,
            this.grpImages,
            this.ribbonPageGroup3,
            this.groupLinks,
            this.ribbonPageGroup7});
            this.ribbonPage1.MergeOrder = 0;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // 
            // groupBoard
            // 
            this.groupBoard.AllowTextClipping = false;
            this.groupBoard.ItemLinks.Add(this.iEditBoard);
            this.groupBoard.Name = "groupBoard";
            this.groupBoard.Text = "Board";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iNewCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iEditCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRemoveCard);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Cards";
            // 
            // grpImages
            // 
            this.grpImages.ItemLinks.Add(this.iImageAdd);
            this.grpImages.ItemLinks.Add(this.iImageRemove);
            this.grpImages.ItemLinks.Add(this.iCaptureImage, true);
            this.grpImages.Name = "grpImages";
            this.grpImages.Text = "Images";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.iNote);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Notes";
            // 
            // groupLinks
            // 
            this.groupLinks.AllowTextClipping = false;
            this.groupLinks.ItemLinks.Add(this.iAddLink);
            this.groupLinks.ItemLinks.Add(this.iRemoveLink);
            this.groupLinks.ItemLinks.Add(this.iClearLinks);
            this.groupLinks.Name = "groupLinks";
            this.groupLinks.Text = "Links";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iResearch);
            this.ribbonPageGroup7.ItemLinks.Add(this.iDocumentMerge);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Tools";
            this.ribbonPageGroup7.Visible = false;
            // 
            // pageDocuments
            // 
            this.pageDocuments.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupDocuments,
            this.rbCardAttachedDocuments});
            this.pageDocuments.MergeOrder = 3;
            this.pageDocuments.Name = "pageDocuments";
            this.pageDocuments.Text = "Documents";
            this.pageDocuments.Visible = false;
            // 
            // groupDocuments
            // 
            this.groupDocuments.ItemLinks.Add(this.iDocument);
            this.groupDocuments.ItemLinks.Add(this.iSpreadsheet);
            this.groupDocuments.ItemLinks.Add(this.iPdf);
            this.groupDocuments.ItemLinks.Add(this.iVideo);
            this.groupDocuments.ItemLinks.Add(this.iMindmap);
            this.groupDocuments.ItemLinks.Add(this.iDiagram);
            this.groupDocuments.ItemLinks.Add(this.iPicture);
            this.groupDocuments.ItemLinks.Add(this.iKanban);
            this.groupDocuments.ItemLinks.Add(this.iGantt);
            this.groupDocuments.ItemLinks.Add(this.iSchedule);
            this.groupDocuments.Name = "groupDocuments";
            this.groupDocuments.Text = "Documents";
            // 
            // rbCardAttachedDocuments
            // 
            this.rbCardAttachedDocuments.ItemLinks.Add(this.rbnGalleryAvailableDocs);
            this.rbCardAttachedDocuments.ItemLinks.Add(this.iRemoveDocuments);
            this.rbCardAttachedDocuments.Name = "rbCardAttachedDocuments";
            this.rbCardAttachedDocuments.Text = "Attached";
            this.rbCardAttachedDocuments.Visible = false;
            // 
            // moduleContainer
            // 
            this.moduleContainer.Controls.Add(this.pnlControl);
            this.moduleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleContainer.Location = new System.Drawing.Point(0, 150);
            this.moduleContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moduleContainer.Name = "moduleContainer";
            this.moduleContainer.Size = new System.Drawing.Size(757, 350);
            this.moduleContainer.TabIndex = 1;
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.navigationPane1);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(2, 2);
            this.pnlControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(753, 346);
            this.pnlControl.TabIndex = 0;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.linksPage);
            this.navigationPane1.Controls.Add(this.websitePage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Location = new System.Drawing.Point(697, 2);
            this.navigationPane1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.linksPage,
            this.websitePage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(403, 342);
            this.navigationPane1.SelectedPage = this.linksPage;
            this.navigationPane1.Size = new System.Drawing.Size(54, 342);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.TabIndex = 0;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // linksPage
            // 
            this.linksPage.Caption = "Links";
            this.linksPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("linksPage.ImageOptions.SvgImage")));
            this.linksPage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.linksPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.linksPage.Name = "linksPage";
            this.linksPage.Size = new System.Drawing.Size(315, 269);
            // 
            // websitePage
            // 
            this.websitePage.Caption = "Website";
            this.websitePage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("websitePage.ImageOptions.SvgImage")));
            this.websitePage.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.websitePage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.websitePage.Name = "websitePage";
            this.websitePage.Size = new System.Drawing.Size(275, 293);
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "ribbonPage4";
            // 
            // KanbanDocumentModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.moduleContainer);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "KanbanDocumentModule";
            this.Size = new System.Drawing.Size(757, 500);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moduleContainer)).EndInit();
            this.moduleContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).EndInit();
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
