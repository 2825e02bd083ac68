namespace QuabeRa.Kanban.Forms
{
    partial class KanbanBoardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (projectSession != null)
            {
                projectSession.AfterCommitTransaction -= ProjectSession_AfterCommitTransaction;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KanbanBoardForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iCardNote = new DevExpress.XtraBars.BarButtonItem();
            this.iNewCard = new DevExpress.XtraBars.BarButtonItem();
            this.iEditCard = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveCard = new DevExpress.XtraBars.BarButtonItem();
            this.iCardUrl = new DevExpress.XtraBars.BarButtonItem();
            this.iAddLink = new DevExpress.XtraBars.BarButtonItem();
            this.iRemoveLink = new DevExpress.XtraBars.BarButtonItem();
            this.iClearLinks = new DevExpress.XtraBars.BarButtonItem();
            this.pgHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.switchVerticalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchHorizontalRuler = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchGallery = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.spinCellWidth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinCellHeight = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.switchSnapGrid = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.switchSnapItems = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.chkGrid = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.linksPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.pnlBoard = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.iNew,
            this.iSave,
            this.iEdit,
            this.iDelete,
            this.iClose,
            this.iPrint,
            this.iRelationship,
            this.iCardNote,
            this.iNewCard,
            this.iEditCard,
            this.iRemoveCard,
            this.iCardUrl,
            this.iAddLink,
            this.iRemoveLink,
            this.iClearLinks});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 90;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pgHome,
            this.pageFile});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.switchVerticalRuler,
            this.switchHorizontalRuler,
            this.switchGrid,
            this.switchGallery,
            this.spinCellWidth,
            this.spinCellHeight,
            this.switchSnapGrid,
            this.switchSnapItems,
            this.repositoryItemColorPickEdit1,
            this.chkGrid});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(874, 178);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 1;
            this.iNew.Name = "iNew";
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 2;
            this.iSave.Name = "iSave";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 6;
            this.iEdit.Name = "iEdit";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 8;
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 10;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 11;
            this.iPrint.Name = "iPrint";
            // 
            // iRelationship
            // 
            this.iRelationship.Caption = "Relationship";
            this.iRelationship.Id = 69;
            this.iRelationship.Name = "iRelationship";
            // 
            // iCardNote
            // 
            this.iCardNote.Caption = "Note";
            this.iCardNote.Id = 74;
            this.iCardNote.Name = "iCardNote";
            // 
            // iNewCard
            // 
            this.iNewCard.Caption = "New";
            this.iNewCard.Id = 82;
            this.iNewCard.Name = "iNewCard";
            // 
            // iEditCard
            // 
            this.iEditCard.Caption = "Edit";
            this.iEditCard.Id = 83;
            this.iEditCard.Name = "iEditCard";
            // 
            // iRemoveCard
            // 
            this.iRemoveCard.Caption = "Remove";
            this.iRemoveCard.Id = 84;
            this.iRemoveCard.Name = "iRemoveCard";
            // 
            // iCardUrl
            // 
            this.iCardUrl.Caption = "Url";
            this.iCardUrl.Id = 86;
            this.iCardUrl.Name = "iCardUrl";
            // 
            // iAddLink
            // 
            this.iAddLink.Caption = "Add";
            this.iAddLink.Id = 87;
            this.iAddLink.Name = "iAddLink";
            // 
            // iRemoveLink
            // 
            this.iRemoveLink.Caption = "Remove";
            this.iRemoveLink.Id = 88;
            this.iRemoveLink.Name = "iRemoveLink";
            // 
            // iClearLinks
            // 
            this.iClearLinks.Caption = "Clear";
            this.iClearLinks.Id = 89;
            this.iClearLinks.Name = "iClearLinks";
            // 
            // pgHome
            // 
            this.pgHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.pgHome.Name = "pgHome";
            this.pgHome.Text = "Home";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iNewCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iEditCard);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRemoveCard);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Cards";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.iCardNote);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Note";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iAddLink);
            this.ribbonPageGroup4.ItemLinks.Add(this.iRemoveLink);
            this.ribbonPageGroup4.ItemLinks.Add(this.iClearLinks);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Links";
            // 
            // pageFile
            // 
            this.pageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup8,
            this.ribbonPageGroup14,
            this.ribbonPageGroup16,
            this.ribbonPageGroup17});
            this.pageFile.MergeOrder = 1;
            this.pageFile.Name = "pageFile";
            this.pageFile.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iNew);
            this.ribbonPageGroup1.MergeOrder = 0;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Records Creation";
            this.ribbonPageGroup1.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup8.MergeOrder = 1;
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Save";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup14.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup14.MergeOrder = 2;
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Edit";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.iPrint);
            this.ribbonPageGroup16.MergeOrder = 4;
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Print";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup17.MergeOrder = 5;
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Close";
            // 
            // switchVerticalRuler
            // 
            this.switchVerticalRuler.AutoHeight = false;
            this.switchVerticalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchVerticalRuler.Name = "switchVerticalRuler";
            this.switchVerticalRuler.OffText = "Off";
            this.switchVerticalRuler.OnText = "On";
            // 
            // switchHorizontalRuler
            // 
            this.switchHorizontalRuler.AutoHeight = false;
            this.switchHorizontalRuler.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchHorizontalRuler.Name = "switchHorizontalRuler";
            this.switchHorizontalRuler.OffText = "Off";
            this.switchHorizontalRuler.OnText = "On";
            // 
            // switchGrid
            // 
            this.switchGrid.AutoHeight = false;
            this.switchGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGrid.Name = "switchGrid";
            this.switchGrid.OffText = "Grid";
            this.switchGrid.OnText = "Grid";
            this.switchGrid.ShowText = false;
            // 
            // switchGallery
            // 
            this.switchGallery.AutoHeight = false;
            this.switchGallery.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchGallery.Name = "switchGallery";
            this.switchGallery.OffText = "Off";
            this.switchGallery.OnText = "On";
            // 
            // spinCellWidth
            // 
            this.spinCellWidth.AutoHeight = false;
            this.spinCellWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellWidth.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCellWidth.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinCellWidth.Name = "spinCellWidth";
            // 
            // spinCellHeight
            // 
            this.spinCellHeight.AutoHeight = false;
            this.spinCellHeight.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCellHeight.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCellHeight.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinCellHeight.Name = "spinCellHeight";
            // 
            // switchSnapGrid
            // 
            this.switchSnapGrid.AutoHeight = false;
            this.switchSnapGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapGrid.Name = "switchSnapGrid";
            this.switchSnapGrid.OffText = "Off";
            this.switchSnapGrid.OnText = "On";
            // 
            // switchSnapItems
            // 
            this.switchSnapItems.AutoHeight = false;
            this.switchSnapItems.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.switchSnapItems.Name = "switchSnapItems";
            this.switchSnapItems.OffText = "Off";
            this.switchSnapItems.OnText = "On";
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutoHeight = false;
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // chkGrid
            // 
            this.chkGrid.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.Appearance.Options.UseBackColor = true;
            this.chkGrid.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceDisabled.Options.UseBackColor = true;
            this.chkGrid.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceFocused.Options.UseBackColor = true;
            this.chkGrid.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.chkGrid.AppearanceReadOnly.Options.UseBackColor = true;
            this.chkGrid.AutoHeight = false;
            this.chkGrid.Caption = "Show Grid";
            this.chkGrid.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkGrid.Name = "chkGrid";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 683);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(874, 37);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.linksPage);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Location = new System.Drawing.Point(814, 178);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.linksPage});
            this.navigationPane1.RegularSize = new System.Drawing.Size(398, 505);
            this.navigationPane1.SelectedPage = this.linksPage;
            this.navigationPane1.Size = new System.Drawing.Size(60, 505);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.TabIndex = 8;
            this.navigationPane1.Text = "navigationPane1";
            // 
            // linksPage
            // 
            this.linksPage.Caption = "Links";
            this.linksPage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("linksPage.ImageOptions.SvgImage")));
            this.linksPage.Name = "linksPage";
            this.linksPage.Size = new System.Drawing.Size(316, 435);
            // 
            // pnlBoard
            // 
            this.pnlBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBoard.Location = new System.Drawing.Point(0, 178);
            this.pnlBoard.Name = "pnlBoard";
            this.pnlBoard.Size = new System.Drawing.Size(814, 505);
            this.pnlBoard.TabIndex = 9;
            // 
            // KanbanBoardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 720);
            this.Controls.Add(this.pnlBoard);
            this.Controls.Add(this.navigationPane1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "KanbanBoardForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Board";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVerticalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchHorizontalRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchGallery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCellHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSnapItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBoard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageFile;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iPrint;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchVerticalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchHorizontalRuler;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchGallery;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellWidth;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCellHeight;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchSnapGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch switchSnapItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraBars.BarButtonItem iRelationship;
        private DevExpress.XtraBars.BarButtonItem iCardNote;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGrid;
        private DevExpress.XtraBars.BarButtonItem iNewCard;
        private DevExpress.XtraBars.BarButtonItem iEditCard;
        private DevExpress.XtraBars.BarButtonItem iRemoveCard;
        private DevExpress.XtraBars.Ribbon.RibbonPage pgHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem iCardUrl;
        private DevExpress.XtraBars.BarButtonItem iAddLink;
        private DevExpress.XtraBars.BarButtonItem iRemoveLink;
        private DevExpress.XtraBars.BarButtonItem iClearLinks;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage linksPage;
        private DevExpress.XtraEditors.PanelControl pnlBoard;
    }
}
