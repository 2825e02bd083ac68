/*
 * Hosts a data-model designer as a document module: a ribbon of commands above a panel that embeds
 * the view model's WPF control. When the view model attaches, the ribbon is built first, then each
 * ribbon item is bound to a command over the same view model, then the WPF control is placed in
 * the panel and the caption is set. The module listens for deleted-object events for its whole
 * life and returns when its own object is deleted. On disposal it stops listening and disposes the
 * command manager.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using QuabeRa.Commands;
using QuabeRa.Data.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Model.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Events;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using QuabeRa.Model.Commands;

namespace QuabeRa.Model.Modules
{
    /// <summary>
    /// Implements IRibbonControl through the Ribbon property and handles DeletedObjectEvent
    /// explicitly through the event publisher registration made in the constructor.
    /// </summary>
    public class DataModelModule : DocumentModuleBase, IRibbonControl, IModelModule, IEventListener<DeletedObjectEvent>

    {
        /// <summary>
        /// Created in InitializeCommands and disposed in OnDisposing, so disposal assumes
        /// OnViewModelAttached has already run.
        /// </summary>
        private CommandManager commandManager;
        public DataModelModule()
        {
            // Registration happens at construction, before any view model is attached, so a
            // DeletedObjectEvent arriving in that gap reaches Handle while ViewModel may not yet
            // be set.
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Every view-model access in this class goes through this cast, so the attached ViewModel
        /// must implement IBoModelViewModel or the first use throws InvalidCastException.
        /// </summary>
        private IBoModelViewModel schemaViewModel
        {
            get
            {
                return (IBoModelViewModel)this.ViewModel;
            }
        }
        /// <summary>
        /// Read straight from the view model on each call; nothing is cached here.
        /// </summary>
        public bool SchemaChanged { get { return this.schemaViewModel.SchemaChanged; } }

        protected override void OnViewModelAttached()
        {
            // Must run before InitializeCommands, because the Bind calls there take the ribbon
            // item fields that only exist after this call.
            this.InitializeComponent();

            this.InitializeCommands();

          
            // ElementHost is the WinForms container for a WPF element, which is why the view
            // model's Control is cast to System.Windows.UIElement below.
            ElementHost eh = new ElementHost();

            eh.Child = (System.Windows.UIElement)this.schemaViewModel.Control;
            eh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Controls.Add((Control)eh);

            // An empty or missing project name gives the caption "Untitled Data Model"; a project
            // named "Orders" gives "Orders".
            this.Caption = this.schemaViewModel.ProjectName.IsNullOrEmpty() ? "Untitled Data Model" : this.schemaViewModel.ProjectName;

        }
        #region Commands

        /// <summary>
        /// Each Bind pairs a command built on the shared view model with the ribbon item that
        /// triggers it; the manager receives the view model too, so commands and manager see the
        /// same state.
        /// </summary>
        void InitializeCommands()

        {
            this.commandManager = new CommandManager(this.schemaViewModel);
    

            // iClose is also wired to iClose_ItemClick in InitializeComponent, so a click there
            // reaches both the bound close command and Close.
            commandManager.Bind(new ProjectModelOpenCommand(this.schemaViewModel), this.iOpen);
            commandManager.Bind(new ProjectModelSaveCommand(this.schemaViewModel), this.iSave);
            commandManager.Bind(new ProjectModelEditCommand(this.schemaViewModel), this.iEdit);
            commandManager.Bind(new ProjectModelDeleteCommand(this.schemaViewModel), this.iDelete);
            commandManager.Bind(new ProjectModelCloseCommand(this.schemaViewModel), this.iClose);


            // iSelectTool receives a second binding further down with SelectToolCommand, and it is
            // linked in both the Tools and Relationships groups.
            commandManager.Bind(new EnableSelectionToolCommand(this.schemaViewModel), this.iSelectTool);
            commandManager.Bind(new EnableOneToOneCommand(this.schemaViewModel), this.iOneOneRelationship);
            commandManager.Bind(new EnableOneToManyCommand(this.schemaViewModel), this.iOneManyRelationship);
            commandManager.Bind(new EnableManyToManyCommand(this.schemaViewModel), this.iManyManyRelationship);
            commandManager.Bind(new RemoveRelationshipCommand(this.schemaViewModel), this.iRemoveRelationship);
            commandManager.Bind(new FormEditCommand(this.schemaViewModel), this.iFormEdit);
            commandManager.Bind(new FormRemoveCommand(this.schemaViewModel), this.iFormRemove);
            commandManager.Bind(new FormHyperlinksCommand(this.schemaViewModel), this.iFormHyperlinks);
            commandManager.Bind(new FormBannersCommand(this.schemaViewModel), this.iFormBanner);
            commandManager.Bind(new FormTextCommand(this.schemaViewModel), this.iFormText);
            commandManager.Bind(new FormBrowserCommand(this.schemaViewModel), this.iFormBrowser);
            commandManager.Bind(new FormOptionsCommand(this.schemaViewModel), this.iFormOptions);
            commandManager.Bind(new ShowDefaultPropertyValuesCommand(this.schemaViewModel), this.iDefaultPropertyValues);

            commandManager.Bind(new ShowListDetailViewCommand(this.schemaViewModel), this.iShowListDetail);
            commandManager.Bind(new EditorAddCommand(this.schemaViewModel), this.iEditorAdd);
            commandManager.Bind(new EditorRemoveCommand(this.schemaViewModel), this.iEditorRemove);
            commandManager.Bind(new EditorEditCommand(this.schemaViewModel), this.iEditorEdit);
            commandManager.Bind(new EditorRulesCommand(this.schemaViewModel), this.iEditorRules);
            commandManager.Bind(new EditorItemsCommand(this.schemaViewModel), this.iEditorItems);
            commandManager.Bind(new EditorFormulaCommand(this.schemaViewModel), this.iCalcExpression);
            commandManager.Bind(new EditorTooltipsCommand(this.schemaViewModel), this.iEditorToolTips);
            commandManager.Bind(new AddFormToLibraryCommand(this.schemaViewModel), this.iAddToLibrary);

            commandManager.Bind(new RefreshLayoutCommand(this.schemaViewModel), this.iLayoutRefresh);
            commandManager.Bind(new SelectToolCommand(this.schemaViewModel), this.iSelectTool);
            commandManager.Bind(new PanToolCommand(this.schemaViewModel), this.iPanTool);
            commandManager.Bind(new ZoomSubCommand(this.schemaViewModel), this.iZoomSub);
            commandManager.Bind(new ZoomInCommand(this.schemaViewModel), this.iRestZoomIn);
            commandManager.Bind(new ZoomOutCommand(this.schemaViewModel), this.iRestZoomOut);
 
 
        }
    
#endregion
        /// <summary>
        /// Exposes the module's own ribbon so the host can show its Home and Forms pages.
        /// </summary>
        public RibbonControl Ribbon
        {
            get
            {
                return this.ribbonControl;
            }
        }
 

 

        /// <summary>
        /// Closes the module directly; this handler is attached to iClose in InitializeComponent.
        /// </summary>
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both ClearButton and SearchButton raise this event, and only SearchButton leads to a
        /// search. Typing "Customer" and pressing search calls FindForm("Customer"); an empty
        /// editor with a null EditValue does nothing.
        /// </summary>
        private void repFormSearch_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {



            SearchControl c = (SearchControl)sender;
            if (e.Button is SearchButton)
            {
                
                if (c.EditValue != null)
                {
                    this.schemaViewModel.FindForm(c.EditValue.ToString() );
                };

            }


        }
  

        /// <summary>
        /// Unregisters before disposing the command manager so no event is handled during teardown,
        /// then lets the base class finish.
        /// </summary>
        protected override void OnDisposing()
        { 
            EventPublisher.UnregisterListener(this);
            this.commandManager.Dispose();
            
            base.OnDisposing();
        }

        /// <summary>
        /// Only a deletion whose Id equals this module's ObjectId triggers Return; deletions of
        /// other objects are ignored.
        /// </summary>
        void IEventListener<DeletedObjectEvent>.Handle(DeletedObjectEvent message)
        {
            if (message.Id == this.schemaViewModel.ObjectId)
                this.Return();
        }

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it was
        /// created, then defers to the base class.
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
        /// Builds the ribbon with two pages, Home and Forms, inside BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout so layout runs once at the end. Item Ids run up to 74, below
        /// MaxItemId 75, and controlPanel fills the space under the 126-pixel ribbon.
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
            this.iAddToLibrary = new DevExpress.XtraBars.BarButtonItem();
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
            this.iEditorAdd = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorRemove = new DevExpress.XtraBars.BarButtonItem();
            this.iFormOptions = new DevExpress.XtraBars.BarSubItem();
            this.iDefaultPropertyValues = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorRules = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorItems = new DevExpress.XtraBars.BarButtonItem();
            this.iCalcExpression = new DevExpress.XtraBars.BarButtonItem();
            this.iOneOneRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iOneManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iManyManyRelationship = new DevExpress.XtraBars.BarButtonItem();
            this.iFormSearch = new DevExpress.XtraBars.BarEditItem();
            this.repRestFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.iEditorToolTips = new DevExpress.XtraBars.BarButtonItem();
            this.pageRestDesigner = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            this.iRemoveRelationship = new DevExpress.XtraBars.BarButtonItem();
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
            this.barButtonItem1,
            this.iEditorToolTips,
            this.iDefaultPropertyValues,
            this.iRemoveRelationship});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonControl.MaxItemId = 75;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageRestDesigner,
            this.pageForms});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1,
            this.repFormSearch,
            this.repRestFormSearch});
            this.ribbonControl.Size = new System.Drawing.Size(1138, 126);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // iFormOptions
            // 
            this.iFormOptions.Caption = "Options";
            this.iFormOptions.Id = 56;
            this.iFormOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowListDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDefaultPropertyValues)});
            this.iFormOptions.Name = "iFormOptions";
            // 
            // iDefaultPropertyValues
            // 
            this.iDefaultPropertyValues.Caption = "Default Property Values";
            this.iDefaultPropertyValues.Id = 73;
            this.iDefaultPropertyValues.Name = "iDefaultPropertyValues";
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
            // iNew
            // 
            this.iNew.Caption = "New";
            this.iNew.Id = 68;
            this.iNew.Name = "iNew";
            this.iNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iOpen
            // 
            this.iOpen.Caption = "Open";
            this.iOpen.Id = 69;
            this.iOpen.Name = "iOpen";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 70;
            this.iEdit.Name = "iEdit";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 71;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // iEditorToolTips
            // 
            this.iEditorToolTips.Caption = "Tool Tips";
            this.iEditorToolTips.Id = 72;
            this.iEditorToolTips.Name = "iEditorToolTips";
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
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorRemove);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorToolTips, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorRules);
            this.ribbonPageGroup13.ItemLinks.Add(this.iEditorItems);
            this.ribbonPageGroup13.ItemLinks.Add(this.iCalcExpression);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Properties";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.iSelectTool);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneOneRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iOneManyRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iManyManyRelationship);
            this.ribbonPageGroup14.ItemLinks.Add(this.iRemoveRelationship);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Relationships";
            // 
            // repFormSearch
            // 
            this.repFormSearch.AutoHeight = false;
            this.repFormSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repFormSearch.Name = "repFormSearch";
            this.repFormSearch.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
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
            // iRemoveRelationship
            // 
            this.iRemoveRelationship.Caption = "Remove";
            this.iRemoveRelationship.Id = 74;
            this.iRemoveRelationship.Name = "iRemoveRelationship";
            // 
            // DataModelModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel);
            this.Controls.Add(this.ribbonControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "DataModelModule";
            this.Size = new System.Drawing.Size(1138, 628);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRestFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFormSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Returned by the Ribbon property to the host.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        /// <summary>
        /// Receives both a command binding and a direct ItemClick handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarEditItem iModules;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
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
        /// <summary>
        /// Editor for iFormSearch; its ButtonClick event drives repFormSearch_ButtonClick, and
        /// ShowDefaultButtonsMode.Always keeps its buttons visible.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repFormSearch;
        private DevExpress.XtraBars.BarButtonItem iZoomIn;
        private DevExpress.XtraBars.BarButtonItem iZoomOut;
        /// <summary>
        /// A check item rather than a button, listed in the iFormOptions submenu next to
        /// iDefaultPropertyValues.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem iShowListDetail;
        private DevExpress.XtraBars.BarButtonItem iLayoutRefresh;
        private DevExpress.XtraBars.BarButtonItem iSelectTool;
        private DevExpress.XtraBars.BarButtonItem iPanTool;
        /// <summary>
        /// Submenu holding iRestZoomIn and iRestZoomOut, each bound to its own zoom command.
        /// </summary>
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
        private DevExpress.XtraBars.BarEditItem iFormSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repRestFormSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        /// <summary>
        /// Receives the ElementHost in OnViewModelAttached; docked to fill, so the hosted WPF
        /// control resizes with the module.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl controlPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageForms;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        /// <summary>
        /// Visibility is Never and no command is bound to it, so it stays out of view even though
        /// it sits in the Common group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem iNew;
        private DevExpress.XtraBars.BarButtonItem iOpen;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem iEditorToolTips;
        private DevExpress.XtraBars.BarButtonItem iDefaultPropertyValues;
        private DevExpress.XtraBars.BarButtonItem iRemoveRelationship;

      
        #endregion
    }
}
