/*
 * A document module that shows a WPF schema view inside a WinForms panel, under a DevExpress
 * ribbon whose buttons run commands built on the attached view model. The constructor subscribes
 * to deleted-object events. Once a view model is attached, OnViewModelAttached builds the designer
 * layout, binds the commands, hosts the WPF control and sets the caption. The search box sends its
 * text to the view model's FindForm. A deletion event carrying this model's id sends the module
 * back through Return. OnDisposing unsubscribes and disposes the command manager.
 */
using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuabeRa.Commands;
using QuabeRa.Data.Events;
using QuabeRa.Model.Commands;
using QuabeRa.Model.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Model.Modules
{
    public class WebApiModelModule : DocumentModuleBase, IRibbonControl, IModelModule,
        IEventListener<DeletedObjectEvent>
    {
        public WebApiModelModule()
        {
            // This subscription pairs with UnregisterListener in OnDisposing, so the listener
            // stays registered for the module's whole lifetime.
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// This is a hard cast of the attached ViewModel. If the view model does not implement
        /// IWebApiModelViewModel it throws InvalidCastException, and before attachment it returns
        /// null. Every member that reads it therefore needs an attached view model.
        /// </summary>
        IWebApiModelViewModel schemaViewModel
        {
            get { return (IWebApiModelViewModel)this.ViewModel; }
        }

        IModelProjectViewModel projectViewModel
        {
            // The parent is read with "as", so it comes back null when the parent is not an
            // IModelProjectViewModel. The cast to ISupportParentViewModel, however, throws if the
            // view model does not support a parent.
            get { return ((ISupportParentViewModel)this.ViewModel).ParentViewModel as IModelProjectViewModel; }
        }

        public bool SchemaChanged
        {
            // Passes the view model's flag straight through; the module keeps no change state of
            // its own.
            get { return schemaViewModel.SchemaChanged; }
        }

        protected override void OnViewModelAttached()
        {
            // InitializeComponent runs here rather than in the constructor. It must come before
            // InitializeCommands and the hosting step, because it creates the ribbon items and
            // controlPanel that both of them use.
            InitializeComponent();
            InitializeCommands();

            // ElementHost lets the view model's WPF control sit in this WinForms module. With Dock
            // Fill, it fills controlPanel, which in turn fills the area not taken by the ribbon.
            ElementHost host = new ElementHost
            {
                Child = schemaViewModel.Control,
                Dock = DockStyle.Fill
            };

            iWebDatabases.Visibility = BarItemVisibility.Always;
            this.controlPanel.Controls.Add(host);

            // A null or empty ProjectName falls back to "Untitled WebApi Model"; any other name
            // becomes the caption unchanged.
            this.Caption = this.Caption = schemaViewModel.ProjectName.IsNullOrEmpty() ? "Untitled WebApi Model" : schemaViewModel.ProjectName; 
        }

        private void InitializeCommands()
        {
            // One CommandManager serves all the bindings. Each Bind pairs a command, built on the
            // same schemaViewModel, with the ribbon item that triggers it. The manager is disposed
            // in OnDisposing.
            commandManager = new CommandManager(schemaViewModel);

            iNew.Visibility = BarItemVisibility.Always;

            commandManager.Bind(new ProjectModelOpenCommand(schemaViewModel), iOpen);
            commandManager.Bind(new ProjectModelSaveCommand(schemaViewModel), iSave);
            commandManager.Bind(new ProjectModelEditCommand(schemaViewModel), iEdit);
            commandManager.Bind(new ProjectModelDeleteCommand(schemaViewModel), iDelete);
            commandManager.Bind(new ProjectModelCloseCommand(schemaViewModel), iClose);
            commandManager.Bind(new FormEditCommand(schemaViewModel), iFormEdit);
            commandManager.Bind(new FormRemoveCommand(schemaViewModel), iFormRemove);
            commandManager.Bind(new FormHyperlinksCommand(schemaViewModel), iFormHyperlinks);
            commandManager.Bind(new FormBannersCommand(schemaViewModel), iFormBanner);
            commandManager.Bind(new FormTextCommand(schemaViewModel), iFormText);
            commandManager.Bind(new FormBrowserCommand(schemaViewModel), iFormBrowser);
            commandManager.Bind(new FormOptionsCommand(schemaViewModel), iFormOptions);
            commandManager.Bind(new ShowListDetailViewCommand(schemaViewModel), iShowListDetail);
            commandManager.Bind(new EditorEditCommand(schemaViewModel), iEditorEdit);
            commandManager.Bind(new EditorRulesCommand(schemaViewModel), iEditorRules);
            commandManager.Bind(new EditorTooltipsCommand(schemaViewModel), iEditorTooltips);
            
            commandManager.Bind(new ToggleIsVisibleModelCommand(schemaViewModel), iToggleVisiblity);
            commandManager.Bind(new OpenWebsitesCommand(schemaViewModel), iWebsites);
            commandManager.Bind(new OpenDatabasesCommand(schemaViewModel), iWebDatabases);
            commandManager.Bind(new UploadApiCommand(schemaViewModel), iUploadApi);
            commandManager.Bind(new LoadTablesCommand(schemaViewModel), iLoadTables);
            commandManager.Bind(new RefreshLayoutCommand(schemaViewModel), iLayoutRefresh);
            commandManager.Bind(new SelectToolCommand(schemaViewModel), iSelectTool);
            commandManager.Bind(new PanToolCommand(schemaViewModel), iPanTool);

            // The Zoom sub-item gets its own command, separate from the Zoom In and Zoom Out items
            // it lists in the designer.
            commandManager.Bind(new ZoomSubCommand(schemaViewModel), iZoomSub);
            commandManager.Bind(new ZoomInCommand(schemaViewModel), iZoomIn);
            commandManager.Bind(new ZoomOutCommand(schemaViewModel), iZoomOut);
        }

        public RibbonControl Ribbon { get { return ribbonControl; } }

        /// <summary>
        /// Unsubscribing comes first, so no deletion event reaches the module while it is being
        /// torn down. commandManager is only set in InitializeCommands, so this teardown assumes a
        /// view model was attached; otherwise Dispose is called on null.
        /// </summary>
        protected override void OnDisposing()
        {
            EventPublisher.UnregisterListener(this);
            this.commandManager.Dispose();

            base.OnDisposing();
        }

        CommandManager commandManager;

        /// <summary>
        /// This handler is wired in InitializeComponent, and iClose is also bound to
        /// ProjectModelCloseCommand in InitializeCommands.
        /// </summary>
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the search button acts; the clear button and clicks with a null EditValue do
        /// nothing here. For example, typing "Orders" and pressing search calls FindForm("Orders").
        /// </summary>
        private void repFormSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var control = (SearchControl)sender;
            if (e.Button is SearchButton && control.EditValue != null)
            {
                schemaViewModel.FindForm(control.EditValue.ToString());
            }
        }

        void IEventListener<DeletedObjectEvent>.Handle(DeletedObjectEvent message)
        {
            // Deletion events for other objects are ignored. Only an Id equal to this model's
            // ObjectId makes the module call Return.
            if (message.Id == this.schemaViewModel.ObjectId)
            {
                this.Return();
            }
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Designer layout. BeginInit and EndInit bracket the setup of the ribbon, the repository
        /// items and the panel, and SuspendLayout and ResumeLayout batch the layout. The
        /// Relationships group is added with Visible false.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iModules = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.iIcon = new DevExpress.XtraBars.BarButtonItem();
            this.iSplashImage = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.iPropertyAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iPropertyRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iFormHyperlinks = new DevExpress.XtraBars.BarButtonItem();
            this.iFormText = new DevExpress.XtraBars.BarButtonItem();
            this.iFormBanner = new DevExpress.XtraBars.BarButtonItem();
            this.iFormBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.iSplashScreen = new DevExpress.XtraBars.BarButtonItem();
            this.iToggleVisiblity = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iShowListDetail = new DevExpress.XtraBars.BarCheckItem();
            this.iLayoutRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iSelectTool = new DevExpress.XtraBars.BarButtonItem();
            this.iPanTool = new DevExpress.XtraBars.BarButtonItem();
            this.iZoomSub = new DevExpress.XtraBars.BarSubItem();
            this.iRestZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.iRestZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.iFormEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iFormRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iFormOptions = new DevExpress.XtraBars.BarSubItem();
            this.iEditorRules = new DevExpress.XtraBars.BarButtonItem();
            this.iOneOneRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iOneManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iManyManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iFormSearch = new DevExpress.XtraBars.BarEditItem();
            this.repRestFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.iUploadApi = new DevExpress.XtraBars.BarButtonItem();
            this.iLoadTables = new DevExpress.XtraBars.BarButtonItem();
            this.iOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iWebDatabases = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iWebsites = new DevExpress.XtraBars.BarButtonItem();
            this.pageRestDesigner = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageForms = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.controlPanel = new DevExpress.XtraEditors.PanelControl();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.iEditorTooltips = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRestFormSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.iSave,
            this.iDelete,
            this.iClose,
            this.iModules,
            this.iIcon,
            this.iSplashImage,
            this.skinRibbonGalleryBarItem1,
            this.iPropertyAdd,
            this.iPropertyRemove,
            this.iFormHyperlinks,
            this.iFormText,
            this.iFormBanner,
            this.iFormBrowser,
            this.iSplashScreen,
            this.iToggleVisiblity,
            this.iZoomIn,
            this.iZoomOut,
            this.iShowListDetail,
            this.iLayoutRefresh,
            this.iSelectTool,
            this.iPanTool,
            this.iZoomSub,
            this.iRestZoomIn,
            this.iRestZoomOut,
            this.iFormEdit,
            this.iFormRemove,
            this.iEditorEdit,
            this.iFormOptions,
            this.iEditorRules,
            this.iOneOneRelationship,
            this.iOneManyRelationship,
            this.iManyManyRelationship,
            this.iFormSearch,
            this.iUploadApi,
            this.iLoadTables,
            this.iOpen,
            this.iNew,
            this.iWebDatabases,
            this.iEdit,
            this.iWebsites,
            this.iEditorTooltips});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonControl.MaxItemId = 76;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsMenuMinWidth = 283;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageRestDesigner,
            this.pageForms});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1,
            this.repFormSearch,
            this.repRestFormSearch});
            this.ribbonControl.Size = new System.Drawing.Size(1138, 126);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // iSave
            // 
            this.iSave.Caption = "Save";
            this.iSave.Id = 1;
            this.iSave.Name = "iSave";
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 2;
            this.iDelete.Name = "iDelete";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 3;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iModules
            // 
            this.iModules.Caption = "Modules";
            this.iModules.Edit = this.repositoryItemCheckedComboBoxEdit1;
            this.iModules.Id = 6;
            this.iModules.Name = "iModules";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // iIcon
            // 
            this.iIcon.Caption = "Icon";
            this.iIcon.Id = 7;
            this.iIcon.Name = "iIcon";
            // 
            // iSplashImage
            // 
            this.iSplashImage.Caption = "Splash Image";
            this.iSplashImage.Id = 8;
            this.iSplashImage.Name = "iSplashImage";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 9;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // iPropertyAdd
            // 
            this.iPropertyAdd.Caption = "Add";
            this.iPropertyAdd.Id = 15;
            this.iPropertyAdd.Name = "iPropertyAdd";
            // 
            // iPropertyRemove
            // 
            this.iPropertyRemove.Caption = "Remove";
            this.iPropertyRemove.Id = 17;
            this.iPropertyRemove.Name = "iPropertyRemove";
            // 
            // iFormHyperlinks
            // 
            this.iFormHyperlinks.Caption = "Hyperlinks";
            this.iFormHyperlinks.Id = 25;
            this.iFormHyperlinks.Name = "iFormHyperlinks";
            // 
            // iFormText
            // 
            this.iFormText.Caption = "Text";
            this.iFormText.Id = 26;
            this.iFormText.Name = "iFormText";
            // 
            // iFormBanner
            // 
            this.iFormBanner.Caption = "Images";
            this.iFormBanner.Id = 27;
            this.iFormBanner.Name = "iFormBanner";
            // 
            // iFormBrowser
            // 
            this.iFormBrowser.Caption = "Browser";
            this.iFormBrowser.Id = 28;
            this.iFormBrowser.Name = "iFormBrowser";
            // 
            // iSplashScreen
            // 
            this.iSplashScreen.Caption = "Splash";
            this.iSplashScreen.Id = 32;
            this.iSplashScreen.Name = "iSplashScreen";
            // 
            // iToggleVisiblity
            // 
            this.iToggleVisiblity.Caption = "Toggle IsVisible";
            this.iToggleVisiblity.Id = 35;
            this.iToggleVisiblity.Name = "iToggleVisiblity";
            // 
            // iZoomIn
            // 
            this.iZoomIn.Caption = "Zoom In";
            this.iZoomIn.Id = 40;
            this.iZoomIn.Name = "iZoomIn";
            // 
            // iZoomOut
            // 
            this.iZoomOut.Caption = "Zoom Out";
            this.iZoomOut.Id = 41;
            this.iZoomOut.Name = "iZoomOut";
            // 
            // iShowListDetail
            // 
            this.iShowListDetail.Caption = "Show List and Detail";
            this.iShowListDetail.Id = 44;
            this.iShowListDetail.Name = "iShowListDetail";
            // 
            // iLayoutRefresh
            // 
            this.iLayoutRefresh.Caption = "Refresh";
            this.iLayoutRefresh.Id = 45;
            this.iLayoutRefresh.Name = "iLayoutRefresh";
            // 
            // iSelectTool
            // 
            this.iSelectTool.Caption = "Select";
            this.iSelectTool.Id = 46;
            this.iSelectTool.Name = "iSelectTool";
            // 
            // iPanTool
            // 
            this.iPanTool.Caption = "Pan";
            this.iPanTool.Id = 47;
            this.iPanTool.Name = "iPanTool";
            // 
            // iZoomSub
            // 
            this.iZoomSub.Caption = "Zoom";
            this.iZoomSub.Id = 48;
            this.iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
            this.iZoomSub.Name = "iZoomSub";
            // 
            // iRestZoomIn
            // 
            this.iRestZoomIn.Caption = "Zoom In";
            this.iRestZoomIn.Id = 49;
            this.iRestZoomIn.Name = "iRestZoomIn";
            // 
            // iRestZoomOut
            // 
            this.iRestZoomOut.Caption = "Zoom Out";
            this.iRestZoomOut.Id = 50;
            this.iRestZoomOut.Name = "iRestZoomOut";
            // 
            // iFormEdit
            // 
            this.iFormEdit.Caption = "Edit";
            this.iFormEdit.Id = 51;
            this.iFormEdit.Name = "iFormEdit";
            // 
            // iFormRemove
            // 
            this.iFormRemove.Caption = "Remove";
            this.iFormRemove.Id = 52;
            this.iFormRemove.Name = "iFormRemove";
            // 
            // iEditorEdit
            // 
            this.iEditorEdit.Caption = "Edit";
            this.iEditorEdit.Id = 53;
            this.iEditorEdit.Name = "iEditorEdit";
            // 
            // iFormOptions
            // 
            this.iFormOptions.Caption = "Options";
            this.iFormOptions.Id = 56;
            this.iFormOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowListDetail)});
            this.iFormOptions.Name = "iFormOptions";
            // 
            // iEditorRules
            // 
            this.iEditorRules.Caption = "Rules";
            this.iEditorRules.Id = 58;
            this.iEditorRules.Name = "iEditorRules";
            // 
            // iOneOneRelationship
            // 
            this.iOneOneRelationship.Caption = "One to One";
            this.iOneOneRelationship.Id = 62;
            this.iOneOneRelationship.Name = "iOneOneRelationship";
            // 
            // iOneManyRelationship
            // 
            this.iOneManyRelationship.Caption = "One to Many";
            this.iOneManyRelationship.Id = 63;
            this.iOneManyRelationship.Name = "iOneManyRelationship";
            // 
            // iManyManyRelationship
            // 
            this.iManyManyRelationship.Caption = "Many to Many";
            this.iManyManyRelationship.Id = 64;
            this.iManyManyRelationship.Name = "iManyManyRelationship";
            // 
            // iFormSearch
            // 
            this.iFormSearch.Edit = this.repFormSearch;
            this.iFormSearch.EditWidth = 150;
            this.iFormSearch.Id = 65;
            this.iFormSearch.Name = "iFormSearch";
            // 
            // repRestFormSearch
            // 
            this.repRestFormSearch.AutoHeight = false;
            this.repRestFormSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repRestFormSearch.Name = "repRestFormSearch";
            // 
            // iUploadApi
            // 
            this.iUploadApi.Caption = "Upload Api";
            this.iUploadApi.Id = 68;
            this.iUploadApi.Name = "iUploadApi";
            // 
            // iLoadTables
            // 
            this.iLoadTables.Caption = "Load Tables";
            this.iLoadTables.Id = 69;
            this.iLoadTables.Name = "iLoadTables";
            // 
            // iOpen
            // 
            this.iOpen.Caption = "Open";
            this.iOpen.Id = 70;
            this.iOpen.Name = "iOpen";
            // 
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 71;
            this.iNew.Name = "iNew";
            // 
            // iWebDatabases
            // 
            this.iWebDatabases.Caption = "Databases";
            this.iWebDatabases.Id = 72;
            this.iWebDatabases.Name = "iWebDatabases";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 73;
            this.iEdit.Name = "iEdit";
            // 
            // iWebsites
            // 
            this.iWebsites.Caption = "Websites";
            this.iWebsites.Id = 74;
            this.iWebsites.Name = "iWebsites";
            // 
            // pageRestDesigner
            // 
            this.pageRestDesigner.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup10,
            this.ribbonPageGroup11,
            this.ribbonPageGroup15});
            this.pageRestDesigner.MergeOrder = 0;
            this.pageRestDesigner.Name = "pageRestDesigner";
            this.pageRestDesigner.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.iNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.iOpen);
            this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.iDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iWebsites);
            this.ribbonPageGroup2.ItemLinks.Add(this.iWebDatabases);
            this.ribbonPageGroup2.ItemLinks.Add(this.iUploadApi);
            this.ribbonPageGroup2.ItemLinks.Add(this.iLoadTables);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Websites";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.AllowTextClipping = false;
            this.ribbonPageGroup10.ItemLinks.Add(this.iLayoutRefresh);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "Layout";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.AllowTextClipping = false;
            this.ribbonPageGroup11.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup11.ItemLinks.Add(this.iPanTool);
            this.ribbonPageGroup11.ItemLinks.Add(this.iZoomSub);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Tools";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.iFormSearch);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Search";
            // 
            // pageForms
            // 
            this.pageForms.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup13,
            this.ribbonPageGroup14});
            this.pageForms.MergeOrder = 1;
            this.pageForms.Name = "pageForms";
            this.pageForms.Text = "Forms";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormEdit);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormRemove);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormOptions);
            this.ribbonPageGroup12.ItemLinks.Add(this.iToggleVisiblity);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormText, true);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormHyperlinks);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormBanner);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormBrowser);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Forms";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorEdit);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorTooltips);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorRules);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Properties";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneOneRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneManyRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iManyManyRelationship);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Relationships";
            this.ribbonPageGroup14.Visible = false;
            // 
            // repFormSearch
            // 
            this.repFormSearch.AutoHeight = false;
            this.repFormSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repFormSearch.Name = "repFormSearch";
            this.repFormSearch.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AlwaysShowDefaultButtons;
            this.repFormSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repFormSearch_ButtonClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Zoom";
            this.barSubItem1.Id = 39;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // controlPanel
            // 
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(0, 126);
            this.controlPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(1138, 502);
            this.controlPanel.TabIndex = 3;
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage3";
            // 
            // iEditorTooltips
            // 
            this.iEditorTooltips.Caption = "Tooltips";
            this.iEditorTooltips.Id = 75;
            this.iEditorTooltips.Name = "iEditorTooltips";
            // 
            // WebApiModelModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.ribbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "WebApiModelModule";
            this.Size = new System.Drawing.Size(1138, 628);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRestFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Ribbon items and panels created by the designer. The i-prefixed items are the targets
        /// passed to commandManager.Bind.
        /// </summary>
        private RibbonControl ribbonControl;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem iSave;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private BarEditItem iModules;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private BarButtonItem iIcon;
        private BarButtonItem iSplashImage;
        private SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private BarButtonItem iPropertyAdd;
        private BarButtonItem iPropertyRemove;
        private BarButtonItem iFormHyperlinks;
        private BarButtonItem iFormText;
        private BarButtonItem iFormBanner;
        private BarButtonItem iFormBrowser;
        private BarButtonItem iSplashScreen;
        private BarButtonItem iToggleVisiblity;
        /// <summary>
        /// Backs the iFormSearch box, and its ButtonClick is wired to repFormSearch_ButtonClick.
        /// </summary>
        private RepositoryItemSearchControl repFormSearch;
        private BarButtonItem iZoomIn;
        private BarButtonItem iZoomOut;
        private BarCheckItem iShowListDetail;
        private BarButtonItem iLayoutRefresh;
        private BarButtonItem iSelectTool;
        private BarButtonItem iPanTool;
        private BarSubItem iZoomSub;
        private BarButtonItem iRestZoomIn;
        private BarButtonItem iRestZoomOut;
        private BarButtonItem iFormEdit;
        private BarButtonItem iFormRemove;
        private BarButtonItem iEditorEdit;
        private RibbonPage pageRestDesigner;
        private RibbonPageGroup ribbonPageGroup10;
        private RibbonPageGroup ribbonPageGroup11;
        private RibbonPageGroup ribbonPageGroup12;
        private RibbonPageGroup ribbonPageGroup13;
        private RibbonPageGroup ribbonPageGroup14;
        private RibbonPage ribbonPage2;
        private BarSubItem barSubItem1;
        private BarSubItem iFormOptions;
        private BarButtonItem iEditorRules;
        private BarButtonItem iOneOneRelationship;
        private BarButtonItem iOneManyRelationship;
        private BarButtonItem iManyManyRelationship;
        private BarEditItem iFormSearch;
        private RepositoryItemSearchControl repRestFormSearch;
        private RibbonPageGroup ribbonPageGroup15;
        /// <summary>
        /// Fills the space below the ribbon and receives the ElementHost in OnViewModelAttached.
        /// </summary>
        private PanelControl controlPanel;
        private RibbonPage pageForms;
        private RibbonPage ribbonPage3;
        private BarButtonItem iUploadApi;
        private BarButtonItem iLoadTables;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem iOpen;
        private BarButtonItem iNew;
        private BarButtonItem iWebDatabases;
        private BarButtonItem iEdit;
        private BarButtonItem iWebsites;
        private BarButtonItem iEditorTooltips;
    }
}
