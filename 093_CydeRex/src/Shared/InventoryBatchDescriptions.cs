/*
 * Shows the batch description master records in a grid grouped by batch type, where the user can
 * add entries, edit their comments and balancing description, refresh the list, and delete them.
 * On load, a store-type check may make the screen read-only, and then RefreshData binds the
 * DataTable returned by InventoryBatchService. The new and edit paths each save through the
 * service and then patch the bound table or the focused row in place instead of re-querying. Both
 * delete paths check IsOkToDeleteBatchDescriptionMaster before DoDelete asks the user to confirm
 * and removes the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Framework; 
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
  [Caption("Inv Batch Descriptions")]
  [StartArgsType(typeof(InventoryBatchDescriptionsStartArgs))]
  [SmallImage("note")]
  [SecurityRole("Setup")]
  public class InventoryBatchDescriptions : PluginModule
  {
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem closeButton;
    private DevExpress.XtraGrid.GridControl invBatchDescrGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView invBatchDescrGridView;
    private DevExpress.XtraGrid.Columns.GridColumn colBatchType;
    private DevExpress.XtraGrid.Columns.GridColumn colShortDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colComments;
    private DevExpress.XtraGrid.Columns.GridColumn colBalancingBatchShortDescription;
    private WELVANIX.UI.Controls.XtraGridHelper invBatchDescrGridHelper;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit shortDescriptionLookUpEdit;
    private DevExpress.XtraBars.BarButtonItem newButton;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riDescrHyperlinkEdit;
    private DevExpress.XtraBars.BarButtonItem refreshButton;
    private DevExpress.XtraBars.BarButtonItem deleteButton;
    private System.ComponentModel.IContainer components = null;

    public InventoryBatchDescriptions(InventoryBatchDescriptionsStartArgs args)
    {
      InitializeComponent();

      Args = args;
    }

    private void InventoryBatchDescriptions_Load(object sender, EventArgs e)
    {
      #region Store Type Settings
      // For the Analytix store type the screen becomes view-only: grid editing and the New and
      // Delete buttons are disabled. Clearing the hyperlink editor from the description column
      // also stops clicks there from opening the edit dialog.
      if (Settings.Licensing.StoreType == StoreType.Analytix)
      {
        invBatchDescrGridView.OptionsBehavior.Editable = false;
        newButton.Enabled = false;
        deleteButton.Enabled = false;
        colShortDescription.ColumnEdit = null;
      }
      #endregion
      
      RefreshData();
    }

    private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      Close();
    }

    private void RefreshData()
    {
      using (new CursorChanger())
      {
        var invSvc = new InventoryBatchService();
        var descDt = invSvc.GetAllFromBatchDescriptionMaster();

        // Rebinding replaces the whole table, which drops any rows that were added locally.
        // newButton_ItemClick casts this DataSource back to DataTable, so the service result must
        // be one.
        invBatchDescrGrid.DataSource = descDt;
        // Clears the selection so that stale selected handles don't feed into
        // deleteButton_ItemClick after a reload.
        invBatchDescrGridView.ClearSelection();
      }
    }

    private void newButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      var batchDescForm = new BatchDescriptionForm();
      var result = batchDescForm.ShowDialog(ParentForm);
      if (result != DialogResult.OK)
        return;

      var invSvc = new InventoryBatchService();
      // Batch type and short description together form the key that the edit and delete paths
      // later look up.
      var batchDescEntity = new BatchDescriptionMasterEntity(batchDescForm.BatchType, batchDescForm.ShortDescription);
      batchDescEntity.Comments = batchDescForm.Comments;
      batchDescEntity.BalancingBatchShortDescription = batchDescForm.BalancingBatchShortDescription;
      invSvc.SaveEntity(batchDescEntity);

      // Appends a matching row to the bound table instead of reloading. The column names must
      // match the grid columns' FieldName values.
      var descDt = invBatchDescrGrid.DataSource as DataTable;
      var descDr = descDt.NewRow();
      descDr["BatchType"] = batchDescForm.BatchType;
      descDr["ShortDescription"] = batchDescForm.ShortDescription;
      descDr["Comments"] = batchDescForm.Comments;
      descDr["BalancingBatchShortDescription"] = batchDescForm.BalancingBatchShortDescription;
      descDt.Rows.Add(descDr);

      // The search is by description alone, starting from row 0, so if two batch types share a
      // description the first match in view order gets focus.
      var rowHan = invBatchDescrGridView.LocateByValue(0, colShortDescription, batchDescForm.ShortDescription);
      if (rowHan != GridControl.InvalidRowHandle)
        invBatchDescrGridView.FocusedRowHandle = rowHan;
    }

    private void riDescrHyperlinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
    {
      // Group rows and the absence of a focused row both give negative handles, and neither has
      // record values to edit.
      if (invBatchDescrGridView.FocusedRowHandle < 0)
        return;

      var batchType = (string)invBatchDescrGridView.GetFocusedRowCellValue(colBatchType);
      var shortDesc = (string)invBatchDescrGridView.GetFocusedRowCellValue(colShortDescription);

      string comments = null;
      // DBNull.Value.ToString() returns an empty string, so a database null goes to the dialog as
      // null rather than failing the string cast.
      if (invBatchDescrGridView.GetFocusedRowCellValue(colComments).ToString() != String.Empty)
        comments = (string)invBatchDescrGridView.GetFocusedRowCellValue(colComments);

      string balInvXfrDesc = null;
      if (invBatchDescrGridView.GetFocusedRowCellValue(colBalancingBatchShortDescription).ToString() != String.Empty)
        balInvXfrDesc = (string)invBatchDescrGridView.GetFocusedRowCellValue(colBalancingBatchShortDescription);

      var batchDescForm = new BatchDescriptionForm(batchType, shortDesc, comments, balInvXfrDesc);
      var result = batchDescForm.ShowDialog(ParentForm);
      if (result != DialogResult.OK)
        return;

      var invSvc = new InventoryBatchService();
      // Reloads the stored entity by its key pair. An entity that is still new means no stored
      // record matched, for example because it was deleted after the grid loaded.
      var batchDescEntity = invSvc.GetBatchDescriptionMasterByBatchTypeShortDescription(batchDescForm.BatchType, batchDescForm.ShortDescription);

      if (batchDescEntity.IsNew)
      {
        Messenger.Warn(string.Format("Batch Description Master {0}-{1} not found", batchDescForm.BatchType, batchDescForm.ShortDescription), ParentForm);
        return;
      }

      using (new CursorChanger())
      {
        batchDescEntity.Comments = batchDescForm.Comments;
        batchDescEntity.BalancingBatchShortDescription = batchDescForm.BalancingBatchShortDescription;
        invSvc.SaveEntity(batchDescEntity);

        // Writes the saved values into the focused row so the grid matches the database without a
        // full RefreshData.
        invBatchDescrGridView.SetFocusedRowCellValue(colComments, batchDescForm.Comments);
        invBatchDescrGridView.SetFocusedRowCellValue(colBalancingBatchShortDescription, batchDescForm.BalancingBatchShortDescription);
        invBatchDescrGridView.RefreshData();
      }
    }

    private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      RefreshData();
    }

    private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      var selectedRows = invBatchDescrGridView.GetSelectedRows();
      // Deletes run from the highest handle down, so removing one row can't shift the handles
      // still to be processed. For example, selected handles {2, 5} are processed as 5 and then 2.
      Array.Sort(selectedRows);
      Array.Reverse(selectedRows);
      foreach (var row in selectedRows)
      {
        // Group rows and the new-item row carry no master record to delete.
        if (invBatchDescrGridView.IsGroupRow(row) || invBatchDescrGridView.IsNewItemRow(row))
          continue;

        var batchType = (string)invBatchDescrGridView.GetRowCellValue(row, colBatchType);
        var shortDesc = (string)invBatchDescrGridView.GetRowCellValue(row, colShortDescription);
        var invSvc = new InventoryBatchService();

        // A record that fails the check is reported and skipped, and the loop goes on with the
        // remaining selected rows.
        var okToDelete = invSvc.IsOkToDeleteBatchDescriptionMaster(batchType, shortDesc);
        if (!okToDelete)
        {
          Messenger.Warn(string.Format("Batch Type: '{0}'; Description: '{1}' has been previously used and can no longer be deleted.", batchType.Trim(), shortDesc.Trim()), ParentForm);
          continue;
        }

        DoDelete(invSvc, batchType, shortDesc, row);
      }
    }

    private void DoDelete(InventoryBatchService invSvc, string batchType, string shortDescription, int rowHandle)
    {
      // The confirmation is per record, so deleting several rows asks once for each one, and
      // Cancel skips only the current row.
      var result = Messenger.AskOkCancel(string.Format("Delete batch description '{0}'", shortDescription), ParentForm);
      if (result != DialogResult.OK)
        return;

      // A failed service call leaves the grid row in place and shows the service messages.
      var serviceResult = invSvc.DeleteBatchDescriptionMasterByBatchTypeShortDescription(batchType, shortDescription);
      if (!serviceResult.Successful)
      {
        Messenger.Show(serviceResult.MessagesToString(), ParentForm);
        return;
      }

      // The row is removed from the grid only after the database delete has succeeded.
      invBatchDescrGridView.DeleteRow(rowHandle);
    }

    private void invBatchDescrGrid_KeyDown(object sender, KeyEventArgs e)
    {
      if (invBatchDescrGridView.FocusedRowHandle < 0)
        return;
      
      // The keyboard path repeats the store-type check because disabling deleteButton does not
      // block the Delete key.
      if (Settings.Licensing.StoreType == StoreType.Analytix)
        return;

      if (e.KeyCode == Keys.Delete)
      {
        var batchType = (string)invBatchDescrGridView.GetFocusedRowCellValue(colBatchType);
        var shortDesc = (string)invBatchDescrGridView.GetFocusedRowCellValue(colShortDescription);
        var invSvc = new InventoryBatchService();

        var okToDelete = invSvc.IsOkToDeleteBatchDescriptionMaster(batchType, shortDesc);
        if (!okToDelete)
        {
          Messenger.Warn(string.Format("Batch Type: '{0}'; Description: '{1}' has been previously used and can no longer be deleted.", batchType.Trim(), shortDesc.Trim()), ParentForm);
          return;
        }
        
        // Unlike the toolbar path, this deletes only the focused row and ignores any other
        // selected rows.
        DoDelete(invSvc, batchType, shortDesc, invBatchDescrGridView.FocusedRowHandle);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // The container owns barManager1 and invBatchDescrGridHelper, because both were constructed
      // with it.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the toolbar and grid. The view is grouped by its first sort column (batch type,
    /// then description within it), and only the description column is editable, where its
    /// single-click hyperlink raises riDescrHyperlinkEdit_OpenLink.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.closeButton = new DevExpress.XtraBars.BarButtonItem();
      this.newButton = new DevExpress.XtraBars.BarButtonItem();
      this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
      this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.invBatchDescrGrid = new DevExpress.XtraGrid.GridControl();
      this.invBatchDescrGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colBatchType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colShortDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riDescrHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBalancingBatchShortDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.shortDescriptionLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.invBatchDescrGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDescrHyperlinkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.shortDescriptionLookUpEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGridHelper)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this.bar2});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.closeButton,
        this.newButton,
        this.refreshButton,
        this.deleteButton});
      this.barManager1.MaxItemId = 4;
      // 
      // bar2
      // 
      this.bar2.BarName = "Main menu";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 0;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
        new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar2.OptionsBar.AllowQuickCustomization = false;
      this.bar2.OptionsBar.DisableClose = true;
      this.bar2.OptionsBar.DisableCustomization = true;
      this.bar2.OptionsBar.DrawDragBorder = false;
      this.bar2.OptionsBar.UseWholeRow = true;
      this.bar2.Text = "Tools";
      // 
      // closeButton
      // 
      this.closeButton.Caption = "Close";
      this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
      this.closeButton.Id = 0;
      this.closeButton.Name = "closeButton";
      this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
      // 
      // newButton
      // 
      this.newButton.Caption = "New";
      this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
      this.newButton.Id = 1;
      this.newButton.Name = "newButton";
      this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
      // 
      // refreshButton
      // 
      this.refreshButton.Caption = "Refresh";
      this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
      this.refreshButton.Id = 2;
      this.refreshButton.Name = "refreshButton";
      this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
      // 
      // deleteButton
      // 
      this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.deleteButton.Caption = "Delete";
      this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
      this.deleteButton.Id = 3;
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(843, 31);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 719);
      this.barDockControlBottom.Size = new System.Drawing.Size(843, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(843, 31);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
      // 
      // invBatchDescrGrid
      // 
      this.invBatchDescrGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.invBatchDescrGrid.Location = new System.Drawing.Point(0, 31);
      this.invBatchDescrGrid.MainView = this.invBatchDescrGridView;
      this.invBatchDescrGrid.MenuManager = this.barManager1;
      this.invBatchDescrGrid.Name = "invBatchDescrGrid";
      this.invBatchDescrGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.shortDescriptionLookUpEdit,
        this.riDescrHyperlinkEdit});
      this.invBatchDescrGrid.Size = new System.Drawing.Size(843, 688);
      this.invBatchDescrGrid.TabIndex = 5;
      this.invBatchDescrGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.invBatchDescrGridView});
      this.invBatchDescrGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.invBatchDescrGrid_KeyDown);
      // 
      // invBatchDescrGridView
      // 
      this.invBatchDescrGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colBatchType,
        this.colShortDescription,
        this.colComments,
        this.colBalancingBatchShortDescription});
      this.invBatchDescrGridView.CustomizationFormBounds = new System.Drawing.Rectangle(670, 706, 216, 178);
      this.invBatchDescrGridView.GridControl = this.invBatchDescrGrid;
      this.invBatchDescrGridView.GroupCount = 1;
      this.invBatchDescrGridView.Name = "invBatchDescrGridView";
      this.invBatchDescrGridView.OptionsView.ColumnAutoWidth = false;
      this.invBatchDescrGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBatchType, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colShortDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // colBatchType
      // 
      this.colBatchType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colBatchType.AppearanceHeader.Options.UseFont = true;
      this.colBatchType.AppearanceHeader.Options.UseTextOptions = true;
      this.colBatchType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colBatchType.Caption = "Batch Type";
      this.colBatchType.FieldName = "BatchType";
      this.colBatchType.Name = "colBatchType";
      this.colBatchType.OptionsColumn.AllowEdit = false;
      this.colBatchType.Visible = true;
      this.colBatchType.VisibleIndex = 0;
      this.colBatchType.Width = 50;
      // 
      // colShortDescription
      // 
      this.colShortDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colShortDescription.AppearanceHeader.Options.UseFont = true;
      this.colShortDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.colShortDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colShortDescription.Caption = "Description";
      this.colShortDescription.ColumnEdit = this.riDescrHyperlinkEdit;
      this.colShortDescription.FieldName = "ShortDescription";
      this.colShortDescription.Name = "colShortDescription";
      this.colShortDescription.Visible = true;
      this.colShortDescription.VisibleIndex = 0;
      this.colShortDescription.Width = 200;
      // 
      // riDescrHyperlinkEdit
      // 
      this.riDescrHyperlinkEdit.AutoHeight = false;
      this.riDescrHyperlinkEdit.Name = "riDescrHyperlinkEdit";
      this.riDescrHyperlinkEdit.SingleClick = true;
      this.riDescrHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riDescrHyperlinkEdit_OpenLink);
      // 
      // colComments
      // 
      this.colComments.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colComments.AppearanceHeader.Options.UseFont = true;
      this.colComments.AppearanceHeader.Options.UseTextOptions = true;
      this.colComments.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colComments.Caption = "Comments";
      this.colComments.FieldName = "Comments";
      this.colComments.Name = "colComments";
      this.colComments.OptionsColumn.AllowEdit = false;
      this.colComments.Visible = true;
      this.colComments.VisibleIndex = 2;
      this.colComments.Width = 400;
      // 
      // colBalancingBatchShortDescription
      // 
      this.colBalancingBatchShortDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
      this.colBalancingBatchShortDescription.AppearanceHeader.Options.UseFont = true;
      this.colBalancingBatchShortDescription.AppearanceHeader.Options.UseTextOptions = true;
      this.colBalancingBatchShortDescription.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colBalancingBatchShortDescription.Caption = "Balancing Batch Description";
      this.colBalancingBatchShortDescription.FieldName = "BalancingBatchShortDescription";
      this.colBalancingBatchShortDescription.Name = "colBalancingBatchShortDescription";
      this.colBalancingBatchShortDescription.OptionsColumn.AllowEdit = false;
      this.colBalancingBatchShortDescription.Visible = true;
      this.colBalancingBatchShortDescription.VisibleIndex = 1;
      this.colBalancingBatchShortDescription.Width = 200;
      // 
      // shortDescriptionLookUpEdit
      // 
      this.shortDescriptionLookUpEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.shortDescriptionLookUpEdit.AutoHeight = false;
      this.shortDescriptionLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.shortDescriptionLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortDescription", "Description", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.shortDescriptionLookUpEdit.DisplayMember = "ShortDescription";
      this.shortDescriptionLookUpEdit.Name = "shortDescriptionLookUpEdit";
      this.shortDescriptionLookUpEdit.NullText = "";
      this.shortDescriptionLookUpEdit.ValueMember = "ShortDescription";
      // 
      // invBatchDescrGridHelper
      // 
      this.invBatchDescrGridHelper.CurrentLayoutName = null;
      this.invBatchDescrGridHelper.EmptyGridText = "No data to display";
      this.invBatchDescrGridHelper.GridControl = this.invBatchDescrGrid;
      this.invBatchDescrGridHelper.NamedLayouts = null;
      this.invBatchDescrGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.invBatchDescrGridHelper.UserConfig = null;
      // 
      // InventoryBatchDescriptions
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.invBatchDescrGrid);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "InventoryBatchDescriptions";
      this.Load += new System.EventHandler(this.InventoryBatchDescriptions_Load);
      this.Controls.SetChildIndex(this.barDockControlTop, 0);
      this.Controls.SetChildIndex(this.barDockControlBottom, 0);
      this.Controls.SetChildIndex(this.barDockControlRight, 0);
      this.Controls.SetChildIndex(this.barDockControlLeft, 0);
      this.Controls.SetChildIndex(this.invBatchDescrGrid, 0);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDescrHyperlinkEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.shortDescriptionLookUpEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.invBatchDescrGridHelper)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
