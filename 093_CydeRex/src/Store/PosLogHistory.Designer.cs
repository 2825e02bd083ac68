using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;

using WELVANIX.Framework;
using WELVANIX.UI.Controls;

namespace CydeRex.Store
{
    partial class PosLogHistory
    {
        #region Components

        private CydeRex.Store.Biz.Schema.PosQueueHeaderDataSet posQueueHeaderDataSet1;
        private CydeRex.Store.Biz.Schema.PosQueueItemDataSet posQueueItemDataSet1;
        private XtraGridHelper headerGridHelper;
        private XtraGridHelper itemGridHelper;
        private GridColumn colsuccessful;

        #endregion

        #region Designer

        private IContainer components;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar toolbar;
        private BarButtonItem closeButton;
        private System.Windows.Forms.ImageList smallImageList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl headerGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView headerGridView;
        private GridControl itemGrid;
        private GridView itemGridView;
        private GridColumn colheader_key;
        private GridColumn colpriority;
        private GridColumn colsubmit_time;
        private GridColumn collogin_name;
        private GridColumn colsource;
        private GridColumn colcomments;
        private GridColumn colprocess_start_time;
        private GridColumn colprocess_stop_time;
        private GridColumn colupc;
        private GridColumn colbrandname;
        private GridColumn colbranditemdescription;
        private GridColumn colproductsize;
        private GridColumn colproductuom;
        private GridColumn colprocess_start_time1;
        private GridColumn colprocess_stop_time1;
        private GridColumn colprocess_status;
        private BarButtonItem refreshButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit upcTextEdit;
        private DevExpress.XtraBars.BarEditItem upcBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem endDateBarEditItem;
        private BarEditItem startDateBarEditItem;
        private BarEditItem errorsOnlyBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit errorsOnlyCheckEdit;
        private GridColumn colBatchId;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit startDateReporitoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riBatchId;

        #endregion

