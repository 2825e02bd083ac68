#pragma warning disable 1591
namespace CydeRex.Store
{
    partial class ItemMaintProfileList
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
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.cloneButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.profileGrid = new DevExpress.XtraGrid.GridControl();
            this.profileGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProfileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riProfileNumber = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.profileGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProfileNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.newButton,
            this.cloneButton,
            this.deleteButton});
            this.barManager1.MaxItemId = 5;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Tools";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.cloneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Tools";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Glyph = CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.Id = 1;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Glyph = CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Id = 2;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // cloneButton
            // 
            this.cloneButton.Caption = "Clone";
            this.cloneButton.Glyph = CydeRex.UI.Properties.Resources.sheep_16x16;
            this.cloneButton.Id = 3;
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cloneButton_ItemClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteButton.Caption = "Delete Profile";
            this.deleteButton.Glyph = CydeRex.UI.Properties.Resources.delete2;
            this.deleteButton.Id = 4;
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(676, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 458);
            this.barDockControlBottom.Size = new System.Drawing.Size(676, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 427);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(676, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 427);
            // 
            // profileGrid
            // 
            this.profileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileGrid.Location = new System.Drawing.Point(0, 31);
            this.profileGrid.MainView = this.profileGridView;
            this.profileGrid.MenuManager = this.barManager1;
            this.profileGrid.Name = "profileGrid";
            this.profileGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riProfileNumber});
            this.profileGrid.Size = new System.Drawing.Size(676, 427);
            this.profileGrid.TabIndex = 5;
            this.profileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profileGridView});
            // 
            // profileGridView
            // 
            this.profileGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProfileNumber,
            this.gcProfileName});
            this.profileGridView.GridControl = this.profileGrid;
            this.profileGridView.Name = "profileGridView";
            this.profileGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.profileGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcProfileNumber
            // 
            this.gcProfileNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcProfileNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProfileNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcProfileNumber.AppearanceHeader.Options.UseFont = true;
            this.gcProfileNumber.Caption = "Profile #";
            this.gcProfileNumber.ColumnEdit = this.riProfileNumber;
            this.gcProfileNumber.FieldName = "ProfileNumber";
            this.gcProfileNumber.Name = "gcProfileNumber";
            this.gcProfileNumber.Visible = true;
            this.gcProfileNumber.VisibleIndex = 0;
            this.gcProfileNumber.Width = 85;
            // 
            // riProfileNumber
            // 
            this.riProfileNumber.AutoHeight = false;
            this.riProfileNumber.Name = "riProfileNumber";
            this.riProfileNumber.SingleClick = true;
            this.riProfileNumber.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riProfileNumber_OpenLink);
            // 
            // gcProfileName
            // 
            this.gcProfileName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gcProfileName.AppearanceHeader.Options.UseFont = true;
            this.gcProfileName.Caption = "Profile Name";
            this.gcProfileName.FieldName = "ProfileName";
            this.gcProfileName.Name = "gcProfileName";
            this.gcProfileName.OptionsColumn.AllowEdit = false;
            this.gcProfileName.Visible = true;
            this.gcProfileName.VisibleIndex = 1;
            this.gcProfileName.Width = 570;
            // 
            // profileGridHelper
            // 
            this.profileGridHelper.CurrentLayoutName = null;
            this.profileGridHelper.EmptyGridText = "No data to display";
            this.profileGridHelper.GridControl = this.profileGrid;
            this.profileGridHelper.NamedLayouts = null;
            this.profileGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.profileGridHelper.UserConfig = null;
            // 
            // ItemMaintProfileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.profileGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ItemMaintProfileList";
            this.Size = new System.Drawing.Size(676, 458);
            this.Load += new System.EventHandler(this.ItemMaintProfileList_Load);
            this.Enter += new System.EventHandler(this.ItemMaintProfileList_Enter);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.profileGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riProfileNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraGrid.GridControl profileGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView profileGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcProfileNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcProfileName;
        private WELVANIX.UI.Controls.XtraGridHelper profileGridHelper;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riProfileNumber;
        private DevExpress.XtraBars.BarButtonItem cloneButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
    }
}
#pragma warning restore 1591
