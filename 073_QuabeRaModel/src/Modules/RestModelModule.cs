/*
 * Hosts a rest model designer as a WinForms module with its own ribbon. Nothing is built in the
 * constructor: when a view model is attached, OnViewModelAttached creates the ribbon and panel,
 * binds each ribbon button to a command over the same view model, and embeds the view model's WPF
 * control in the panel. The module also listens for DeletedObjectEvent and calls Return when the
 * object it edits is deleted. OnDisposing undoes the event registration and the command bindings.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using System.ComponentModel;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using System.Windows.Forms.Integration;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Utils.Extensions;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Data.Filtering;
using QuabeRa.Data.Events;
using QuabeRa.Model.Commands;

namespace QuabeRa.Model.Modules
{
    public class RestModelModule : DocumentModuleBase, IRibbonControl, IModelModule, IEventListener<DeletedObjectEvent>
    {
        /// <summary>
        /// Created in InitializeCommands and disposed in OnDisposing; it holds every
        /// button-to-command binding for this module.
        /// </summary>
        private CommandManager commandManager;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarEditItem iModules;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraBars.BarButtonItem iIcon;
        private DevExpress.XtraBars.BarButtonItem iSplashImage;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.BarButtonItem iPropertyAdd;
        private DevExpress.XtraBars.BarButtonItem iPropertyRemove;
        private DevExpress.XtraBars.BarButtonItem iFormHyperlinks;
        private DevExpress.XtraBars.BarButtonItem iFormText;
        private DevExpress.XtraBars.BarButtonItem iFormBanner;
        private DevExpress.XtraBars.BarButtonItem iFormBrowser;
        private DevExpress.XtraBars.BarButtonItem iSplashScreen;
        private DevExpress.XtraBars.BarButtonItem iAddToLibrary;
        private RepositoryItemSearchControl repFormSearch;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        private DevExpress.XtraBars.BarCheckItem iShowListDetail;
        private DevExpress.XtraBars.BarButtonItem iLayoutRefresh;
        /// <summary>
        /// Linked in both the Tools group and the Relationships group, so one item appears on both
        /// ribbon pages.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iSelectTool;
        private DevExpress.XtraBars.BarButtonItem iPanTool;
        private DevExpress.XtraBars.BarSubItem iZoomSub;
        private DevExpress.XtraBars.BarButtonItem iRestZoomIn;
        private DevExpress.XtraBars.BarButtonItem iRestZoomOut;
        private DevExpress.XtraBars.BarButtonItem iFormEdit;
        private DevExpress.XtraBars.BarButtonItem iFormRemove;
        private DevExpress.XtraBars.BarButtonItem iEditorEdit;
        private DevExpress.XtraBars.BarButtonItem iEditorAdd;
        private DevExpress.XtraBars.BarButtonItem iEditorRemove;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageRestDesigner;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem iFormOptions;
        private DevExpress.XtraBars.BarButtonItem iEditorRules;
        private DevExpress.XtraBars.BarButtonItem iEditorItems;
        private DevExpress.XtraBars.BarButtonItem iCalcExpression;
        private DevExpress.XtraBars.BarButtonItem iOneOneRelationship;
        private DevExpress.XtraBars.BarButtonItem iOneManyRelationship;
        private DevExpress.XtraBars.BarButtonItem iManyManyRelationship;
        /// <summary>
        /// Its editor is repFormSearch, whose ButtonClick event is routed to
        /// repFormSearch_ButtonClick.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem iFormSearch;
        private RepositoryItemSearchControl repRestFormSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private PanelControl controlPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageForms;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        /// <summary>
        /// Still linked in the Common group, but InitializeCommands sets it to never show.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iOpen;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iEditRelationship;
        /// <summary>
        /// The designer hides this item, although InitializeCommands still binds a command to it.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iRelationships;
        private DevExpress.XtraBars.BarButtonItem iEditorOptions;
        private DevExpress.XtraBars.BarButtonItem iJson;
        private DevExpress.XtraBars.BarButtonItem iEditorTooltips;

        /// <summary>
        /// Registers for deleted-object events as soon as the module is constructed; OnDisposing
        /// removes this registration.
        /// </summary>
        public RestModelModule()
        {
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// A direct cast, so it throws if the attached view model does not implement
        /// IRestModelViewModel.
        /// </summary>
        IRestModelViewModel schemaViewModel => (IRestModelViewModel)base.ViewModel;

        /// <summary>
        /// The first cast throws if the view model lacks ISupportParentViewModel; the "as" cast
        /// then gives null when the parent is not an IModelProjectViewModel.
        /// </summary>
        IModelProjectViewModel projectViewModel => ((DevExpress.Mvvm.ISupportParentViewModel)base.ViewModel).ParentViewModel as IModelProjectViewModel;

        public bool SchemaChanged => schemaViewModel.SchemaChanged;

        /// <summary>
        /// Order matters here: InitializeComponent creates the bar items that InitializeCommands
        /// binds, and it also creates controlPanel, which the ElementHost is added to.
        /// </summary>
        protected override void OnViewModelAttached()
        {
            InitializeComponent();
            InitializeCommands();

            // ElementHost lets the WPF control from the view model live inside the WinForms panel;
            // docking it with Fill makes it resize along with the panel.
            ElementHost elementHost = new ElementHost();
            elementHost.Child = schemaViewModel.Control;
            elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            controlPanel.Controls.Add(elementHost);

            // For example, an empty or null ProjectName gives the caption "Untitled Rest Model",
            // while "Orders" gives "Orders".
            Caption = schemaViewModel.ProjectName.IsNullOrEmpty() ? "Untitled Rest Model" : schemaViewModel.ProjectName;
        }

        /// <summary>
        /// Each command is built over the same schemaViewModel, so all buttons act on one shared
        /// model; CommandManager.Bind ties a command to the bar item that triggers it.
        /// </summary>
        private void InitializeCommands()
        {
            // Initialize Command Manager.
            commandManager = new CommandManager(schemaViewModel);

            // Make new invisible
            iNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            commandManager.Bind(new ProjectModelOpenCommand(schemaViewModel), iOpen);
            commandManager.Bind(new ProjectModelSaveCommand(schemaViewModel), iSave);
            commandManager.Bind(new ProjectModelEditCommand(schemaViewModel), iEdit);
            commandManager.Bind(new ProjectModelDeleteCommand(schemaViewModel), iDelete);
            commandManager.Bind(new ProjectModelCloseCommand(schemaViewModel), iClose);
            commandManager.Bind(new ShowRestFormRelationships(schemaViewModel), iRelationships);
            commandManager.Bind(new EditRelationshipCommand(schemaViewModel), iEditRelationship);
            commandManager.Bind(new EnableSelectionToolCommand(schemaViewModel), iSelectTool);
            commandManager.Bind(new EnableOneToOneCommand(schemaViewModel), iOneOneRelationship);
            commandManager.Bind(new EnableOneToManyCommand(schemaViewModel), iOneManyRelationship);
            commandManager.Bind(new EnableManyToManyCommand(schemaViewModel), iManyManyRelationship);
            commandManager.Bind(new FormEditCommand(schemaViewModel), iFormEdit);
            commandManager.Bind(new FormRemoveCommand(schemaViewModel), iFormRemove);
            commandManager.Bind(new FormHyperlinksCommand(schemaViewModel), iFormHyperlinks);
            commandManager.Bind(new FormBannersCommand(schemaViewModel), iFormBanner);
            commandManager.Bind(new FormTextCommand(schemaViewModel), iFormText);
            commandManager.Bind(new FormBrowserCommand(schemaViewModel), iFormBrowser);
            commandManager.Bind(new FormOptionsCommand(schemaViewModel), iFormOptions);
            // iShowListDetail is a check item shown inside the Options sub-menu (iFormOptions),
            // not directly on a group.
            commandManager.Bind(new ShowListDetailViewCommand(schemaViewModel), iShowListDetail);
            commandManager.Bind(new EditorAddCommand(schemaViewModel), iEditorAdd);
            commandManager.Bind(new EditorRemoveCommand(schemaViewModel), iEditorRemove);
            commandManager.Bind(new EditorEditCommand(schemaViewModel), iEditorEdit);
            commandManager.Bind(new EditorRulesCommand(schemaViewModel), iEditorRules);
            commandManager.Bind(new EditorItemsCommand(schemaViewModel), iEditorItems);
            commandManager.Bind(new EditorFormulaCommand(schemaViewModel), iCalcExpression);
            commandManager.Bind(new EditorOptionsCommand(schemaViewModel), iEditorOptions);
            commandManager.Bind(new EditorTooltipsCommand(schemaViewModel), iEditorTooltips);
            commandManager.Bind(new AddFormToLibraryCommand(schemaViewModel), iAddToLibrary);
            commandManager.Bind(new RefreshLayoutCommand(schemaViewModel), iLayoutRefresh);
            commandManager.Bind(new SelectToolCommand(schemaViewModel), iSelectTool);
            commandManager.Bind(new PanToolCommand(schemaViewModel), iPanTool);
            // The zoom sub-menu gets its own command, while its two children, iRestZoomIn and
            // iRestZoomOut, get theirs on the next two lines.
            commandManager.Bind(new ZoomSubCommand(schemaViewModel), iZoomSub);
            commandManager.Bind(new ZoomInCommand(schemaViewModel), iRestZoomIn);
            commandManager.Bind(new ZoomOutCommand(schemaViewModel), iRestZoomOut);
            commandManager.Bind(new GenerateFromJsonCommand(schemaViewModel), iJson);
        }

        /// <summary>
        /// Serves IRibbonControl; it stays null until a view model is attached, because the ribbon
        /// is created only then.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => ribbonControl;

        /// <summary>
        /// Stops event delivery first, so no DeletedObjectEvent reaches a half-disposed module,
        /// then releases the command bindings before the base class tears down.
        /// </summary>
        protected override void OnDisposing()
        {
            EventPublisher.UnregisterListener(this);
            commandManager.Dispose();
            base.OnDisposing();
        }

        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the search button triggers a lookup; the clear button falls through. A null
        /// EditValue is skipped, and any other value is passed to FindForm as text.
        /// </summary>
        private void repFormSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchControl searchControl = (SearchControl)sender;
            if (e.Button is SearchButton)
            {
                if (searchControl.EditValue != null)
                    schemaViewModel.FindForm(searchControl.EditValue.ToString());
            }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reached only through
        /// IEventListener&lt;DeletedObjectEvent&gt;. Events for any other object id are ignored.
        /// </summary>
        void IEventListener<DeletedObjectEvent>.Handle(DeletedObjectEvent message)
        {
            if (message.Id == schemaViewModel.ObjectId)
                Return();
        }

        /// <summary>
        /// Standard dispose pattern: components are disposed only when disposing is true, not
        /// during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in designer style. BeginInit/EndInit and SuspendLayout/ResumeLayout
        /// group the property changes into one layout pass. MaxItemId of 82 stays above the largest
        /// item Id, 81. The panel is added before the ribbon, so the ribbon docks first and the
        /// Fill panel takes the rest of the area.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.pageRestDesigner = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            this.iAddToLibrary = new DevExpress.XtraBars.BarButtonItem();
            this.repFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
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
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iEditorEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorRemove = new DevExpress.XtraBars.BarButtonItem();
            this.pageForms = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.iFormOptions = new DevExpress.XtraBars.BarSubItem();
            this.iEditorRules = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorItems = new DevExpress.XtraBars.BarButtonItem();
            this.iCalcExpression = new DevExpress.XtraBars.BarButtonItem();
            this.iOneOneRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iOneManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iManyManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iFormSearch = new DevExpress.XtraBars.BarEditItem();
            this.repRestFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.controlPanel = new DevExpress.XtraEditors.PanelControl();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iEditRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iRelationships = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorOptions = new DevExpress.XtraBars.BarButtonItem();
            this.iJson = new DevExpress.XtraBars.BarButtonItem();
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
            this.iAddToLibrary,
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
            this.iEditorAdd,
            this.iEditorRemove,
            this.iFormOptions,
            this.iEditorRules,
            this.iEditorItems,
            this.iCalcExpression,
            this.iOneOneRelationship,
            this.iOneManyRelationship,
            this.iManyManyRelationship,
            this.iFormSearch,
            this.iNew,
            this.iOpen,
            this.iEdit,
            this.iEditRelationship,
            this.iRelationships,
            this.iEditorOptions,
            this.iJson,
            this.iEditorTooltips});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonControl.MaxItemId = 82;
            this.ribbonControl.Name = "ribbonControl";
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
            // pageRestDesigner
            // 
            this.pageRestDesigner.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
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
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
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
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // iAddToLibrary
            // 
            this.iAddToLibrary.Caption = "Add to Library";
            this.iAddToLibrary.Id = 35;
            this.iAddToLibrary.Name = "iAddToLibrary";
            // 
            // repFormSearch
            // 
            this.repFormSearch.AutoHeight = false;
            this.repFormSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repFormSearch.Name = "repFormSearch";
            this.repFormSearch.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoShowClear;
            this.repFormSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repFormSearch_ButtonClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.iRestZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRestZoomOut)});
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
            // iEditorEdit
            // 
            this.iEditorEdit.Caption = "Edit";
            this.iEditorEdit.Id = 53;
            this.iEditorEdit.Name = "iEditorEdit";
            // 
            // iEditorAdd
            // 
            this.iEditorAdd.Caption = "Add";
            this.iEditorAdd.Id = 54;
            this.iEditorAdd.Name = "iEditorAdd";
            // 
            // iEditorRemove
            // 
            this.iEditorRemove.Caption = "Remove";
            this.iEditorRemove.Id = 55;
            this.iEditorRemove.Name = "iEditorRemove";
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
            this.ribbonPageGroup12.ItemLinks.Add(this.iRelationships);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormText, true);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormHyperlinks);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormBanner);
            this.ribbonPageGroup12.ItemLinks.Add(this.iFormBrowser);
            this.ribbonPageGroup12.ItemLinks.Add(this.iAddToLibrary, true);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Forms";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorEdit);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorAdd);
            this.ribbonPageGroup13.ItemLinks.Add(this.iJson);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorRemove);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorTooltips, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorRules);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorItems);
            this.ribbonPageGroup13.ItemLinks.Add(this.iCalcExpression);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorOptions);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Properties";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup14.ItemLinks.Add(this.iEditRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneOneRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneManyRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iManyManyRelationship);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Relationships";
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
            // iEditorItems
            // 
            this.iEditorItems.Caption = "Items";
            this.iEditorItems.Id = 59;
            this.iEditorItems.Name = "iEditorItems";
            // 
            // iCalcExpression
            // 
            this.iCalcExpression.Caption = "Formula";
            this.iCalcExpression.Id = 60;
            this.iCalcExpression.Name = "iCalcExpression";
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
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.iFormSearch);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Search";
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
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 72;
            this.iNew.Name = "iNew";
            // 
            // iOpen
            // 
            this.iOpen.Caption = "Open";
            this.iOpen.Id = 73;
            this.iOpen.Name = "iOpen";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 74;
            this.iEdit.Name = "iEdit";
            // 
            // iEditRelationship
            // 
            this.iEditRelationship.Caption = "Edit";
            this.iEditRelationship.Id = 76;
            this.iEditRelationship.Name = "iEditRelationship";
            // 
            // iRelationships
            // 
            this.iRelationships.Caption = "Relationships";
            this.iRelationships.Id = 77;
            this.iRelationships.Name = "iRelationships";
            this.iRelationships.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iEditorOptions
            // 
            this.iEditorOptions.Caption = "Options";
            this.iEditorOptions.Id = 78;
            this.iEditorOptions.Name = "iEditorOptions";
            // 
            // iJson
            // 
            this.iJson.Caption = "Add from Json";
            this.iJson.Id = 80;
            this.iJson.Name = "iJson";
            // 
            // iEditorTooltips
            // 
            this.iEditorTooltips.Caption = "Tooltips";
            this.iEditorTooltips.Id = 81;
            this.iEditorTooltips.Name = "iEditorTooltips";
            // 
            // RestModelModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.ribbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "RestModelModule";
            this.Size = new System.Drawing.Size(1138, 628);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRestFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