        #region Disposal

        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Initialization

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PosLogHistory ) );
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colsuccessful = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager( this.components );
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.startDateReporitoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.endDateRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.upcBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.upcTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.errorsOnlyBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.errorsOnlyCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.smallImageList = new System.Windows.Forms.ImageList( this.components );
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.headerGrid = new DevExpress.XtraGrid.GridControl();
            this.posQueueHeaderDataSet1 = new CydeRex.Store.Biz.Schema.PosQueueHeaderDataSet();
            this.headerGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colheader_key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubmit_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collogin_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_start_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_stop_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemGrid = new DevExpress.XtraGrid.GridControl();
            this.posQueueItemDataSet1 = new CydeRex.Store.Biz.Schema.PosQueueItemDataSet();
            this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colupc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colbrandname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbranditemdescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproductsize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproductuom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_start_time1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_stop_time1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprocess_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riBatchId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.headerGridHelper = new WELVANIX.UI.Controls.XtraGridHelper( this.components );
            this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper( this.components );
            ( ( System.ComponentModel.ISupportInitialize )( this.barManager1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.startDateReporitoryItem ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.startDateReporitoryItem.VistaTimeProperties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.endDateRepositoryItem ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.endDateRepositoryItem.VistaTimeProperties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.upcTextEdit ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.errorsOnlyCheckEdit ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.repositoryItemTextEdit1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl1 ) ).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGrid ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.posQueueHeaderDataSet1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGridView ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGrid ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.posQueueItemDataSet1 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGridView ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.riUpc ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.riBatchId ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGridHelper ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGridHelper ) ).BeginInit();
            this.SuspendLayout();
            // 
            // colsuccessful
            // 
            this.colsuccessful.Caption = "OK";
            this.colsuccessful.FieldName = "successful";
            this.colsuccessful.Name = "colsuccessful";
            this.colsuccessful.OptionsColumn.AllowEdit = false;
            this.colsuccessful.Width = 33;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange( new DevExpress.XtraBars.Bar[] {
            this.toolbar} );
            this.barManager1.DockControls.Add( this.barDockControlTop );
            this.barManager1.DockControls.Add( this.barDockControlBottom );
            this.barManager1.DockControls.Add( this.barDockControlLeft );
            this.barManager1.DockControls.Add( this.barDockControlRight );
            this.barManager1.Form = this;
            this.barManager1.Images = this.smallImageList;
            this.barManager1.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.startDateBarEditItem,
            this.refreshButton,
            this.upcBarEditItem,
            this.endDateBarEditItem,
            this.errorsOnlyBarEditItem} );
            this.barManager1.MaxItemId = 8;
            this.barManager1.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.startDateReporitoryItem,
            this.upcTextEdit,
            this.repositoryItemTextEdit1,
            this.endDateRepositoryItem,
            this.errorsOnlyCheckEdit} );
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph ),
            new DevExpress.XtraBars.LinkPersistInfo( ( ( DevExpress.XtraBars.BarLinkUserDefines )( ( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width ) ) ), this.startDateBarEditItem, "", false, true, true, 87, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph ),
            new DevExpress.XtraBars.LinkPersistInfo( ( ( DevExpress.XtraBars.BarLinkUserDefines )( ( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width ) ) ), this.endDateBarEditItem, "", false, true, true, 88, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph ),
            new DevExpress.XtraBars.LinkPersistInfo( ( ( DevExpress.XtraBars.BarLinkUserDefines )( ( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width ) ) ), this.upcBarEditItem, "", false, true, true, 86, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph ),
            new DevExpress.XtraBars.LinkPersistInfo( ( ( DevExpress.XtraBars.BarLinkUserDefines )( ( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width ) ) ), this.errorsOnlyBarEditItem, "", false, true, true, 25, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph ),
            new DevExpress.XtraBars.LinkPersistInfo( DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph )} );
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Toolbar";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.closeButton_ItemClick );
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date:";
            this.startDateBarEditItem.Edit = this.startDateReporitoryItem;
            this.startDateBarEditItem.Id = 1;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            // 
            // startDateReporitoryItem
            // 
            this.startDateReporitoryItem.AutoHeight = false;
            this.startDateReporitoryItem.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.startDateReporitoryItem.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.startDateReporitoryItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.startDateReporitoryItem.Name = "startDateReporitoryItem";
            this.startDateReporitoryItem.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.startDateReporitoryItem.KeyDown += new System.Windows.Forms.KeyEventHandler( this.startDateReporitoryItem_KeyDown );
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date";
            this.endDateBarEditItem.Edit = this.endDateRepositoryItem;
            this.endDateBarEditItem.Id = 5;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            // 
            // endDateRepositoryItem
            // 
            this.endDateRepositoryItem.AutoHeight = false;
            this.endDateRepositoryItem.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.endDateRepositoryItem.Name = "endDateRepositoryItem";
            this.endDateRepositoryItem.VistaTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.endDateRepositoryItem.KeyDown += new System.Windows.Forms.KeyEventHandler( this.endDateRepositoryItem_KeyDown );
            // 
            // upcBarEditItem
            // 
            this.upcBarEditItem.Caption = "Upc: ";
            this.upcBarEditItem.Edit = this.upcTextEdit;
            this.upcBarEditItem.Id = 3;
            this.upcBarEditItem.Name = "upcBarEditItem";
            // 
            // upcTextEdit
            // 
            this.upcTextEdit.AutoHeight = false;
            this.upcTextEdit.Name = "upcTextEdit";
            this.upcTextEdit.NullText = "<any>";
            this.upcTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler( this.upcTextEdit_KeyDown );
            // 
            // errorsOnlyBarEditItem
            // 
            this.errorsOnlyBarEditItem.Caption = "Errors Only";
            this.errorsOnlyBarEditItem.Edit = this.errorsOnlyCheckEdit;
            this.errorsOnlyBarEditItem.EditValue = false;
            this.errorsOnlyBarEditItem.Id = 7;
            this.errorsOnlyBarEditItem.Name = "errorsOnlyBarEditItem";
            // 
            // errorsOnlyCheckEdit
            // 
            this.errorsOnlyCheckEdit.AutoHeight = false;
            this.errorsOnlyCheckEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.errorsOnlyCheckEdit.Name = "errorsOnlyCheckEdit";
            this.errorsOnlyCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 2;
            this.refreshButton.ImageIndex = 2;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.refreshButton_ItemClick );
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject( "smallImageList.ImageStream" ) ) );
            this.smallImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.smallImageList.Images.SetKeyName( 0, "" );
            this.smallImageList.Images.SetKeyName( 1, "" );
            this.smallImageList.Images.SetKeyName( 2, "" );
            this.smallImageList.Images.SetKeyName( 3, "" );
            this.smallImageList.Images.SetKeyName( 4, "" );
            this.smallImageList.Images.SetKeyName( 5, "" );
            this.smallImageList.Images.SetKeyName( 6, "" );
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point( 0, 26 );
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add( this.headerGrid );
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "Maintenance Batches";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add( this.itemGrid );
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Items";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size( 774, 496 );
            this.splitContainerControl1.SplitterPosition = 216;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "Maint. Batches";
            // 
            // headerGrid
            // 
            this.headerGrid.DataSource = this.posQueueHeaderDataSet1.PosQueueHeader;
            this.headerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerGrid.EmbeddedNavigator.Name = "";
            this.headerGrid.Location = new System.Drawing.Point( 0, 0 );
            this.headerGrid.MainView = this.headerGridView;
            this.headerGrid.Name = "headerGrid";
            this.headerGrid.Size = new System.Drawing.Size( 770, 194 );
            this.headerGrid.TabIndex = 0;
            this.headerGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.headerGridView} );
            // 
            // posQueueHeaderDataSet1
            // 
            this.posQueueHeaderDataSet1.DataSetName = "PosQueueHeaderDataSet";
            this.posQueueHeaderDataSet1.Locale = new System.Globalization.CultureInfo( "en-US" );
            this.posQueueHeaderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // headerGridView
            // 
            this.headerGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.headerGridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colheader_key,
            this.colpriority,
            this.colsubmit_time,
            this.collogin_name,
            this.colsource,
            this.colcomments,
            this.colprocess_start_time,
            this.colprocess_stop_time} );
            this.headerGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.headerGridView.GridControl = this.headerGrid;
            this.headerGridView.Name = "headerGridView";
            this.headerGridView.OptionsBehavior.Editable = false;
            this.headerGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.headerGridView.OptionsView.ShowAutoFilterRow = true;
            this.headerGridView.OptionsView.ShowFooter = true;
            this.headerGridView.OptionsView.ShowGroupPanel = false;
            this.headerGridView.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsubmit_time, DevExpress.Data.ColumnSortOrder.Descending)} );
            this.headerGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.headerGridView_FocusedRowChanged );
            // 
            // colheader_key
            // 
            this.colheader_key.Caption = "ID";
            this.colheader_key.FieldName = "header_key";
            this.colheader_key.Name = "colheader_key";
            this.colheader_key.SummaryItem.DisplayFormat = "{0:n0} batches";
            this.colheader_key.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colheader_key.Visible = true;
            this.colheader_key.VisibleIndex = 0;
            this.colheader_key.Width = 70;
            // 
            // colpriority
            // 
            this.colpriority.Caption = "Priority";
            this.colpriority.FieldName = "priority";
            this.colpriority.Name = "colpriority";
            this.colpriority.Visible = true;
            this.colpriority.VisibleIndex = 1;
            this.colpriority.Width = 61;
            // 
            // colsubmit_time
            // 
            this.colsubmit_time.Caption = "Submit Time";
            this.colsubmit_time.DisplayFormat.FormatString = "MM/dd hh:mm:ss tt";
            this.colsubmit_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colsubmit_time.FieldName = "submit_time";
            this.colsubmit_time.Name = "colsubmit_time";
            this.colsubmit_time.Visible = true;
            this.colsubmit_time.VisibleIndex = 2;
            this.colsubmit_time.Width = 111;
            // 
            // collogin_name
            // 
            this.collogin_name.Caption = "Login";
            this.collogin_name.FieldName = "login_name";
            this.collogin_name.Name = "collogin_name";
            this.collogin_name.Visible = true;
            this.collogin_name.VisibleIndex = 3;
            this.collogin_name.Width = 93;
            // 
            // colsource
            // 
            this.colsource.Caption = "Source";
            this.colsource.FieldName = "source";
            this.colsource.Name = "colsource";
            this.colsource.Visible = true;
            this.colsource.VisibleIndex = 4;
            this.colsource.Width = 93;
            // 
            // colcomments
            // 
            this.colcomments.Caption = "Comments";
            this.colcomments.FieldName = "comments";
            this.colcomments.Name = "colcomments";
            this.colcomments.Visible = true;
            this.colcomments.VisibleIndex = 7;
            this.colcomments.Width = 133;
            // 
            // colprocess_start_time
            // 
            this.colprocess_start_time.Caption = "Started";
            this.colprocess_start_time.DisplayFormat.FormatString = "MM/dd hh:mm:ss tt";
            this.colprocess_start_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_start_time.FieldName = "process_start_time";
            this.colprocess_start_time.Name = "colprocess_start_time";
            this.colprocess_start_time.Visible = true;
            this.colprocess_start_time.VisibleIndex = 5;
            this.colprocess_start_time.Width = 105;
            // 
            // colprocess_stop_time
            // 
            this.colprocess_stop_time.Caption = "Stopped";
            this.colprocess_stop_time.DisplayFormat.FormatString = "MM/dd hh:mm:ss tt";
            this.colprocess_stop_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_stop_time.FieldName = "process_stop_time";
            this.colprocess_stop_time.Name = "colprocess_stop_time";
            this.colprocess_stop_time.Visible = true;
            this.colprocess_stop_time.VisibleIndex = 6;
            this.colprocess_stop_time.Width = 91;
            // 
            // itemGrid
            // 
            this.itemGrid.DataSource = this.posQueueItemDataSet1.PosQueueItem;
            this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemGrid.EmbeddedNavigator.Name = "";
            this.itemGrid.Location = new System.Drawing.Point( 0, 0 );
            this.itemGrid.MainView = this.itemGridView;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc,
            this.riBatchId} );
            this.itemGrid.Size = new System.Drawing.Size( 770, 252 );
            this.itemGrid.TabIndex = 1;
            this.itemGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView} );
            // 
            // posQueueItemDataSet1
            // 
            this.posQueueItemDataSet1.DataSetName = "PosQueueItemDataSet";
            this.posQueueItemDataSet1.Locale = new System.Globalization.CultureInfo( "en-US" );
            this.posQueueItemDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // itemGridView
            // 
            this.itemGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.itemGridView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colupc,
            this.colbrandname,
            this.colbranditemdescription,
            this.colproductsize,
            this.colproductuom,
            this.colprocess_start_time1,
            this.colprocess_stop_time1,
            this.colsuccessful,
            this.colprocess_status,
            this.colBatchId} );
            this.itemGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold );
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colsuccessful;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition1.Tag = true;
            styleFormatCondition1.Value1 = true;
            this.itemGridView.FormatConditions.AddRange( new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1} );
            this.itemGridView.GridControl = this.itemGrid;
            this.itemGridView.GroupCount = 1;
            this.itemGridView.Name = "itemGridView";
            this.itemGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.itemGridView.OptionsCustomization.AllowFilter = false;
            this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemGridView.OptionsView.ColumnAutoWidth = false;
            this.itemGridView.OptionsView.ShowAutoFilterRow = true;
            this.itemGridView.OptionsView.ShowFooter = true;
            this.itemGridView.SortInfo.AddRange( new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsuccessful, DevExpress.Data.ColumnSortOrder.Ascending)} );
            this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.itemGridView_CustomColumnDisplayText );
            this.itemGridView.CalcPreviewText += new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler( this.itemGridView_CalcPreviewText );
            // 
            // colupc
            // 
            this.colupc.Caption = "Upc";
            this.colupc.ColumnEdit = this.riUpc;
            this.colupc.FieldName = "upc";
            this.colupc.Name = "colupc";
            this.colupc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.colupc.Visible = true;
            this.colupc.VisibleIndex = 1;
            this.colupc.Width = 97;
            // 
            // riUpc
            // 
            this.riUpc.AutoHeight = false;
            this.riUpc.Name = "riUpc";
            this.riUpc.SingleClick = true;
            this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler( this.riUpc_OpenLink );
            // 
            // colbrandname
            // 
            this.colbrandname.Caption = "Brand";
            this.colbrandname.FieldName = "BrandName";
            this.colbrandname.Name = "colbrandname";
            this.colbrandname.OptionsColumn.AllowEdit = false;
            this.colbrandname.Visible = true;
            this.colbrandname.VisibleIndex = 2;
            this.colbrandname.Width = 88;
            // 
            // colbranditemdescription
            // 
            this.colbranditemdescription.Caption = "Descr";
            this.colbranditemdescription.FieldName = "BrandItemDescription";
            this.colbranditemdescription.Name = "colbranditemdescription";
            this.colbranditemdescription.OptionsColumn.AllowEdit = false;
            this.colbranditemdescription.Visible = true;
            this.colbranditemdescription.VisibleIndex = 3;
            this.colbranditemdescription.Width = 116;
            // 
            // colproductsize
            // 
            this.colproductsize.Caption = "Size";
            this.colproductsize.DisplayFormat.FormatString = "#0.###";
            this.colproductsize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colproductsize.FieldName = "ProductSize";
            this.colproductsize.Name = "colproductsize";
            this.colproductsize.OptionsColumn.AllowEdit = false;
            this.colproductsize.Visible = true;
            this.colproductsize.VisibleIndex = 4;
            this.colproductsize.Width = 42;
            // 
            // colproductuom
            // 
            this.colproductuom.Caption = "Uom";
            this.colproductuom.FieldName = "ProductUOM";
            this.colproductuom.Name = "colproductuom";
            this.colproductuom.OptionsColumn.AllowEdit = false;
            this.colproductuom.Visible = true;
            this.colproductuom.VisibleIndex = 5;
            this.colproductuom.Width = 34;
            // 
            // colprocess_start_time1
            // 
            this.colprocess_start_time1.Caption = "Start";
            this.colprocess_start_time1.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colprocess_start_time1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_start_time1.FieldName = "process_start_time";
            this.colprocess_start_time1.Name = "colprocess_start_time1";
            this.colprocess_start_time1.OptionsColumn.AllowEdit = false;
            this.colprocess_start_time1.Width = 69;
            // 
            // colprocess_stop_time1
            // 
            this.colprocess_stop_time1.Caption = "Stop";
            this.colprocess_stop_time1.DisplayFormat.FormatString = "hh:mm:ss tt";
            this.colprocess_stop_time1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprocess_stop_time1.FieldName = "process_stop_time";
            this.colprocess_stop_time1.Name = "colprocess_stop_time1";
            this.colprocess_stop_time1.OptionsColumn.AllowEdit = false;
            this.colprocess_stop_time1.Width = 71;
            // 
            // colprocess_status
            // 
            this.colprocess_status.Caption = "Status";
            this.colprocess_status.FieldName = "process_status";
            this.colprocess_status.Name = "colprocess_status";
            this.colprocess_status.OptionsColumn.AllowEdit = false;
            this.colprocess_status.Visible = true;
            this.colprocess_status.VisibleIndex = 6;
            this.colprocess_status.Width = 166;
            // 
            // colBatchId
            // 
            this.colBatchId.Caption = "Pricing Batch";
            this.colBatchId.ColumnEdit = this.riBatchId;
            this.colBatchId.FieldName = "batchid";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.SummaryItem.DisplayFormat = "{0:n0} items";
            this.colBatchId.SummaryItem.FieldName = "upc";
            this.colBatchId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 74;
            // 
            // riBatchId
            // 
            this.riBatchId.AutoHeight = false;
            this.riBatchId.Name = "riBatchId";
            this.riBatchId.SingleClick = true;
            this.riBatchId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler( this.riBatchId_OpenLink );
            // 
            // headerGridHelper
            // 
            this.headerGridHelper.EmptyGridText = "No data to display";
            this.headerGridHelper.GridControl = this.headerGrid;
            // 
            // itemGridHelper
            // 
            this.itemGridHelper.EmptyGridText = "No data to display";
            this.itemGridHelper.GridControl = this.itemGrid;
            // 
            // PosLogHistory
            // 
            this.Controls.Add( this.splitContainerControl1 );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Name = "PosLogHistory";
            this.Size = new System.Drawing.Size( 774, 522 );
            this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>( PosLogHistory_Closing );
            this.Load += new System.EventHandler( this.PosLogHistory_Load );
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>( this.PosLogHistory_RestoreUISettings );
            this.Controls.SetChildIndex( this.barDockControlTop, 0 );
            this.Controls.SetChildIndex( this.barDockControlBottom, 0 );
            this.Controls.SetChildIndex( this.barDockControlRight, 0 );
            this.Controls.SetChildIndex( this.barDockControlLeft, 0 );
            this.Controls.SetChildIndex( this.splitContainerControl1, 0 );
            ( ( System.ComponentModel.ISupportInitialize )( this.barManager1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.startDateReporitoryItem.VistaTimeProperties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.startDateReporitoryItem ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.endDateRepositoryItem.VistaTimeProperties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.endDateRepositoryItem ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.upcTextEdit ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.errorsOnlyCheckEdit ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.repositoryItemTextEdit1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl1 ) ).EndInit();
            this.splitContainerControl1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGrid ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.posQueueHeaderDataSet1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGridView ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGrid ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.posQueueItemDataSet1 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGridView ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.riUpc ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.riBatchId ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.headerGridHelper ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.itemGridHelper ) ).EndInit();
            this.ResumeLayout( false );

        }
        #endregion

    }
}
