/*
 * Hosts a WPF designer control supplied by a view model inside a ribbon window, and routes ribbon
 * clicks to commands built over that view model. After construction the caller must call
 * Initialize(projectId). That call resolves the view model, passes it the project id, embeds its
 * control, binds the commands and sets the title. The constructor subscribes to save and delete
 * events, and their handlers retitle the window when the event names this project. A user close
 * asks the view model for permission first, and FormClosed disposes the command bindings and the
 * view model.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using QuabeRa.Commands;
using QuabeRa.Core.Helper;
using QuabeRa.Data.Events;
using QuabeRa.Model.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Model.Commands;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Forms;

/// <summary>
/// Listens for both save and delete events so the window title can track the project object shown
/// in it.
/// </summary>
public class WebDatabaseModelForm : DevExpress.XtraBars.Ribbon.RibbonForm, IEventListener<SaveObjectEvent>,
    IEventListener<DeletedObjectEvent>
{
    /// <summary>
    /// Created in InitializeCommands over the view model; it holds every command-to-ribbon-item
    /// binding and is disposed in the FormClosed handler.
    /// </summary>
    private CommandManager commandManager;
    /// <summary>
    /// Set by Initialize(string). The close, search, title and event handlers read it without a
    /// null check, so Initialize must run before any of them fires.
    /// </summary>
    private IWebApiModelViewModel viewModel;
    private IObjectSpace os;

    /// <summary>
    /// Registration happens here, before Initialize, so an event arriving between construction and
    /// Initialize would reach a handler while viewModel is still null.
    /// </summary>
    public WebDatabaseModelForm()
    {
        InitializeComponent();
        FormHelper.SetIcon(this);
        FormClosed += RestModelForm_FormClosed;
        EventPublisher.RegisterListener(this);
    }

    /// <summary>
    /// Public entry point. The view model comes from the type repository, receives the project id,
    /// and only then is the UI built around it.
    /// </summary>
    public void Initialize(string projectId)
    {
        viewModel = TypeRepository.GetItem<IWebApiModelViewModel>();
        ViewModelHelper.SetParameter(viewModel, projectId);
        Initialize(viewModel);
    }

    /// <summary>
    /// The ElementHost wraps the view model's control and fills the panel. Commands are bound after
    /// the control is in place, and the title is set last from ProjectName.
    /// </summary>
    private void Initialize(IWebApiModelViewModel viewModel)
    {
        var control = viewModel.Control;
        this.pnlModel.Controls.Add(new System.Windows.Forms.Integration.ElementHost() {Child = control, Dock = System.Windows.Forms.DockStyle.Fill});
        InitializeCommands();
        UpdateText();
    }

    private void InitializeCommands()
    {
        // Each Bind pairs a command built over the same view model with a ribbon item. The items'
        // captions, Ids and page placement come from InitializeComponent.
        commandManager = new CommandManager(viewModel);
        commandManager.Bind(new ProjectModelSaveCommand(viewModel), iSave);
        commandManager.Bind(new ProjectModelEditCommand(viewModel), iEdit);
        commandManager.Bind(new OpenDatabasesCommand(viewModel), iWebsites);
        commandManager.Bind(new UploadApiCommand(viewModel), iUploadApi);
        commandManager.Bind(new LoadTablesCommand(viewModel), iLoadTables);
        commandManager.Bind(new ModelCloseCommand(viewModel), iClose);
        commandManager.Bind(new EnableSelectionToolCommand(viewModel), iSelectTool);
        commandManager.Bind(new EnableOneToOneCommand(viewModel), iOneOneRelationship);
        commandManager.Bind(new EnableOneToManyCommand(viewModel), iOneManyRelationship);
        commandManager.Bind(new EnableManyToManyCommand(viewModel), iManyManyRelationship);
        commandManager.Bind(new FormEditCommand(viewModel), iFormEdit);
        commandManager.Bind(new FormRemoveCommand(viewModel), iFormRemove);
        commandManager.Bind(new FormOptionsCommand(viewModel), iFormOptions);
        commandManager.Bind(new ShowListDetailViewCommand(viewModel), iShowListDetail);
        commandManager.Bind(new AddCalcFieldCommand(viewModel), iEditorAdd);
        commandManager.Bind(new EditorRemoveCommand(viewModel), iEditorRemove);
        commandManager.Bind(new EditorEditCommand(viewModel), iEditorEdit);
        commandManager.Bind(new EditorFormulaCommand(viewModel), iCalcFormula);
        commandManager.Bind(new RefreshLayoutCommand(viewModel), iLayoutRefresh);
        commandManager.Bind(new SelectToolCommand(viewModel), iSelectTool);
        commandManager.Bind(new PanToolCommand(viewModel), iPanTool);
        commandManager.Bind(new ZoomSubCommand(viewModel), iZoomSub);
        commandManager.Bind(new ZoomInCommand(viewModel), iZoomIn);
        commandManager.Bind(new ZoomOutCommand(viewModel), iZoomOut);
        commandManager.Bind(new ToggleIsVisibleModelCommand(viewModel), iToggleIsVisible);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // Only user-initiated closes consult the view model; other close reasons skip the query,
        // the restart alert and the unregistration.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            // A false return cancels the close; the form stays open and registered.
            if (!viewModel.QueryCanClose())
            {
                e.Cancel = true;
            }
            else
            {
                // NeedReboot only adds a notice; the close still goes ahead.
                if (viewModel.NeedReboot)
                {
                    MessageHelper
                        .ShowAlert("Software Changed", "Please restart to update all changes made.");
                }

                EventPublisher.UnregisterListener(this);
            }
        }
        base.OnFormClosing(e);
    }

    /// <summary>
    /// Form.Close reports CloseReason.UserClosing, so this button also goes through QueryCanClose
    /// in OnFormClosing.
    /// </summary>
    private void iClose_ItemClick(object sender, ItemClickEventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Runs only after a close that was not cancelled. It releases the command bindings before the
    /// view model they were built over.
    /// </summary>
    private void RestModelForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        commandManager.Dispose();
        viewModel?.Dispose();
    }


    /// <summary>
    /// Only the search button with a non-null editor value starts a lookup; the clear button leaves
    /// the designer untouched.
    /// </summary>
    private void repFormSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        var control = (DevExpress.XtraEditors.SearchControl) sender;
        if (e.Button is DevExpress.XtraEditors.Repository.SearchButton && control.EditValue != null)
        {
            viewModel.FindForm(control.EditValue.ToString());
        }
    }

    /// <summary>
    /// Falls back to a fixed title when ProjectName is null or empty.
    /// </summary>
    private void UpdateText()
    {
        if (string.IsNullOrEmpty(viewModel.ProjectName))
        {
            Text = "Untitled Project";
        }
        else
        {
            Text = viewModel.ProjectName;
        }
    }

    /// <summary>
    /// Matches on the object type and on the string form of the view model object's key. For
    /// example, key 42 matches Id "42". On a match the title is re-read from ProjectName.
    /// </summary>
    void IEventListener<DeletedObjectEvent>.Handle(DeletedObjectEvent message)
    {
        if (message.ObjectType == typeof(Core.BusinessObjects.WebDataProjectObject)
            && message.Id == viewModel.ViewModelObject.GetKey().ToString())
        {
            UpdateText();
        }
    }

    /// <summary>
    /// A save of this window's project only refreshes the title; the window stays open.
    /// </summary>
    void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message)
    {
        if (message.ObjectType == typeof(Core.BusinessObjects.WebDataProjectObject)
            && message.Id == viewModel.ViewModelObject.GetKey().ToString())
        {
            // Only the title is refreshed; the listener stays registered.
            UpdateText();
        }
    }

    /// <summary>
    /// Only designer components are disposed here; the command manager and view model are released
    /// in the FormClosed handler.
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
    /// Builds the Home and Designer ribbon pages. Apart from Close and the search box, no click
    /// handlers are attached here; behaviour comes from the command bindings. The Calculations and
    /// Relationships groups start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
        iSave = new DevExpress.XtraBars.BarButtonItem();
        iClose = new DevExpress.XtraBars.BarButtonItem();
        iLayoutRefresh = new DevExpress.XtraBars.BarButtonItem();
        iFormSearch = new DevExpress.XtraBars.BarEditItem();
        repFormSearch = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
        iSelectTool = new DevExpress.XtraBars.BarButtonItem();
        iPanTool = new DevExpress.XtraBars.BarButtonItem();
        iZoomSub = new DevExpress.XtraBars.BarSubItem();
        iZoomIn = new DevExpress.XtraBars.BarButtonItem();
        iZoomOut = new DevExpress.XtraBars.BarButtonItem();
        iFormEdit = new DevExpress.XtraBars.BarButtonItem();
        iFormRemove = new DevExpress.XtraBars.BarButtonItem();
        iEditorEdit = new DevExpress.XtraBars.BarButtonItem();
        iEditorAdd = new DevExpress.XtraBars.BarButtonItem();
        iEditorRemove = new DevExpress.XtraBars.BarButtonItem();
        iEditorRules = new DevExpress.XtraBars.BarButtonItem();
        iEditorItems = new DevExpress.XtraBars.BarButtonItem();
        iCalcFormula = new DevExpress.XtraBars.BarButtonItem();
        iOneOneRelationship = new DevExpress.XtraBars.BarButtonItem();
        iOneManyRelationship = new DevExpress.XtraBars.BarButtonItem();
        iManyManyRelationship = new DevExpress.XtraBars.BarButtonItem();
        iFormOptions = new DevExpress.XtraBars.BarSubItem();
            iShowListDetail = new DevExpress.XtraBars.BarCheckItem();
        iUploadApi = new DevExpress.XtraBars.BarButtonItem();
        iWebsites = new DevExpress.XtraBars.BarButtonItem();
        iEdit = new DevExpress.XtraBars.BarButtonItem();
        iLoadTables = new DevExpress.XtraBars.BarButtonItem();
        iToggleIsVisible = new DevExpress.XtraBars.BarButtonItem();
        ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
        pnlModel = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(repFormSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(pnlModel)).BeginInit();
        SuspendLayout();
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        ribbon.ExpandCollapseItem,
        iSave,
        iClose,
        iLayoutRefresh,
        iFormSearch,
        iSelectTool,
        iPanTool,
        iZoomSub,
        iZoomIn,
        iZoomOut,
        iFormEdit,
        iFormRemove,
        iEditorEdit,
        iEditorAdd,
        iEditorRemove,
        iEditorRules,
        iEditorItems,
        iCalcFormula,
        iOneOneRelationship,
        iOneManyRelationship,
        iManyManyRelationship,
        iFormOptions,
        iShowListDetail,
        iUploadApi,
        iWebsites,
        iEdit,
        iLoadTables,
        iToggleIsVisible,
        ribbon.SearchEditItem});
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 30;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        ribbonPage1,ribbonPage2});
        ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        repFormSearch});
        ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
        ribbon.Size = new System.Drawing.Size(850, 193);
        ribbon.StatusBar = ribbonStatusBar;
        // 
        // iSave
        // 
        iSave.Caption = "Save";
        iSave.Id = 1;
        iSave.Name = "iSave";
        // 
        // iClose
        // 
        iClose.Caption = "Close";
        iClose.Id = 2;
        iClose.Name = "iClose";
        iClose.ItemClick += iClose_ItemClick;
        // 
        // iLayoutRefresh
        // 
        iLayoutRefresh.Caption = "Refresh";
        iLayoutRefresh.Id = 3;
        iLayoutRefresh.Name = "iLayoutRefresh";
        // 
        // iFormSearch
        // 
        this.iFormSearch.Edit = this.repFormSearch;
        this.iFormSearch.EditWidth = 150;
        this.iFormSearch.Id = 4;
        this.iFormSearch.Name = "iFormSearch";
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
        // iSelectTool        
        // 
        this.iSelectTool.Caption = "Select";
        this.iSelectTool.Id = 5;
        this.iSelectTool.Name = "iSelectTool";
        // 
        // iPanTool
        // 
        this.iPanTool.Caption = "Pan";
        this.iPanTool.Id = 6;
        this.iPanTool.Name = "iPanTool";
        // 
        // iZoomSub
        // 
        this.iZoomSub.Caption = "Zoom";
        this.iZoomSub.Id = 7;
        this.iZoomSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.iZoomOut)});
        this.iZoomSub.Name = "iZoomSub";
        // 
        // iZoomIn
        // 
        this.iZoomIn.Caption = "Zoom In";
        this.iZoomIn.Id = 8;
        this.iZoomIn.Name = "iZoomIn";
        // 
        // iZoomOut
        // 
        this.iZoomOut.Caption = "Zoom Out";
        this.iZoomOut.Id = 9;
        this.iZoomOut.Name = "iZoomOut";
        // 
        // iFormEdit
        // 
        this.iFormEdit.Caption = "Edit";
        this.iFormEdit.Id = 10;
        this.iFormEdit.Name = "iFormEdit";
        // 
        // iFormRemove
        // 
        this.iFormRemove.Caption = "Remove";
        this.iFormRemove.Id = 11;
        this.iFormRemove.Name = "iFormRemove";
        // 
        // iEditorEdit
        // 
        this.iEditorEdit.Caption = "Edit";
        this.iEditorEdit.Id = 12;
        this.iEditorEdit.Name = "iEditorEdit";
        // 
        // iEditorAdd
        // 
        this.iEditorAdd.Caption = "Add";
        this.iEditorAdd.Id = 13;
        this.iEditorAdd.Name = "iEditorAdd";
        // 
        // iEditorRemove
        // 
        this.iEditorRemove.Caption = "Remove";
        this.iEditorRemove.Id = 14;
        this.iEditorRemove.Name = "iEditorRemove";
        // 
        // iEditorRules
        // 
        this.iEditorRules.Caption = "Rules";
        this.iEditorRules.Id = 15;
        this.iEditorRules.Name = "iEditorRules";
        // 
        // iEditorItems
        // 
        this.iEditorItems.Caption = "Items";
        this.iEditorItems.Id = 16;
        this.iEditorItems.Name = "iEditorItems";
        // 
        // iCalcFormula
        // 
        this.iCalcFormula.Caption = "Formula";
        this.iCalcFormula.Id = 17;
        this.iCalcFormula.Name = "iCalcFormula";
        // 
        // iOneOneRelationship
        // 
        this.iOneOneRelationship.Caption = "One to One";
        this.iOneOneRelationship.Id = 18;
        this.iOneOneRelationship.Name = "iOneOneRelationship";
        // 
        // iOneManyRelationship
        // 
        this.iOneManyRelationship.Caption = "One to Many";
        this.iOneManyRelationship.Id = 19;
        this.iOneManyRelationship.Name = "iOneManyRelationship";
        // 
        // iManyManyRelationship
        // 
        this.iManyManyRelationship.Caption = "Many to Many";
        this.iManyManyRelationship.Id = 20;
        this.iManyManyRelationship.Name = "iManyManyRelationship";
        // 
        // iFormOptions
        // 
        this.iFormOptions.Caption = "Options";
        this.iFormOptions.Id = 22;
        this.iFormOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iShowListDetail)});
        this.iFormOptions.Name = "iFormOptions";
        // 
        // iShowListDetail
        // 
        this.iShowListDetail.Caption = "List and Detail";
        this.iShowListDetail.Id = 23;
        this.iShowListDetail.Name = "iShowListDetail";
        this.iShowListDetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
        // 
        // iUploadApi
        // 
        this.iUploadApi.Caption = "Upload Api";
        this.iUploadApi.Id = 24;
        this.iUploadApi.Name = "iUploadApi";
        // 
        // iWebsites
        // 
        this.iWebsites.Caption = "Websites";
        this.iWebsites.Id = 25;
        this.iWebsites.Name = "iWebsites";
        // 
        // iEdit
        // 
        this.iEdit.Caption = "Edit";
        this.iEdit.Id = 26;
        this.iEdit.Name = "iEdit";
        // 
        // iLoadTables
        // 
        this.iLoadTables.Caption = "Load Tables";
        this.iLoadTables.Id = 27;
        this.iLoadTables.Name = "iLoadTables";
        // 
        // iToggleIsVisible
        // 
        this.iToggleIsVisible.Caption = "Toggle IsVisible";
        this.iToggleIsVisible.Id = 28;
        this.iToggleIsVisible.Name = "iToggleIsVisible";
        // 
        // ribbonPage1
        // 
        this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup9,
            ribbonPageGroup5,
            ribbonPageGroup4,
            ribbonPageGroup3,
            ribbonPageGroup2});
        this.ribbonPage1.MergeOrder = 0;
        this.ribbonPage1.Name = "ribbonPage1";
        this.ribbonPage1.Text = "Home";
        // 
        // ribbonPageGroup1
        // 
        this.ribbonPageGroup1.AllowTextClipping = false;
        this.ribbonPageGroup1.ItemLinks.Add(this.iSave);
        this.ribbonPageGroup1.ItemLinks.Add(this.iEdit);
        this.ribbonPageGroup1.MergeOrder = 0;
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        this.ribbonPageGroup1.Text = "Common";
        // 
        // ribbonPageGroup9
        // 
        this.ribbonPageGroup9.ItemLinks.Add(this.iWebsites);
        this.ribbonPageGroup9.ItemLinks.Add(this.iUploadApi);
        this.ribbonPageGroup9.ItemLinks.Add(this.iLoadTables);
        this.ribbonPageGroup9.MergeOrder = 1;
        this.ribbonPageGroup9.Name = "ribbonPageGroup9";
        this.ribbonPageGroup9.Text = "Websites";
        // 
        // ribbonPageGroup5
        // 
        this.ribbonPageGroup5.AllowTextClipping = false;
        this.ribbonPageGroup5.ItemLinks.Add(this.iSelectTool);
        this.ribbonPageGroup5.ItemLinks.Add(this.iPanTool);
        this.ribbonPageGroup5.ItemLinks.Add(this.iZoomSub);
        this.ribbonPageGroup5.MergeOrder = 10;
        this.ribbonPageGroup5.Name = "ribbonPageGroup5";
        this.ribbonPageGroup5.Text = "Tools";
        // 
        // ribbonPageGroup4
        // 
        this.ribbonPageGroup4.AllowTextClipping = false;
        this.ribbonPageGroup4.ItemLinks.Add(this.iLayoutRefresh);
        this.ribbonPageGroup4.MergeOrder = 11;
        this.ribbonPageGroup4.Name = "ribbonPageGroup4";
        this.ribbonPageGroup4.Text = "Layout";
        // 
        // ribbonPageGroup3
        // 
        this.ribbonPageGroup3.ItemLinks.Add(this.iFormSearch);
        this.ribbonPageGroup3.MergeOrder = 12;
        this.ribbonPageGroup3.Name = "ribbonPageGroup3";
        this.ribbonPageGroup3.Text = "Search";
        // 
        // ribbonPageGroup2
        // 
        this.ribbonPageGroup2.ItemLinks.Add(this.iClose);
        this.ribbonPageGroup2.MergeOrder = 13;
        this.ribbonPageGroup2.Name = "ribbonPageGroup2";
        this.ribbonPageGroup2.Text = "Close";
        // 
        // ribbonPage2
        // 
        this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup6,
            ribbonPageGroup7,
            ribbonPageGroup10,
            ribbonPageGroup8});
        this.ribbonPage2.MergeOrder = 1;
        this.ribbonPage2.Name = "ribbonPage2";
        this.ribbonPage2.Text = "Designer";
        // 
        // ribbonPageGroup6
        // 
        this.ribbonPageGroup6.ItemLinks.Add(this.iFormEdit);
        this.ribbonPageGroup6.ItemLinks.Add(this.iFormRemove);
        this.ribbonPageGroup6.ItemLinks.Add(this.iFormOptions);
        this.ribbonPageGroup6.MergeOrder = 0;
        this.ribbonPageGroup6.Name = "ribbonPageGroup6";
        this.ribbonPageGroup6.Text = "Forms";
        // 
        // ribbonPageGroup7
        // 
        this.ribbonPageGroup7.ItemLinks.Add(this.iEditorEdit);
        this.ribbonPageGroup7.ItemLinks.Add(this.iToggleIsVisible);
        this.ribbonPageGroup7.MergeOrder = 1;
        this.ribbonPageGroup7.Name = "ribbonPageGroup7";
        this.ribbonPageGroup7.Text = "Properties";
        // 
        // ribbonPageGroup10
        // 
        this.ribbonPageGroup10.ItemLinks.Add(this.iEditorAdd);
        this.ribbonPageGroup10.ItemLinks.Add(this.iCalcFormula);
        this.ribbonPageGroup10.MergeOrder = 2;
        this.ribbonPageGroup10.Name = "ribbonPageGroup10";
        this.ribbonPageGroup10.Text = "Calculations";
        this.ribbonPageGroup10.Visible = false;
        // 
        // ribbonPageGroup8
        // 
        this.ribbonPageGroup8.ItemLinks.Add(this.iSelectTool);
        this.ribbonPageGroup8.ItemLinks.Add(this.iOneOneRelationship);
        this.ribbonPageGroup8.ItemLinks.Add(this.iOneManyRelationship);
        this.ribbonPageGroup8.ItemLinks.Add(this.iManyManyRelationship);
        this.ribbonPageGroup8.MergeOrder = 3;
        this.ribbonPageGroup8.Name = "ribbonPageGroup8";
        this.ribbonPageGroup8.Text = "Relationships";
        this.ribbonPageGroup8.Visible = false;
        // 
        // ribbonStatusBar
        // 
        this.ribbonStatusBar.Location = new System.Drawing.Point(0, 638);
        this.ribbonStatusBar.Name = "ribbonStatusBar";
        this.ribbonStatusBar.Ribbon = ribbon;
        this.ribbonStatusBar.Size = new System.Drawing.Size(850, 30);
        // 
        // pnlModel
        // 
        this.pnlModel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlModel.Location = new System.Drawing.Point(0, 193);
        this.pnlModel.Name = "pnlModel";
        this.pnlModel.Size = new System.Drawing.Size(850, 445);
        this.pnlModel.TabIndex = 2;
        // 
        // WebDatabaseModelForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(850, 668);
        this.Controls.Add(this.pnlModel);
        this.Controls.Add(this.ribbonStatusBar);
        this.Controls.Add(this.ribbon);
        this.Name = "WebDatabaseModelForm";
        this.Ribbon = ribbon;
        this.StatusBar = ribbonStatusBar;
        this.Text = "WebApi Model";
        ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(repFormSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(pnlModel)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Not assigned in InitializeComponent; Dispose checks it for null before disposing it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
    private DevExpress.XtraBars.BarButtonItem iSave;
    private DevExpress.XtraBars.BarButtonItem iClose;
    private DevExpress.XtraBars.BarButtonItem iLayoutRefresh;
    private DevExpress.XtraBars.BarEditItem iFormSearch;
    private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repFormSearch;
    private DevExpress.XtraBars.BarButtonItem iSelectTool;
    private DevExpress.XtraBars.BarButtonItem iPanTool;
    private DevExpress.XtraBars.BarSubItem iZoomSub;
    private DevExpress.XtraBars.BarButtonItem iZoomIn;
    private DevExpress.XtraBars.BarButtonItem iZoomOut;
    private DevExpress.XtraBars.BarButtonItem iFormEdit;
    private DevExpress.XtraBars.BarButtonItem iFormRemove;
    private DevExpress.XtraBars.BarButtonItem iEditorEdit;
    private DevExpress.XtraBars.BarButtonItem iEditorAdd;
    private DevExpress.XtraBars.BarButtonItem iEditorRemove;
    private DevExpress.XtraBars.BarButtonItem iEditorRules;
    private DevExpress.XtraBars.BarButtonItem iEditorItems;
    private DevExpress.XtraBars.BarButtonItem iCalcFormula;
    private DevExpress.XtraBars.BarButtonItem iOneOneRelationship;
    private DevExpress.XtraBars.BarButtonItem iOneManyRelationship;
    private DevExpress.XtraBars.BarButtonItem iManyManyRelationship;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
    private DevExpress.XtraEditors.PanelControl pnlModel;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.BarSubItem iFormOptions;
    private DevExpress.XtraBars.BarCheckItem iShowListDetail;
    private DevExpress.XtraBars.BarButtonItem iUploadApi;
    private DevExpress.XtraBars.BarButtonItem iWebsites;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
    private DevExpress.XtraBars.BarButtonItem iEdit;
    private DevExpress.XtraBars.BarButtonItem iLoadTables;
    private DevExpress.XtraBars.BarButtonItem iToggleIsVisible;
}
