using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace CydeRex.Shared
{
    public partial class PriceBatchTypes : WELVANIX.UI.PluginModule
    {
        private DevExpress.XtraGrid.GridControl priceBatchTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView priceBatchTypesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colProductBatchTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        DevExpress.XtraGrid.Columns.GridColumn colAffectsPricing;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colAffectsPricingCheckEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar toolbar;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private WELVANIX.UI.Controls.XtraGridHelper priceBatchTypesGridHelper;

        #region designer code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.priceBatchTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.priceBatchTypesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductBatchTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTypeName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAffectsPricing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAffectsPricingCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPromoted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.newButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.priceBatchTypesGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colAffectsPricingCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // priceBatchTypesGrid
            // 
            this.priceBatchTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priceBatchTypesGrid.Location = new System.Drawing.Point(0, 26);
            this.priceBatchTypesGrid.MainView = this.priceBatchTypesGridView;
            this.priceBatchTypesGrid.Name = "priceBatchTypesGrid";
            this.priceBatchTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colAffectsPricingCheckEdit1,
            this.riTypeName});
            this.priceBatchTypesGrid.Size = new System.Drawing.Size(594, 352);
            this.priceBatchTypesGrid.TabIndex = 4;
            this.priceBatchTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.priceBatchTypesGridView});
            // 
            // priceBatchTypesGridView
            // 
            this.priceBatchTypesGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.priceBatchTypesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductBatchTypeId,
            this.colTypeName,
            this.colGroupName,
            this.colAffectsPricing,
            this.colPriority,
            this.colIsPromoted,
            this.colIsDisabled});
            this.priceBatchTypesGridView.GridControl = this.priceBatchTypesGrid;
            this.priceBatchTypesGridView.GroupCount = 1;
            this.priceBatchTypesGridView.Name = "priceBatchTypesGridView";
            this.priceBatchTypesGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.priceBatchTypesGridView.OptionsView.ColumnAutoWidth = false;
            this.priceBatchTypesGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroupName, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPriority, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTypeName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colProductBatchTypeId
            // 
            this.colProductBatchTypeId.Caption = "Id";
            this.colProductBatchTypeId.FieldName = "ProductBatchTypeId";
            this.colProductBatchTypeId.Name = "colProductBatchTypeId";
            this.colProductBatchTypeId.OptionsColumn.AllowEdit = false;
            this.colProductBatchTypeId.Visible = true;
            this.colProductBatchTypeId.VisibleIndex = 1;
            this.colProductBatchTypeId.Width = 53;
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "Name";
            this.colTypeName.ColumnEdit = this.riTypeName;
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 0;
            this.colTypeName.Width = 193;
            // 
            // riTypeName
            // 
            this.riTypeName.AutoHeight = false;
            this.riTypeName.Name = "riTypeName";
            this.riTypeName.SingleClick = true;
            this.riTypeName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riTypeName_OpenLink);
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Group";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.Width = 90;
            // 
            // colAffectsPricing
            // 
            this.colAffectsPricing.AppearanceHeader.Options.UseTextOptions = true;
            this.colAffectsPricing.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAffectsPricing.Caption = "Affects Pricing";
            this.colAffectsPricing.ColumnEdit = this.colAffectsPricingCheckEdit1;
            this.colAffectsPricing.FieldName = "AffectsPricing";
            this.colAffectsPricing.Name = "colAffectsPricing";
            this.colAffectsPricing.OptionsColumn.AllowEdit = false;
            this.colAffectsPricing.Visible = true;
            this.colAffectsPricing.VisibleIndex = 3;
            this.colAffectsPricing.Width = 98;
            // 
            // colAffectsPricingCheckEdit1
            // 
            this.colAffectsPricingCheckEdit1.AutoHeight = false;
            this.colAffectsPricingCheckEdit1.Name = "colAffectsPricingCheckEdit1";
            this.colAffectsPricingCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.colAffectsPricingCheckEdit1.ValueGrayed = false;
            // 
            // colPriority
            // 
            this.colPriority.Caption = "Priority";
            this.colPriority.FieldName = "Priority";
            this.colPriority.Name = "colPriority";
            this.colPriority.OptionsColumn.AllowEdit = false;
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 2;
            this.colPriority.Width = 83;
            // 
            // colIsPromoted
            // 
            this.colIsPromoted.Caption = "Promoted";
            this.colIsPromoted.ColumnEdit = this.colAffectsPricingCheckEdit1;
            this.colIsPromoted.FieldName = "IsPromoted";
            this.colIsPromoted.Name = "colIsPromoted";
            this.colIsPromoted.OptionsColumn.AllowEdit = false;
            this.colIsPromoted.Visible = true;
            this.colIsPromoted.VisibleIndex = 4;
            // 
            // colIsDisabled
            // 
            this.colIsDisabled.Caption = "Disabled";
            this.colIsDisabled.ColumnEdit = this.colAffectsPricingCheckEdit1;
            this.colIsDisabled.FieldName = "IsDisabled";
            this.colIsDisabled.Name = "colIsDisabled";
            this.colIsDisabled.OptionsColumn.AllowEdit = false;
            this.colIsDisabled.Visible = true;
            this.colIsDisabled.VisibleIndex = 5;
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
            this.newButton});
            this.barManager1.MaxItemId = 5;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Custom 1";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableClose = true;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.Id = 0;
            this.closeButton.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // newButton
            // 
            this.newButton.Caption = "New";
            this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newButton.Id = 4;
            this.newButton.Name = "newButton";
            this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(594, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 378);
            this.barDockControlBottom.Size = new System.Drawing.Size(594, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 352);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(594, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 352);
            // 
            // priceBatchTypesGridHelper
            // 
            this.priceBatchTypesGridHelper.CurrentLayoutName = null;
            this.priceBatchTypesGridHelper.EmptyGridText = "No data to display";
            this.priceBatchTypesGridHelper.GridControl = this.priceBatchTypesGrid;
            this.priceBatchTypesGridHelper.NamedLayouts = null;
            this.priceBatchTypesGridHelper.PrintHeaderALeft = "Price Batch Types";
            this.priceBatchTypesGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.priceBatchTypesGridHelper.UserConfig = null;
            // 
            // PriceBatchTypes
            // 
            this.Controls.Add(this.priceBatchTypesGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PriceBatchTypes";
            this.Size = new System.Drawing.Size(594, 378);
            this.Load += new System.EventHandler(this.PriceBatchTypes_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.priceBatchTypesGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colAffectsPricingCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceBatchTypesGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        private BarButtonItem newButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPromoted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDisabled;
    }
}
