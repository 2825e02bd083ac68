using DevExpress.XtraBars.Navigation;

namespace QuabeRa.Xtreme.Common
{
    partial class MainForm
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.OfficeNavigationBar officeNavigation;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.Utils.Animation.TransitionManager transitionManager;
        private ModuleBase.Controls.ModuleContainer ModuleContainer;
        private DevExpress.XtraBars.Navigation.NavButton navBtnHome;
        private DevExpress.XtraBars.Navigation.NavigationBarItem navBarHome;
        private NavButton navBtnShare;
        private NavButton navBtnLibrary;
        private NavButton navBtnDocuments;
        private TileNavCategory navSystem;
        private TileNavItem navBackup;
        private TileNavItem navRestore;
        private TileNavItem navRepair;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;

        private TileNavCategory navFiles;
        private TileNavItem navNewProject;
        private TileNavItem navOpenProject;
        private TileNavItem navDeleteProject;
        private TileNavItem navExportFile;
        private TileNavItem navImportFile;
        private DevExpress.XtraBars.BarButtonItem iHelp;
        private DevExpress.XtraBars.BarButtonItem iForum;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.navBtnHome = new DevExpress.XtraBars.Navigation.NavButton();
            this.navFiles = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.navNewProject = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navOpenProject = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navDeleteProject = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navExportFile = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navImportFile = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navBtnDocuments = new DevExpress.XtraBars.Navigation.NavButton();
            this.navBtnLibrary = new DevExpress.XtraBars.Navigation.NavButton();
            this.navBtnShare = new DevExpress.XtraBars.Navigation.NavButton();
            this.navSystem = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.navBackup = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navRestore = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.navRepair = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.officeNavigation = new DevExpress.XtraBars.Navigation.OfficeNavigationBar();
            this.navBarHome = new DevExpress.XtraBars.Navigation.NavigationBarItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iHelp = new DevExpress.XtraBars.BarButtonItem();
            this.iForum = new DevExpress.XtraBars.BarButtonItem();
            this.pageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager();
            this.ModuleContainer = new QuabeRa.ModuleBase.Controls.ModuleContainer();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.navBtnHome);
            this.tileNavPane1.Buttons.Add(this.navFiles);
            this.tileNavPane1.Buttons.Add(this.navBtnDocuments);
            this.tileNavPane1.Buttons.Add(this.navBtnLibrary);
            this.tileNavPane1.Buttons.Add(this.navBtnShare);
            this.tileNavPane1.Buttons.Add(this.navSystem);
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1049, 40);
            this.tileNavPane1.TabIndex = 0;
            this.tileNavPane1.Text = "tileNavPane1";
            this.tileNavPane1.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.tileNavPane1_ElementClick);
            // 
            // navBtnHome
            // 
            this.navBtnHome.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navBtnHome.Caption = "Home";
            this.navBtnHome.Name = "navBtnHome";
            this.navBtnHome.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navBtnHome_ElementClick);
            // 
            // navFiles
            // 
            this.navFiles.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navFiles.Caption = "Files";
            this.navFiles.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.navNewProject,
            this.navOpenProject,
            this.navDeleteProject,
            this.navExportFile,
            this.navImportFile});
            this.navFiles.Name = "navFiles";
            this.navFiles.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // navNewProject
            // 
            this.navNewProject.Caption = "New Project";
            this.navNewProject.Name = "navNewProject";
            this.navNewProject.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "New Project";
            this.navNewProject.Tile.Elements.Add(tileItemElement1);
            this.navNewProject.Tile.Name = "tileBarItem4";
            // 
            // navOpenProject
            // 
            this.navOpenProject.Caption = "Open Project";
            this.navOpenProject.Name = "navOpenProject";
            this.navOpenProject.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "Open Project";
            this.navOpenProject.Tile.Elements.Add(tileItemElement2);
            this.navOpenProject.Tile.Name = "tileBarItem5";
            // 
            // navDeleteProject
            // 
            this.navDeleteProject.Caption = "Delete Project";
            this.navDeleteProject.Name = "navDeleteProject";
            this.navDeleteProject.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "Delete Project";
            this.navDeleteProject.Tile.Elements.Add(tileItemElement3);
            this.navDeleteProject.Tile.Name = "tileBarItem6";
            // 
            // navExportFile
            // 
            this.navExportFile.Caption = "Export File";
            this.navExportFile.Name = "navExportFile";
            this.navExportFile.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "Export File";
            this.navExportFile.Tile.Elements.Add(tileItemElement4);
            this.navExportFile.Tile.Name = "tileBarItem7";
            // 
            // navImportFile
            // 
            this.navImportFile.Caption = "Import File";
            this.navImportFile.Name = "navImportFile";
            this.navImportFile.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "Import File";
            this.navImportFile.Tile.Elements.Add(tileItemElement5);
            this.navImportFile.Tile.Name = "tileBarItem8";
            // 
            // navBtnDocuments
            // 
            this.navBtnDocuments.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navBtnDocuments.Caption = "Documents";
            this.navBtnDocuments.Name = "navBtnDocuments";
            this.navBtnDocuments.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navBtnDocuments_ElementClick);
            // 
            // navBtnLibrary
            // 
            this.navBtnLibrary.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navBtnLibrary.Caption = "Images";
            this.navBtnLibrary.Name = "navBtnLibrary";
            this.navBtnLibrary.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navBtnLibrary_ElementClick);
            // 
            // navBtnShare
            // 
            this.navBtnShare.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navBtnShare.Caption = "Share";
            this.navBtnShare.Name = "navBtnShare";
            this.navBtnShare.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navBtnShare_ElementClick);
            // 
            // navSystem
            // 
            this.navSystem.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navSystem.Caption = "";
            this.navSystem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navSystem.ImageOptions.SvgImage")));
            this.navSystem.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.navSystem.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.navBackup,
            this.navRestore,
            this.navRepair});
            this.navSystem.Name = "navSystem";
            this.navSystem.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            // 
            // navBackup
            // 
            this.navBackup.Caption = "Backup";
            this.navBackup.Name = "navBackup";
            this.navBackup.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "Backup";
            this.navBackup.Tile.Elements.Add(tileItemElement6);
            this.navBackup.Tile.Name = "tileBarItem1";
            // 
            // navRestore
            // 
            this.navRestore.Caption = "Restore";
            this.navRestore.Name = "navRestore";
            this.navRestore.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement7.Text = "Restore";
            this.navRestore.Tile.Elements.Add(tileItemElement7);
            this.navRestore.Tile.Name = "tileBarItem2";
            // 
            // navRepair
            // 
            this.navRepair.Caption = "Repair";
            this.navRepair.Name = "navRepair";
            this.navRepair.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement8.Text = "Repair";
            this.navRepair.Tile.Elements.Add(tileItemElement8);
            this.navRepair.Tile.Name = "tileBarItem3";
            // 
            // officeNavigation
            // 
            this.officeNavigation.AppearanceItem.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Hovered.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Normal.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Pressed.Options.UseFont = true;
            this.officeNavigation.AppearanceItem.Selected.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.AppearanceItem.Selected.Options.UseFont = true;
            this.officeNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.officeNavigation.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officeNavigation.Items.AddRange(new DevExpress.XtraBars.Navigation.NavigationBarItem[] {
            this.navBarHome});
            this.officeNavigation.Location = new System.Drawing.Point(0, 624);
            this.officeNavigation.MaximumSize = new System.Drawing.Size(0, 60);
            this.officeNavigation.MinimumSize = new System.Drawing.Size(0, 60);
            this.officeNavigation.Name = "officeNavigation";
            this.officeNavigation.Size = new System.Drawing.Size(1049, 60);
            this.officeNavigation.TabIndex = 1;
            this.officeNavigation.Text = "officeNavigationBar1";
            // 
            // navBarHome
            // 
            this.navBarHome.Name = "navBarHome";
            this.navBarHome.Text = "Home";
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.iHelp,
            this.iForum});
            this.ribbon.Location = new System.Drawing.Point(0, 40);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageHelp});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1049, 145);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iHelp
            // 
            this.iHelp.Caption = "View Help";
            this.iHelp.Id = 1;
            this.iHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iHelp.ImageOptions.SvgImage")));
            this.iHelp.Name = "iHelp";
            this.iHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iHelp_ItemClick);
            // 
            // iForum
            // 
            this.iForum.Caption = "Forum";
            this.iForum.Id = 2;
            this.iForum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iForum.ImageOptions.SvgImage")));
            this.iForum.Name = "iForum";
            this.iForum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iForum_ItemClick);
            // 
            // pageHelp
            // 
            this.pageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.pageHelp.MergeOrder = 1000;
            this.pageHelp.Name = "pageHelp";
            this.pageHelp.Text = "Help";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iHelp);
            this.ribbonPageGroup1.ItemLinks.Add(this.iForum);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Support";
            // 
            // ModuleContainer
            // 
            this.ModuleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModuleContainer.Location = new System.Drawing.Point(0, 185);
            this.ModuleContainer.Name = "ModuleContainer";
            this.ModuleContainer.Size = new System.Drawing.Size(1049, 439);
            this.ModuleContainer.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 684);
            this.Controls.Add(this.ModuleContainer);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.officeNavigation);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "MainForm";
            this.Text = "MindmapXtreme";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeNavigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModuleContainer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
