/*
 * Shows product groups in a left grid and the items assigned to the focused group in a right grid,
 * reading both through service classes and a data access layer. Focus or selection changes in the
 * group grid re-query the items, so most actions read the focused group row for its tag id and
 * group type. Creating, editing and deleting a group go through ProductGroupService and then
 * change the group grid's DataTable in place instead of reloading it. Assigning and unassigning
 * write ProductTag rows directly and then reload the items. The item list also feeds printing,
 * label and sign batches, price comparison and clipboard export. On POS installs, editing,
 * deleting, assigning and unassigning act only on groups whose type is INSTORE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using SD.LLBLGen.Pro.ORMSupportClasses;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using static CydeRex.Settings;
using CydeRex.Reports;
using CydeRex.Hq;
using CydeRex.Store;
using CydeRex.Shared.Args;
using WELVANIX.Reports;


namespace CydeRex.Shared
{
  /// <summary>
  /// The StartArgsType attribute names the same args type the constructor takes, and the caption,
  /// images and role are declared alongside it.
  /// </summary>
  [StartArgsType(typeof(CydeRex.Shared.Args.ProductGroupsStartArgs))]
  [SecurityRole("Item Maintenance")]
  [LargeImage("branch_element_new_32", "")]
  [SmallImage("branch_element_new", "")]
  [Caption("Groups")]
  public class ProductGroups : WELVANIX.UI.PluginModule
  {
    /// <summary>
    /// Typed view over base.Args, so callers get the ProductGroupsStartArgs without casting.
    /// </summary>
    public new CydeRex.Shared.Args.ProductGroupsStartArgs Args
    {
      // The cast assumes base.Args was set through this property or holds the same type.
      get { return(CydeRex.Shared.Args.ProductGroupsStartArgs)base.Args; }
      set
      {
        // The chained assignment stores the value in _args and base.Args in one step, so the two
        // stay in sync.
        base.Args = (WELVANIX.Framework.StartArgs)(_args = value);
      }
    }
    private CydeRex.Shared.Args.ProductGroupsStartArgs _args = null;
    /// <summary>
    /// Caches the item-print header as it was before the first print, placeholders included. Later
    /// prints fill in the placeholders from this copy because each print overwrites the live header
    /// cell.
    /// </summary>
    private string _itemsHeaderTemplate = null;

    /// <summary>
    /// Attached to groupGrid in InitializeComponent, with an empty-grid text and print margins.
    /// </summary>
    private XtraGridHelper xtraGridHelper1;
    /// <summary>
    /// Same helper settings as xtraGridHelper1, attached to itemsGrid.
    /// </summary>
    private XtraGridHelper xtraGridHelper2;
    private BarManager barManager1;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private Bar bar1;
    private BarButtonItem closeButton;
    private GridControl groupGrid;
    private GridView groupGridView;
    private SplitContainerControl splitContainerControl1;
    private GridColumn colTagGroup;
    private GridColumn colTagName;
    private GridColumn colTagId;
    private GridControl itemsGrid;
    private BarButtonItem refreshButton;
    private GridView itemsGridView;
    private GridColumn colUPC;
    private GridColumn colBrandId;
    private GridColumn colBrandName;
    private GridColumn colBrandItemDescription;
    private GridColumn colProductSize;
    private GridColumn colProductUOM;
    private GridColumn colDepartmentId;
    private GridColumn colDepartmentName;
    private GridColumn colProductType;
    private GridColumn colProductTypeDescription;
    private GridColumn colProductStatus;
    private GridColumn colProductStatusDescription;
    private GridColumn colProductAvailableDate;
    private GridColumn colStatusModifiedDate;
    private GridColumn colSectionId;
    private GridColumn colCategoryClassDesc;
    private GridColumn colReceiveByWeight;
    private GridColumn colDisplayBrand;
    private GridColumn colDisplayDescription;
    private GridColumn colDisplayComment1;
    private GridColumn colDisplayComment2;
    private GridColumn colDisplayCOmment3;
    private GridColumn colItemAttribute1;
    private GridColumn colItemAttribute2;
    private GridColumn colItemAttribute3;
    private GridColumn colItemAttribute4;
    private GridColumn colItemAttribute5;
    private GridColumn colItemAttribute6;
    private GridColumn colItemAttribute7;
    private GridColumn colItemAttribute8;
    private GridColumn colItemAttribute9;
    private GridColumn colItemAttribute10;
    private GridColumn colSoldAs;
    private GridColumn colReviewedDate;
    private GridColumn colWicPrintRestrict;
    private BarButtonItem printGroupListButton;
    private BarButtonItem printItemListButton;
    /// <summary>
    /// Holds both printable links, pclGroups over the group grid and pclItems over the items grid.
    /// </summary>
    private PrintingSystem printingSystem1;
    private PrintableComponentLink pclGroups;
    private PrintableComponentLink pclItems;
    private RepositoryItemHyperLinkEdit riUpcHyperLinkEdit;
    private BarButtonItem editItemsButton;
    private BarButtonItem unassignButton;
    private GridColumn gcGroupBrandName;
    private GridColumn gcGroupItemDescription;
    private GridColumn gcGroupPrintQty;
    private GridColumn gcGroupSizeRange;
    private BarButtonItem comparePricingButton;
    private GridColumn colSupplierSKU;
    private GridColumn colSupplierId;
    private GridColumn colSupplierName;
    private BarButtonItem deleteGroupButton;
    private BarSubItem barSubItem1;
    private BarButtonItem printGroupScanSheetButton;
    private BarButtonItem printLabelsAllButton;
    private BarSubItem barSubItem2;
    private BarSubItem signsBarSubItem;
    private BarButtonItem printLabelsSelectedButton;
    private BarButtonItem printSignsAllButton;
    private BarButtonItem printSignsSelectedButton;
    private Bar groupsToolbar;
    private BarButtonItem newGroupButton;
    private StandaloneBarDockControl groupsBarDock;
    private StandaloneBarDockControl itemsBarDock;
    private GridColumn colUseForPricing;
    private GridColumn colUseForAllowance;
    private GridColumn colUseForCost;
    private GridColumn colActive;
    private RepositoryItemCheckEdit riNormalCheckEdit;
    private RepositoryItemHyperLinkEdit riGroupName;
    private BarButtonItem upcToClipboardButton;
    private BarButtonItem assignButton;
    private DXValidationProvider dxValidationProvider1;
    private RepositoryItemButtonEdit riGroupNameButtonEdit;
    private GridColumn colItemCount;

    /// <summary>
    /// Container for the designer-created components, such as the bar manager, printing system and
    /// grid helpers. It is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Args is assigned before InitializeComponent, so the start args are already set by the time
    /// Load reads TagID.
    /// </summary>
    public ProductGroups(CydeRex.Shared.Args.ProductGroupsStartArgs args)
    {
      this.Args = args;
      InitializeComponent();
    }

    /// <summary>
    /// Loads the groups, then optionally focuses the group whose id came in the start args.
    /// </summary>
    private void ProductTagGroups_Load(object sender, System.EventArgs e)
    {
      RefreshData();
      // ForceInitialize makes the view build its rows from the new DataSource now, so
      // LocateByValue below can find the row.
      groupGrid.ForceInitialize();

      // A TagID of 0 means no group was requested, and the grid keeps its default focus.
      if (this.Args.TagID != 0)
      {
        int handle = groupGridView.LocateByValue(0, colTagId, this.Args.TagID);

        // A negative handle means the id is not in the loaded table, so nothing is focused.
        if (handle < 0)
          return;

        // Setting focus fires FocusedRowChanged, which loads that group's items.
        groupGridView.FocusedRowHandle = handle;
        groupGridView.SelectRow(handle);
      }
    }

    private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Close();
    }

    private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      RefreshData();
    }

    /// <summary>
    /// Replaces the whole group table. Rows added or changed locally by the other handlers are
    /// replaced by fresh data.
    /// </summary>
    private void RefreshData()
    {
      ProductGroupService bz = new ProductGroupService();
      DataTable t = bz.GetProductGroups();
      groupGrid.DataSource = t;
    }

    /// <summary>
    /// Loads the items for the focused group row. It is called after focus or selection changes and
    /// after every assign, unassign or delete.
    /// </summary>
    private void RefreshItems()
    {
      // The group view is grouped by group type, and group header rows have negative handles, so
      // focusing a header leaves the items grid unchanged.
      if (groupGridView.FocusedRowHandle < 0)
        return;

      // Both null and DBNull are checked because a focused row may have no TagId yet, and the int
      // cast below would throw.
      if (groupGridView.GetFocusedRowCellValue(colTagId) == null ||
        groupGridView.GetFocusedRowCellValue(colTagId) == DBNull.Value)
          return;

      using (new CydeRex.CursorChanger())
      {
        int TagId = (int)groupGridView.GetFocusedRowCellValue(colTagId);
        ProductService bz = new ProductService();
        DataTable t = bz.GetProductsByProductGroup(TagId);
        itemsGrid.DataSource = t;
      }
    }

    private void groupGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      RefreshItems();
    }

    private void printGroupListButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (new CydeRex.CursorChanger())
      {
        pclGroups.CreateDocument();
        pclGroups.ShowRibbonPreview();
      }
    }

    /// <summary>
    /// Prints the items grid in landscape with a header naming the focused group.
    /// </summary>
    private void printItemListButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (new CydeRex.CursorChanger())
      {
        // The header's first cell holds a template with {0} for the group type and {1} for the
        // group name. It is kept on the first print; each print writes the filled text into that
        // cell.
        PageHeaderFooter p = (PageHeaderFooter)pclItems.PageHeaderFooter;
        if (_itemsHeaderTemplate == null)
          _itemsHeaderTemplate = p.Header.Content[0] as string;
        string header = _itemsHeaderTemplate;
        // string.Format turns a null or DBNull cell into an empty string, so a missing value
        // leaves a blank instead of throwing.
        header = header.Replace("{0}", string.Format("{0}", groupGridView.GetFocusedRowCellValue(colTagGroup)));
        header = header.Replace("{1}", string.Format("{0}", groupGridView.GetFocusedRowCellValue(colTagName)));
        p.Header.Content[0] = header;

        // The three footer cells set in the designer are replaced with footer texts from
        // application settings, in left, center, right order.
        p.Footer.Content.Clear();
        p.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter1Left);
        p.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter2Center);
        p.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter3Right);

        // Assigned back so the link uses the modified header and footer when CreateDocument builds
        // the pages.
        pclItems.PageHeaderFooter = p;

        pclItems.CreateDocument();
        pclItems.ShowRibbonPreview();
      }
    }

    /// <summary>
    /// Only the shown text changes. The underlying UPC and SKU values stay raw, so filtering,
    /// copying and the handlers below still see unformatted strings.
    /// </summary>
    private void itemsGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      if (e.Value == null)
        return;

      if (e.Column == colUPC)
      {
        e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
      }
      else if (e.Column == colSupplierSKU)
      {
        e.DisplayText = StringUtils.FormatSku(e.Value.ToString());
      }
    }

    /// <summary>
    /// Opens the clicked UPC. Setting Handled stops the hyperlink editor from treating the value as
    /// a link target itself.
    /// </summary>
    private void riUpcHyperLinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      if (e.EditValue == null)
        return;

      SharedUtils.HandleOpenUpc(e.EditValue.ToString());
      e.Handled = true;
    }

    /// <summary>
    /// Opens every item of the group, taken from the full DataTable, so grid filtering does not
    /// narrow the list.
    /// </summary>
    private void editItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      DataTable t = itemsGrid.DataSource as DataTable;

      if (t == null || t.Rows.Count == 0)
        return;

      List<string> UPCS = new List<string>();

      foreach (DataRow r in t.Rows)
        UPCS.Add((string)r["upc"]);

      SharedUtils.HandleOpenUpcList(UPCS);
    }

    /// <summary>
    /// Selection changes also reload items, so one click can trigger both this and
    /// FocusedRowChanged.
    /// </summary>
    private void groupGridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      RefreshItems();
    }

    #region Generic Unassign of items from selected view AND
    /// <summary>
    /// Delete with at least one selected item row unassigns the selection after the same
    /// confirmation the Unassign button shows.
    /// </summary>
    private void itemsGrid_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Delete &&
        itemsGridView.SelectedRowsCount > 0)
      {
        UnassignSelectedItems();
        RefreshItems();
      }
    }

    /// <summary>
    /// Removes the link between the focused group and each selected item. It does not delete the
    /// products themselves.
    /// </summary>
    private void UnassignSelectedItems()
    {
      // IsDataRow rejects group header rows and invalid handles, because a header row has no tag
      // id to read.
      if (!groupGridView.IsDataRow(groupGridView.FocusedRowHandle))
        return;

      string tagGroup = (string)groupGridView.GetFocusedRowCellValue(colTagGroup);

      // On POS installs only INSTORE groups may be changed. Any other type returns silently, with
      // no message.
      if (CydeRex.Settings.Licensing.StoreType == StoreType.POS && tagGroup != "INSTORE")
        return;
      
      // otherwise proceed...
      int tagId = (int)groupGridView.GetFocusedRowCellValue(colTagId);
      // Handles are captured before the database work because ClearSelection and RefreshItems
      // below change the selection and the rows.
      int[] SelectedHandles = itemsGridView.GetSelectedRows();
      DialogResult response;
      // The prompt wording depends on the count, for example 3 selected rows ask "Unassign 3
      // items?".
      if (SelectedHandles.Length == 1)
      {
        response = MessageBox.Show(ParentForm, "Unassign item?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
      }
      else
      {
        response = MessageBox.Show(ParentForm, string.Format("Unassign {0} items?", SelectedHandles.Length), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
      }

      if (response != DialogResult.OK)
        return;

      using (new CydeRex.CursorChanger())
      {
        // Each unassign call opens its own AppDb on a new connection and disposes it at the end of
        // the using block. Deletes run one per selected UPC.
        using (CydeRex.Data.AppDb.AppDb sh = new CydeRex.Data.AppDb.AppDb(CydeRex.App.Instance.Connection.NewConnection(), Name, null, false, true))
        {
          foreach (int handle in SelectedHandles)
          {
            string upc = (string)itemsGridView.GetRowCellValue(handle, colUPC);
            sh.ProductTag.Delete(new CydeRex.Data.AppDb.ProductTag()
            {
              TagId = tagId,
              UPC = upc
            });
          }
          // Selection is cleared before the reload so handles from the old rows do not stay
          // selected on the new data.
          itemsGridView.ClearSelection();
          RefreshItems();
        }
      }
    }

    private void unassignButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      UnassignSelectedItems();
    }

    #endregion

    /// <summary>
    /// Collects UPCs in visible order via GetVisibleRowHandle, so the price comparison respects the
    /// current filter and sort.
    /// </summary>
    private void comparePricingButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      List<string> UPCS = new List<string>();
      for (int i = 0; i < this.itemsGridView.RowCount; i++)
      {
        int handle = itemsGridView.GetVisibleRowHandle(i);
        UPCS.Add((string)itemsGridView.GetRowCellValue(handle, colUPC));
      }
      UIController.CreatePlugin(new ItemPricePivotGridStartArgs(UPCS));
    }

    /// <summary>
    /// Deletes the focused group through the service, then drops its row from the local table
    /// instead of reloading the whole list.
    /// </summary>
    private void deleteGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Group header rows fail IsDataRow, so no delete is attempted from a header.
      if (!this.groupGridView.IsDataRow(this.groupGridView.FocusedRowHandle))
        return;

      int tagId = (int)this.groupGridView.GetFocusedRowCellValue(colTagId);
      string tagGroup = (string)this.groupGridView.GetFocusedRowCellValue(colTagGroup);
      string tagName = (string)this.groupGridView.GetFocusedRowCellValue(colTagName);

      // Same POS rule as unassign: only INSTORE groups can be deleted there.
      if (CydeRex.Settings.Licensing.StoreType == StoreType.POS)
      {
        if (tagGroup != "INSTORE")
          return;
      }

      // The item count shown is the items grid row count, for example 1234 rows show as "1,234
      // items" through the n0 format.
      DialogResult result = MessageBox.Show(ParentForm, string.Format("Delete Group?\r\n\r\nGroup Type: {0}\r\nGroup Name: {1}\r\n\r\n{2:n0} items will be unassigned from this group if you proceed.",
        tagGroup, tagName, itemsGridView.RowCount),
        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
      if (result != DialogResult.OK)
        return;

      using (new CydeRex.CursorChanger())
      {
        ProductGroupService bz = new ProductGroupService();
        bz.DeleteGroup(tagId);
        // Removing the row moves focus to another row, and RefreshItems then reloads items for
        // that row.
        this.groupGridView.DeleteRow(this.groupGridView.FocusedRowHandle);
        RefreshItems();
      }
    }

    /// <summary>
    /// Builds an inventory scan sheet report for the focused group and shows it in a modal preview.
    /// </summary>
    private void printGroupScanSheetButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      using (new CydeRex.CursorChanger())
      {
        string tagGroup = (string)this.groupGridView.GetFocusedRowCellValue(colTagGroup);

        // An empty group type means no data row is focused, so no report is built.
        if (string.IsNullOrEmpty(tagGroup))
          return;

        InventoryScanSheetReport r = new InventoryScanSheetReport();
        ProductService bz = new ProductService();
        short storeId = CydeRex.Settings.Shared.StoreNumber;

        // Chain HQ installs have no single store of their own, so the user picks the store whose
        // pricing the sheet uses. Cancelling the picker ends the action.
        if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
        {
          // get list of stores 
          CydeRex.Shared.Biz.StoreService storeService = new CydeRex.Shared.Biz.StoreService();
          DataTable t = storeService.GetStores();
          GenericLookup lookup = new GenericLookup("Scan Sheets: Select Store", "Choose the store to use for pricing.", t, this.ParentForm);
          DialogResult result = lookup.Show();

          if (result != DialogResult.OK)
            return;

          storeId = (short)lookup._dr["storeid"];
        }

        // The report query is keyed by the group type string and the store, not by the group's tag
        // id.
        DataSet ds = bz.GetProductsByProductGroupForInventoryScanSheetReport(tagGroup, storeId);

        // An empty result returns without any message, so the user sees no preview at all.
        if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
          return; //  no data to display

        r.DataSource = ds;
        r.CreateDocument();
        PrintPreviewRibbonFormEx PreviewForm = new PrintPreviewRibbonFormEx();
        PreviewForm.PrintingSystem = r.PrintingSystem;
        PreviewForm.ShowDialog();
      }
    }

    /// <summary>
    /// Collects the UPC of each items-grid row and passes them to the label batch flow.
    /// </summary>
    private void printLabelsAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ArrayList al = new ArrayList();
      for (int i = 0; i < this.itemsGridView.RowCount; i++)
        al.Add((string)this.itemsGridView.GetRowCellValue(i, colUPC));

      // Only the group name is placed in the text. The count argument has no placeholder in this
      // format string.
      string descr = string.Format("Product Group '{0}': All Items", this.groupGridView.GetFocusedRowCellValue(colTagName), al.Count);
      PrintLabels(al, descr);
    }

    /// <summary>
    /// Uses the selected item rows only, in the order GetSelectedRows returns them.
    /// </summary>
    private void printLabelsSelectedButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      int[] SelectedHandles = itemsGridView.GetSelectedRows();
      ArrayList al = new ArrayList();
      for (int i = 0; i < SelectedHandles.Length; i++)
        al.Add((string)this.itemsGridView.GetRowCellValue(SelectedHandles[i], colUPC));

      string descr = string.Format("Product Group '{0}' ({1} items)", this.groupGridView.GetFocusedRowCellValue(colTagName), al.Count);
      PrintLabels(al, descr);
    }

    /// <summary>
    /// Asks for confirmation, picks the pricing store, collects notes and creates a label batch.
    /// Then it offers to open the new batch.
    /// </summary>
    private void PrintLabels(ArrayList upcList, string batchDescr)
    {
      DialogResult result = MessageBox.Show(ParentForm, string.Format("Create label batch with {0} items?", upcList.Count),
        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
      if (result != DialogResult.OK)
        return;

      // -1 is only a starting value. Both branches below set a real store id before it is used.
      short storeId = -1;
      if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        using (new CydeRex.CursorChanger())
        {
          // get list of stores
          CydeRex.Shared.Biz.StoreService storeService = new CydeRex.Shared.Biz.StoreService();
          DataTable t = storeService.GetStores();
          GenericLookup lookup = new GenericLookup("Label Batch: Select Store", "Choose the store to use for pricing.", t, this.ParentForm);
          result = lookup.Show();
          if (result != DialogResult.OK)
            return;
          storeId = (short)lookup._dr["storeid"];
        }
      }
      else
        storeId = CydeRex.Settings.Shared.StoreNumber;

      // ask for notes describing how this batch was created
      string Notes = string.Format(" {0} (Store:{1})", batchDescr, storeId);
      // Notes is passed by ref, so the prefilled text, for example " Product Group 'X' (3 items)
      // (Store:5)", becomes whatever the user leaves in the memo box.
      result = Messenger.AskOkCancelMemo("Enter any comments about this label batch:", "Label batch Comments",
        this.ParentForm, ref Notes);
      if (result != DialogResult.OK)
        return;

      int labelBatchId = 0;
      // The reporter is disposed when creation finishes, before the result prompt appears.
      using (IProgressReporter reporter = this.CreateProgressReporter("Creating Batch...", ""))
      {
        // HQ and store installs create the batch through different utility classes with the same
        // arguments.
        if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
          labelBatchId = HqUtils.CreateLabelBatch(Notes, storeId, upcList, reporter);
        else
          labelBatchId = StoreUtils.CreateLabelBatch(Notes, storeId, upcList, reporter);
      }

      result = Messenger.AskYesNo(string.Format("New label batch Id: {0}\r\n\r\nOpen now?", labelBatchId),
         "Label batch Created", this.ParentForm);

      if (result == DialogResult.Yes)
        SharedUtils.HandleOpenLabelBatch(labelBatchId);
    }

    private void printSignsAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ArrayList al = new ArrayList();
      for (int i = 0; i < this.itemsGridView.RowCount; i++)
        al.Add((string)this.itemsGridView.GetRowCellValue(i, colUPC));

      string descr = string.Format("Product Group '{0}': All Items", this.groupGridView.GetFocusedRowCellValue(colTagName), al.Count);
      PrintSigns(al, descr);
    }

    private void printSignsSelectedButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      int[] SelectedHandles = itemsGridView.GetSelectedRows();
      ArrayList al = new ArrayList();
      for (int i = 0; i < SelectedHandles.Length; i++)
        al.Add((string)this.itemsGridView.GetRowCellValue(SelectedHandles[i], colUPC));

      string descr = string.Format("Product Group '{0}' ({1} items)", this.groupGridView.GetFocusedRowCellValue(colTagName), al.Count);
      PrintSigns(al, descr);
    }

    /// <summary>
    /// Like PrintLabels, but it also asks for a pricing batch and always uses the local store
    /// number. Signs are disabled on chain HQ in RestoreUISettings.
    /// </summary>
    private void PrintSigns(ArrayList upcList, string batchDescr)
    {
      DialogResult result = MessageBox.Show(ParentForm, string.Format("Create Sign batch with {0} items?", upcList.Count),
        Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
      if (result != DialogResult.OK)
        return;

      GenericLookup lu1;
      // Stays -1 when the user skips the pricing batch and chooses to continue. That -1 is then
      // written into the notes and passed to CreateSignBatch.
      int pricingBatchId = -1;

      // select a batch id to use for pricing
      lu1 = new GenericLookup("Sign Batch", "Choose a batch to use for pricing in the Sign batch.",
        "select pbh.BatchId, pbh.Description, pbh.StartDate, pbh.EndDate FROM ProductBatchHeader pbh ORDER BY BatchId DESC",
        WELVANIX.Data.DataController.DefaultConnection.ConnectString,
          this.ParentForm);
      // The lookup lists pricing batch headers newest first. A row must be chosen and OK pressed
      // for its BatchId to be used.
      result = lu1.Show();
      if (result == DialogResult.OK)
        pricingBatchId = (int)lu1._dr["BatchId"];
      else
      {
        result = Messenger.AskYesNo("You did not specify a batch to use for pricing.  Continue anyway?", "Sign Batch", this.ParentForm);
        if (result == DialogResult.No)
          return;
      }

      // ask for notes describing how this batch was created
      string Notes = string.Format(" {0} (Store:{1}, BatchId:{2})", batchDescr, CydeRex.Settings.Shared.StoreNumber, pricingBatchId);
      result = Messenger.AskOkCancelMemo("Enter any comments about this Sign batch:", "Sign Batch Comments",
        this.ParentForm, ref Notes);
      if (result != DialogResult.OK)
        return;

      int signBatchId = 0;
      using (IProgressReporter reporter = this.CreateProgressReporter("Creating sign batch", ""))
      {
        signBatchId = StoreUtils.CreateSignBatch(Notes, CydeRex.Settings.Shared.StoreNumber, upcList, pricingBatchId, reporter);
      }

      result = Messenger.AskYesNo(string.Format("New Sign Batch Id: {0}\r\n\r\nOpen batch now?", signBatchId),
         "Sign Batch Created", this.ParentForm);

      // The sign batch is opened through the same handler used for label batches.
      if (result == DialogResult.Yes)
        SharedUtils.HandleOpenLabelBatch(signBatchId);
    }

    /// <summary>
    /// The dialog fills a TagEntity, which is saved through the service and then added to the grid
    /// without a reload.
    /// </summary>
    private void newGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ProductGroupForm f = new ProductGroupForm();
      f.Text = "New Product Group";
      DialogResult result = f.ShowDialog(ParentForm);
      if (result != DialogResult.OK)
        return;

      ProductGroupService bz = new ProductGroupService();
      TagEntity entity = f.TagEntity;
      // The entity is saved before the grid row is built, because the grid row copies its TagId.
      bz.SaveEntity(entity, true);
      AddNewTagToGrid(entity);
    }

    /// <summary>
    /// Copies the saved entity's fields into a new row of the group grid's DataTable. ItemCount is
    /// not set, so the new row shows no count until the next refresh.
    /// </summary>
    private void AddNewTagToGrid(TagEntity tag)
    {
      // Assumes RefreshData has already bound a DataTable. Otherwise t is null.
      DataTable t = groupGrid.DataSource as DataTable;
      DataRow r = t.NewRow();
      r["TagId"] = tag.TagId;
      r["TagName"] = tag.TagName;
      r["TagGroup"] = tag.TagGroup;
      r["IsActive"] = tag.IsActive;
      r["UseForPricing"] = tag.UseForPricing;
      r["UseForAllowance"] = tag.UseForAllowance;
      r["UseForCostBatch"] = tag.UseForCostBatch;
      t.Rows.Add(r);

      int handle = groupGridView.LocateByValue(0, colTagId, tag.TagId);

      // LocateByValue signals "not found" with int.MinValue, which this check treats as a reason
      // to leave focus unchanged.
      if (handle != int.MinValue)
        groupGridView.FocusedRowHandle = handle;
    }

    private void riGroupName_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
      EditFocusedGroup();
    }

    /// <summary>
    /// Reloads the group from the service, not from the grid, so the edit dialog starts from stored
    /// values.
    /// </summary>
    private void EditFocusedGroup()
    {
      // Negative handles are group header rows or no row, which have no tag id.
      if (this.groupGridView.FocusedRowHandle < 0)
        return;

      int tagId = (int)this.groupGridView.GetFocusedRowCellValue(colTagId);
      ProductGroupService bz = new ProductGroupService();
      TagEntity entity = bz.GetTagEntity(tagId);

      // POS installs can open only INSTORE groups for editing. Other types are ignored silently.
      if (CydeRex.Settings.Licensing.StoreType == StoreType.POS)
      {
        if (entity.TagGroup != "INSTORE")
          return;
      }

      ProductGroupForm f = new ProductGroupForm(entity);
      f.Text = "Edit Group";
      DialogResult result = f.ShowDialog(ParentForm);
      if (result != DialogResult.OK)
        return;

      using (new CydeRex.CursorChanger())
      {
        // The same entity instance given to the form is saved, so the form's edits must have been
        // applied to it.
        bz.SaveEntity(entity, true);
        UpdateFocusedRowWithNewData(entity);
      }
    }

    /// <summary>
    /// Copies the edited fields into the focused row so the grid matches the saved data without a
    /// reload. TagId and ItemCount are left as they are.
    /// </summary>
    private void UpdateFocusedRowWithNewData(TagEntity tag)
    {
      this.groupGridView.SetFocusedRowCellValue(colTagGroup, tag.TagGroup);
      this.groupGridView.SetFocusedRowCellValue(colTagName, tag.TagName);
      this.groupGridView.SetFocusedRowCellValue(colActive, tag.IsActive);
      this.groupGridView.SetFocusedRowCellValue(colUseForPricing, tag.UseForPricing);
      this.groupGridView.SetFocusedRowCellValue(colUseForAllowance, tag.UseForAllowance);
      this.groupGridView.SetFocusedRowCellValue(colUseForCost, tag.UseForCostBatch);
    }

    /// <summary>
    /// Sign batches always use the local store number, so the Signs menu is disabled on chain HQ
    /// installs.
    /// </summary>
    private void ProductGroups_RestoreUISettings(object sender, System.EventArgs e)
    {
      if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        signsBarSubItem.Enabled = false;
      }
    }

    /// <summary>
    /// Copies UPCs as text, one per line, each followed by a space and CR LF.
    /// </summary>
    private void upcToClipboardButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (itemsGridView.RowCount == 0)
        return;

      string s = "";
      string UPC = "";
      // Yes copies every row of the bound DataTable. No copies only rows visible under the grid's
      // current filter and sort.
      DialogResult r = WELVANIX.UI.Messenger.AskYesNo("Copy all group items? (Click 'No' to copy ONLY those items within current view)", this.ParentForm);
      if (r == System.Windows.Forms.DialogResult.No)
      {
        for (int i = 0; i < itemsGridView.RowCount; i++)
        {
          UPC = (string)itemsGridView.GetRowCellValue(itemsGridView.GetVisibleRowHandle(i), colUPC);
          s += string.Format("{0:n0} \r\n", UPC);
        }
      }
      else
      {
        DataTable t = (DataTable)this.itemsGrid.DataSource;
        foreach (DataRow upcRow in t.Rows)
        {
          UPC = (string)upcRow["UPC"];
          s += string.Format("{0:n0} \r\n", UPC);
        }
      }
      // The true argument keeps the text on the clipboard after the application exits.
      Clipboard.SetDataObject((s), true);
    }

    /// <summary>
    /// Opens a quick entry dialog for the focused group. Each item it raises is linked immediately
    /// through QuickAddItem.
    /// </summary>
    private void assignButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!groupGridView.IsDataRow(groupGridView.FocusedRowHandle))
        return;

      string tagGroup = (string)groupGridView.GetFocusedRowCellValue(colTagGroup);

      // Same POS rule as delete and unassign: only INSTORE groups accept new items there.
      if (CydeRex.Settings.Licensing.StoreType == StoreType.POS && tagGroup != "INSTORE")
        return;

      // otherwise proceed...
      int tagId = (int)groupGridView.GetFocusedRowCellValue(colTagId);
      using (ProductGroupQuickEntryForm f = new ProductGroupQuickEntryForm(tagId))
      {
        // The handler is attached to this dialog instance only, and the using block disposes the
        // form when ShowDialog returns.
        f.QuickAddItem += new EventHandler<ProductGroupQuickAddEventArgs>(this.QuickAddItem);
        f.ShowDialog();
      }
    }

    /// <summary>
    /// Links each listed UPC to the focused group. UPCs with no product record are skipped, and
    /// existing links are not inserted twice.
    /// </summary>
    private void AssignListOfItems(List<string> upcList)
    {
      int tagId = (int)groupGridView.GetFocusedRowCellValue(colTagId);
      using (new CydeRex.CursorChanger())
      {
        using (CydeRex.Data.AppDb.AppDb sh = new CydeRex.Data.AppDb.AppDb(CydeRex.App.Instance.Connection.NewConnection(), Name, null, false, true))
        {
          foreach (string upc in upcList)
          {
            CydeRex.Data.AppDb.Product p = sh.Product.Get(upc);
            if (p == null)
              continue;
            CydeRex.Data.AppDb.ProductTag pTag = sh.ProductTag.Get(tagId, upc);
            if (pTag == null)
            {
              sh.ProductTag.Insert(new CydeRex.Data.AppDb.ProductTag()
              {
                TagId = tagId,
                UPC = upc
              });
            }
          }
          RefreshItems();
        }
      }
    }

    private void riGroupNameButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      EditFocusedGroup();
    }

    /// <summary>
    /// Inserts one group link from the dialog's event. It uses the event's tag id rather than the
    /// focused row, and refreshes only when a row was actually added.
    /// </summary>
    private void QuickAddItem(object sender, ProductGroupQuickAddEventArgs e)
    {
      using (new CydeRex.CursorChanger())
      {
        using (CydeRex.Data.AppDb.AppDb sh = new CydeRex.Data.AppDb.AppDb(CydeRex.App.Instance.Connection.NewConnection(), Name, null, false, true))
        {
          // Checking first avoids inserting a duplicate link when the same UPC is entered twice.
          CydeRex.Data.AppDb.ProductTag pTag = sh.ProductTag.Get(e.TagId, e.Upc);
          if (pTag == null)
          {
            sh.ProductTag.Insert(new CydeRex.Data.AppDb.ProductTag()
            {
              TagId = e.TagId,
              UPC = e.Upc
            });
            RefreshItems();
          }
        }
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer components only on an explicit Dispose call, not when called from a
      // finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a split container with the group grid and its toolbar on the left and the
    /// multi-select items grid and its toolbar on the right. It also wires every event handler
    /// above to its control. The group view is grouped and sorted by group type, then by name.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGroups));
        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
        this.bar1 = new DevExpress.XtraBars.Bar();
        this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
        this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
        this.printItemListButton = new DevExpress.XtraBars.BarButtonItem();
        this.printGroupScanSheetButton = new DevExpress.XtraBars.BarButtonItem();
        this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
        this.printLabelsAllButton = new DevExpress.XtraBars.BarButtonItem();
        this.printLabelsSelectedButton = new DevExpress.XtraBars.BarButtonItem();
        this.signsBarSubItem = new DevExpress.XtraBars.BarSubItem();
        this.printSignsAllButton = new DevExpress.XtraBars.BarButtonItem();
        this.printSignsSelectedButton = new DevExpress.XtraBars.BarButtonItem();
        this.comparePricingButton = new DevExpress.XtraBars.BarButtonItem();
        this.upcToClipboardButton = new DevExpress.XtraBars.BarButtonItem();
        this.assignButton = new DevExpress.XtraBars.BarButtonItem();
        this.unassignButton = new DevExpress.XtraBars.BarButtonItem();
        this.itemsBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
        this.groupsToolbar = new DevExpress.XtraBars.Bar();
        this.closeButton = new DevExpress.XtraBars.BarButtonItem();
        this.newGroupButton = new DevExpress.XtraBars.BarButtonItem();
        this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
        this.printGroupListButton = new DevExpress.XtraBars.BarButtonItem();
        this.deleteGroupButton = new DevExpress.XtraBars.BarButtonItem();
        this.groupsBarDock = new DevExpress.XtraBars.StandaloneBarDockControl();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.groupGrid = new DevExpress.XtraGrid.GridControl();
        this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colTagGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTagName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riGroupNameButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.colTagId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUseForPricing = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riNormalCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colUseForAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUseForCost = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.itemsGrid = new DevExpress.XtraGrid.GridControl();
        this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.riUpcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colBrandId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colProductAvailableDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatusModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colReceiveByWeight = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDisplayBrand = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDisplayDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDisplayComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDisplayComment2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDisplayCOmment3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute5 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute6 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute7 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute8 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute9 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemAttribute10 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colReviewedDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colWicPrintRestrict = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcGroupBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcGroupItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcGroupPrintQty = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcGroupSizeRange = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierSKU = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
        this.pclGroups = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
        this.pclItems = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
        this.xtraGridHelper1 = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
        this.xtraGridHelper2 = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
        this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        this.colItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riGroupNameButtonEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNormalCheckEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riGroupName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        // 
        // barManager1
        // 
        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.groupsToolbar});
        this.barManager1.DockControls.Add(this.barDockControlTop);
        this.barManager1.DockControls.Add(this.barDockControlBottom);
        this.barManager1.DockControls.Add(this.barDockControlLeft);
        this.barManager1.DockControls.Add(this.barDockControlRight);
        this.barManager1.DockControls.Add(this.groupsBarDock);
        this.barManager1.DockControls.Add(this.itemsBarDock);
        this.barManager1.Form = this;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.printGroupListButton,
            this.printItemListButton,
            this.editItemsButton,
            this.unassignButton,
            this.comparePricingButton,
            this.deleteGroupButton,
            this.barSubItem1,
            this.printGroupScanSheetButton,
            this.printLabelsAllButton,
            this.printSignsAllButton,
            this.barSubItem2,
            this.signsBarSubItem,
            this.printLabelsSelectedButton,
            this.printSignsSelectedButton,
            this.newGroupButton,
            this.upcToClipboardButton,
            this.assignButton});
        this.barManager1.MaxItemId = 21;
        // 
        // bar1
        // 
        this.bar1.BarName = "Custom 2";
        this.bar1.DockCol = 0;
        this.bar1.DockRow = 0;
        this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
        this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.signsBarSubItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.comparePricingButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.upcToClipboardButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.assignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.unassignButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
        this.bar1.OptionsBar.AllowQuickCustomization = false;
        this.bar1.OptionsBar.DisableClose = true;
        this.bar1.OptionsBar.DisableCustomization = true;
        this.bar1.OptionsBar.DrawDragBorder = false;
        this.bar1.OptionsBar.UseWholeRow = true;
        this.bar1.StandaloneBarDockControl = this.itemsBarDock;
        this.bar1.Text = "Custom 2";
        // 
        // editItemsButton
        // 
        this.editItemsButton.Caption = "Edit Items";
        this.editItemsButton.Id = 5;
        this.editItemsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editItemsButton.ImageOptions.Image")));
        this.editItemsButton.Name = "editItemsButton";
        this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
        // 
        // barSubItem1
        // 
        this.barSubItem1.Caption = "Print";
        this.barSubItem1.Id = 9;
        this.barSubItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.Image")));
        this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printItemListButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printGroupScanSheetButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
        this.barSubItem1.Name = "barSubItem1";
        // 
        // printItemListButton
        // 
        this.printItemListButton.Caption = "Item Grid";
        this.printItemListButton.Id = 4;
        this.printItemListButton.Name = "printItemListButton";
        this.printItemListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printItemListButton_ItemClick);
        // 
        // printGroupScanSheetButton
        // 
        this.printGroupScanSheetButton.Caption = "Inventory Scan Sheet";
        this.printGroupScanSheetButton.Id = 10;
        this.printGroupScanSheetButton.Name = "printGroupScanSheetButton";
        this.printGroupScanSheetButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printGroupScanSheetButton_ItemClick);
        // 
        // barSubItem2
        // 
        this.barSubItem2.Caption = "Labels";
        this.barSubItem2.Id = 13;
        this.barSubItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.Image")));
        this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printLabelsAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.printLabelsSelectedButton)});
        this.barSubItem2.Name = "barSubItem2";
        // 
        // printLabelsAllButton
        // 
        this.printLabelsAllButton.Caption = "All";
        this.printLabelsAllButton.Id = 11;
        this.printLabelsAllButton.Name = "printLabelsAllButton";
        this.printLabelsAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printLabelsAllButton_ItemClick);
        // 
        // printLabelsSelectedButton
        // 
        this.printLabelsSelectedButton.Caption = "Selected";
        this.printLabelsSelectedButton.Id = 15;
        this.printLabelsSelectedButton.Name = "printLabelsSelectedButton";
        this.printLabelsSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printLabelsSelectedButton_ItemClick);
        // 
        // signsBarSubItem
        // 
        this.signsBarSubItem.Caption = "Signs";
        this.signsBarSubItem.Id = 14;
        this.signsBarSubItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("signsBarSubItem.ImageOptions.Image")));
        this.signsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printSignsAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSignsSelectedButton)});
        this.signsBarSubItem.Name = "signsBarSubItem";
        // 
        // printSignsAllButton
        // 
        this.printSignsAllButton.Caption = "All";
        this.printSignsAllButton.Id = 12;
        this.printSignsAllButton.Name = "printSignsAllButton";
        this.printSignsAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSignsAllButton_ItemClick);
        // 
        // printSignsSelectedButton
        // 
        this.printSignsSelectedButton.Caption = "Selected";
        this.printSignsSelectedButton.Id = 16;
        this.printSignsSelectedButton.Name = "printSignsSelectedButton";
        this.printSignsSelectedButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSignsSelectedButton_ItemClick);
        // 
        // comparePricingButton
        // 
        this.comparePricingButton.Caption = "Compare Prices";
        this.comparePricingButton.Id = 7;
        this.comparePricingButton.Name = "comparePricingButton";
        this.comparePricingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.comparePricingButton_ItemClick);
        // 
        // upcToClipboardButton
        // 
        this.upcToClipboardButton.Caption = "Copy Upc\'s";
        this.upcToClipboardButton.Id = 19;
        this.upcToClipboardButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.clipboard_empty;
        this.upcToClipboardButton.Name = "upcToClipboardButton";
        this.upcToClipboardButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.upcToClipboardButton_ItemClick);
        // 
        // assignButton
        // 
        this.assignButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.assignButton.Caption = "Assign";
        this.assignButton.Id = 20;
        this.assignButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_plus;
        this.assignButton.Name = "assignButton";
        this.assignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.assignButton_ItemClick);
        // 
        // unassignButton
        // 
        this.unassignButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.unassignButton.Caption = "Unassign";
        this.unassignButton.Id = 6;
        this.unassignButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("unassignButton.ImageOptions.Image")));
        this.unassignButton.Name = "unassignButton";
        this.unassignButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.unassignButton_ItemClick);
        // 
        // itemsBarDock
        // 
        this.itemsBarDock.AutoSize = true;
        this.itemsBarDock.CausesValidation = false;
        this.itemsBarDock.Dock = System.Windows.Forms.DockStyle.Top;
        this.itemsBarDock.Location = new System.Drawing.Point(0, 0);
        this.itemsBarDock.Manager = this.barManager1;
        this.itemsBarDock.Name = "itemsBarDock";
        this.itemsBarDock.Size = new System.Drawing.Size(579, 31);
        this.itemsBarDock.Text = "standaloneBarDockControl2";
        // 
        // groupsToolbar
        // 
        this.groupsToolbar.BarName = "Custom 3";
        this.groupsToolbar.DockCol = 0;
        this.groupsToolbar.DockRow = 0;
        this.groupsToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
        this.groupsToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printGroupListButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteGroupButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
        this.groupsToolbar.OptionsBar.AllowQuickCustomization = false;
        this.groupsToolbar.OptionsBar.DisableClose = true;
        this.groupsToolbar.OptionsBar.DisableCustomization = true;
        this.groupsToolbar.OptionsBar.DrawDragBorder = false;
        this.groupsToolbar.OptionsBar.UseWholeRow = true;
        this.groupsToolbar.StandaloneBarDockControl = this.groupsBarDock;
        this.groupsToolbar.Text = "Custom 3";
        // 
        // closeButton
        // 
        this.closeButton.Caption = "Close";
        this.closeButton.Id = 0;
        this.closeButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeButton.ImageOptions.Image")));
        this.closeButton.Name = "closeButton";
        this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
        // 
        // newGroupButton
        // 
        this.newGroupButton.Caption = "New";
        this.newGroupButton.Id = 17;
        this.newGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
        this.newGroupButton.Name = "newGroupButton";
        this.newGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newGroupButton_ItemClick);
        // 
        // refreshButton
        // 
        this.refreshButton.Caption = "Refresh";
        this.refreshButton.Id = 1;
        this.refreshButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshButton.ImageOptions.Image")));
        this.refreshButton.Name = "refreshButton";
        this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
        // 
        // printGroupListButton
        // 
        this.printGroupListButton.Caption = "Print";
        this.printGroupListButton.Id = 3;
        this.printGroupListButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.printer_view;
        this.printGroupListButton.Name = "printGroupListButton";
        this.printGroupListButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printGroupListButton_ItemClick);
        // 
        // deleteGroupButton
        // 
        this.deleteGroupButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.deleteGroupButton.Caption = "Delete";
        this.deleteGroupButton.Id = 8;
        this.deleteGroupButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteGroupButton.ImageOptions.Image")));
        this.deleteGroupButton.Name = "deleteGroupButton";
        this.deleteGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteGroupButton_ItemClick);
        // 
        // groupsBarDock
        // 
        this.groupsBarDock.AutoSize = true;
        this.groupsBarDock.CausesValidation = false;
        this.groupsBarDock.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupsBarDock.Location = new System.Drawing.Point(0, 0);
        this.groupsBarDock.Manager = this.barManager1;
        this.groupsBarDock.Name = "groupsBarDock";
        this.groupsBarDock.Size = new System.Drawing.Size(464, 31);
        this.groupsBarDock.Text = "standaloneBarDockControl1";
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Manager = this.barManager1;
        this.barDockControlTop.Size = new System.Drawing.Size(1048, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 496);
        this.barDockControlBottom.Manager = this.barManager1;
        this.barDockControlBottom.Size = new System.Drawing.Size(1048, 0);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Manager = this.barManager1;
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 496);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(1048, 0);
        this.barDockControlRight.Manager = this.barManager1;
        this.barDockControlRight.Size = new System.Drawing.Size(0, 496);
        // 
        // groupGrid
        // 
        this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.groupGrid.Location = new System.Drawing.Point(0, 31);
        this.groupGrid.MainView = this.groupGridView;
        this.groupGrid.Name = "groupGrid";
        this.groupGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riNormalCheckEdit,
            this.riGroupName,
            this.riGroupNameButtonEdit});
        this.groupGrid.Size = new System.Drawing.Size(464, 465);
        this.groupGrid.TabIndex = 4;
        this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
        // 
        // groupGridView
        // 
        this.groupGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
        this.groupGridView.Appearance.EvenRow.Options.UseBackColor = true;
        this.groupGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.groupGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
        this.groupGridView.Appearance.HeaderPanel.Options.UseFont = true;
        this.groupGridView.ColumnPanelRowHeight = 40;
        this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTagGroup,
            this.colTagName,
            this.colTagId,
            this.colUseForPricing,
            this.colUseForAllowance,
            this.colUseForCost,
            this.colActive,
            this.colItemCount});
        this.groupGridView.GridControl = this.groupGrid;
        this.groupGridView.GroupCount = 1;
        this.groupGridView.Name = "groupGridView";
        this.groupGridView.OptionsBehavior.AutoExpandAllGroups = true;
        this.groupGridView.OptionsView.ShowAutoFilterRow = true;
        this.groupGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTagGroup, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTagName, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.groupGridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.groupGridView_SelectionChanged);
        this.groupGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.groupGridView_FocusedRowChanged);
        // 
        // colTagGroup
        // 
        this.colTagGroup.AppearanceHeader.Options.UseTextOptions = true;
        this.colTagGroup.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colTagGroup.Caption = "Group Type";
        this.colTagGroup.FieldName = "TagGroup";
        this.colTagGroup.Name = "colTagGroup";
        this.colTagGroup.OptionsColumn.AllowEdit = false;
        this.colTagGroup.Visible = true;
        this.colTagGroup.VisibleIndex = 0;
        this.colTagGroup.Width = 66;
        // 
        // colTagName
        // 
        this.colTagName.AppearanceHeader.Options.UseTextOptions = true;
        this.colTagName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colTagName.Caption = "Group Name";
        this.colTagName.ColumnEdit = this.riGroupNameButtonEdit;
        this.colTagName.FieldName = "TagName";
        this.colTagName.Name = "colTagName";
        this.colTagName.Visible = true;
        this.colTagName.VisibleIndex = 0;
        this.colTagName.Width = 174;
        // 
        // riGroupNameButtonEdit
        // 
        this.riGroupNameButtonEdit.AutoHeight = false;
        this.riGroupNameButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.riGroupNameButtonEdit.Name = "riGroupNameButtonEdit";
        this.riGroupNameButtonEdit.ReadOnly = true;
        this.riGroupNameButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.riGroupNameButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riGroupNameButtonEdit_ButtonClick);
        // 
        // colTagId
        // 
        this.colTagId.AppearanceCell.Options.UseTextOptions = true;
        this.colTagId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTagId.AppearanceHeader.Options.UseTextOptions = true;
        this.colTagId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTagId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colTagId.Caption = "Id";
        this.colTagId.FieldName = "TagId";
        this.colTagId.Name = "colTagId";
        this.colTagId.OptionsColumn.AllowEdit = false;
        this.colTagId.OptionsColumn.FixedWidth = true;
        this.colTagId.Width = 55;
        // 
        // colUseForPricing
        // 
        this.colUseForPricing.AppearanceHeader.Options.UseTextOptions = true;
        this.colUseForPricing.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colUseForPricing.Caption = "Pricing";
        this.colUseForPricing.ColumnEdit = this.riNormalCheckEdit;
        this.colUseForPricing.FieldName = "UseForPricing";
        this.colUseForPricing.Name = "colUseForPricing";
        this.colUseForPricing.OptionsColumn.AllowEdit = false;
        this.colUseForPricing.Visible = true;
        this.colUseForPricing.VisibleIndex = 2;
        this.colUseForPricing.Width = 52;
        // 
        // riNormalCheckEdit
        // 
        this.riNormalCheckEdit.AutoHeight = false;
        this.riNormalCheckEdit.Name = "riNormalCheckEdit";
        this.riNormalCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
        // 
        // colUseForAllowance
        // 
        this.colUseForAllowance.AppearanceHeader.Options.UseTextOptions = true;
        this.colUseForAllowance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colUseForAllowance.Caption = "Allow.";
        this.colUseForAllowance.ColumnEdit = this.riNormalCheckEdit;
        this.colUseForAllowance.CustomizationCaption = "Allowance";
        this.colUseForAllowance.FieldName = "UseForAllowance";
        this.colUseForAllowance.Name = "colUseForAllowance";
        this.colUseForAllowance.OptionsColumn.AllowEdit = false;
        this.colUseForAllowance.Visible = true;
        this.colUseForAllowance.VisibleIndex = 3;
        this.colUseForAllowance.Width = 48;
        // 
        // colUseForCost
        // 
        this.colUseForCost.AppearanceHeader.Options.UseTextOptions = true;
        this.colUseForCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colUseForCost.Caption = "Cost";
        this.colUseForCost.ColumnEdit = this.riNormalCheckEdit;
        this.colUseForCost.FieldName = "UseForCostBatch";
        this.colUseForCost.Name = "colUseForCost";
        this.colUseForCost.OptionsColumn.AllowEdit = false;
        this.colUseForCost.Visible = true;
        this.colUseForCost.VisibleIndex = 4;
        this.colUseForCost.Width = 58;
        // 
        // colActive
        // 
        this.colActive.AppearanceHeader.Options.UseTextOptions = true;
        this.colActive.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.colActive.Caption = "Active";
        this.colActive.ColumnEdit = this.riNormalCheckEdit;
        this.colActive.FieldName = "IsActive";
        this.colActive.Name = "colActive";
        this.colActive.OptionsColumn.AllowEdit = false;
        this.colActive.Visible = true;
        this.colActive.VisibleIndex = 1;
        this.colActive.Width = 54;
        // 
        // riGroupName
        // 
        this.riGroupName.AutoHeight = false;
        this.riGroupName.Name = "riGroupName";
        this.riGroupName.SingleClick = true;
        this.riGroupName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riGroupName_OpenLink);
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.groupGrid);
        this.splitContainerControl1.Panel1.Controls.Add(this.groupsBarDock);
        this.splitContainerControl1.Panel1.ShowCaption = true;
        this.splitContainerControl1.Panel1.Text = "Product Groups";
        this.splitContainerControl1.Panel2.Controls.Add(this.itemsGrid);
        this.splitContainerControl1.Panel2.Controls.Add(this.itemsBarDock);
        this.splitContainerControl1.Panel2.ShowCaption = true;
        this.splitContainerControl1.Panel2.Text = "Items In Group";
        this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
        this.splitContainerControl1.Size = new System.Drawing.Size(1048, 496);
        this.splitContainerControl1.SplitterPosition = 464;
        this.splitContainerControl1.TabIndex = 5;
        this.splitContainerControl1.Text = "splitContainerControl1";
        // 
        // itemsGrid
        // 
        this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemsGrid.Location = new System.Drawing.Point(0, 31);
        this.itemsGrid.MainView = this.itemsGridView;
        this.itemsGrid.Name = "itemsGrid";
        this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpcHyperLinkEdit});
        this.itemsGrid.Size = new System.Drawing.Size(579, 465);
        this.itemsGrid.TabIndex = 5;
        this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsGridView});
        this.itemsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemsGrid_KeyDown);
        // 
        // itemsGridView
        // 
        this.itemsGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
        this.itemsGridView.Appearance.EvenRow.Options.UseBackColor = true;
        this.itemsGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandId,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductType,
            this.colProductTypeDescription,
            this.colProductStatus,
            this.colProductStatusDescription,
            this.colProductAvailableDate,
            this.colStatusModifiedDate,
            this.colSectionId,
            this.colCategoryClassDesc,
            this.colReceiveByWeight,
            this.colDisplayBrand,
            this.colDisplayDescription,
            this.colDisplayComment1,
            this.colDisplayComment2,
            this.colDisplayCOmment3,
            this.colItemAttribute1,
            this.colItemAttribute2,
            this.colItemAttribute3,
            this.colItemAttribute4,
            this.colItemAttribute5,
            this.colItemAttribute6,
            this.colItemAttribute7,
            this.colItemAttribute8,
            this.colItemAttribute9,
            this.colItemAttribute10,
            this.colSoldAs,
            this.colReviewedDate,
            this.colWicPrintRestrict,
            this.gcGroupBrandName,
            this.gcGroupItemDescription,
            this.gcGroupPrintQty,
            this.gcGroupSizeRange,
            this.colSupplierSKU,
            this.colSupplierId,
            this.colSupplierName});
        this.itemsGridView.GridControl = this.itemsGrid;
        this.itemsGridView.Name = "itemsGridView";
        this.itemsGridView.OptionsBehavior.AutoExpandAllGroups = true;
        this.itemsGridView.OptionsSelection.MultiSelect = true;
        this.itemsGridView.OptionsView.ColumnAutoWidth = false;
        this.itemsGridView.OptionsView.ShowAutoFilterRow = true;
        this.itemsGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemsGridView_CustomColumnDisplayText);
        // 
        // colUPC
        // 
        this.colUPC.Caption = "UPC";
        this.colUPC.ColumnEdit = this.riUpcHyperLinkEdit;
        this.colUPC.FieldName = "UPC";
        this.colUPC.Name = "colUPC";
        this.colUPC.Visible = true;
        this.colUPC.VisibleIndex = 0;
        this.colUPC.Width = 117;
        // 
        // riUpcHyperLinkEdit
        // 
        this.riUpcHyperLinkEdit.AutoHeight = false;
        this.riUpcHyperLinkEdit.Name = "riUpcHyperLinkEdit";
        this.riUpcHyperLinkEdit.SingleClick = true;
        this.riUpcHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpcHyperLinkEdit_OpenLink);
        // 
        // colBrandId
        // 
        this.colBrandId.Caption = "BrandId";
        this.colBrandId.FieldName = "BrandId";
        this.colBrandId.Name = "colBrandId";
        this.colBrandId.OptionsColumn.AllowEdit = false;
        // 
        // colBrandName
        // 
        this.colBrandName.Caption = "Brand";
        this.colBrandName.FieldName = "BrandName";
        this.colBrandName.Name = "colBrandName";
        this.colBrandName.OptionsColumn.AllowEdit = false;
        this.colBrandName.Visible = true;
        this.colBrandName.VisibleIndex = 1;
        this.colBrandName.Width = 107;
        // 
        // colBrandItemDescription
        // 
        this.colBrandItemDescription.Caption = "Description";
        this.colBrandItemDescription.FieldName = "BrandItemDescription";
        this.colBrandItemDescription.Name = "colBrandItemDescription";
        this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
        this.colBrandItemDescription.Visible = true;
        this.colBrandItemDescription.VisibleIndex = 2;
        this.colBrandItemDescription.Width = 167;
        // 
        // colProductSize
        // 
        this.colProductSize.Caption = "Size";
        this.colProductSize.DisplayFormat.FormatString = "#0.###";
        this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colProductSize.FieldName = "ProductSize";
        this.colProductSize.Name = "colProductSize";
        this.colProductSize.OptionsColumn.AllowEdit = false;
        this.colProductSize.Visible = true;
        this.colProductSize.VisibleIndex = 3;
        this.colProductSize.Width = 40;
        // 
        // colProductUOM
        // 
        this.colProductUOM.Caption = "UOM";
        this.colProductUOM.FieldName = "ProductUOM";
        this.colProductUOM.Name = "colProductUOM";
        this.colProductUOM.OptionsColumn.AllowEdit = false;
        this.colProductUOM.Visible = true;
        this.colProductUOM.VisibleIndex = 4;
        this.colProductUOM.Width = 43;
        // 
        // colDepartmentId
        // 
        this.colDepartmentId.Caption = "Dept. Id";
        this.colDepartmentId.FieldName = "DepartmentId";
        this.colDepartmentId.Name = "colDepartmentId";
        this.colDepartmentId.OptionsColumn.AllowEdit = false;
        this.colDepartmentId.Visible = true;
        this.colDepartmentId.VisibleIndex = 5;
        this.colDepartmentId.Width = 66;
        // 
        // colDepartmentName
        // 
        this.colDepartmentName.Caption = "Dept. Name";
        this.colDepartmentName.FieldName = "DepartmentName";
        this.colDepartmentName.Name = "colDepartmentName";
        this.colDepartmentName.OptionsColumn.AllowEdit = false;
        this.colDepartmentName.Visible = true;
        this.colDepartmentName.VisibleIndex = 6;
        this.colDepartmentName.Width = 107;
        // 
        // colProductType
        // 
        this.colProductType.Caption = "ProductType";
        this.colProductType.FieldName = "ProductType";
        this.colProductType.Name = "colProductType";
        this.colProductType.OptionsColumn.AllowEdit = false;
        // 
        // colProductTypeDescription
        // 
        this.colProductTypeDescription.Caption = "ProductTypeDescription";
        this.colProductTypeDescription.FieldName = "ProductTypeDescription";
        this.colProductTypeDescription.Name = "colProductTypeDescription";
        this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
        // 
        // colProductStatus
        // 
        this.colProductStatus.Caption = "ProductStatus";
        this.colProductStatus.FieldName = "ProductStatus";
        this.colProductStatus.Name = "colProductStatus";
        this.colProductStatus.OptionsColumn.AllowEdit = false;
        // 
        // colProductStatusDescription
        // 
        this.colProductStatusDescription.Caption = "ProductStatusDescription";
        this.colProductStatusDescription.FieldName = "ProductStatusDescription";
        this.colProductStatusDescription.Name = "colProductStatusDescription";
        this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
        // 
        // colProductAvailableDate
        // 
        this.colProductAvailableDate.Caption = "ProductAvailableDate";
        this.colProductAvailableDate.FieldName = "ProductAvailableDate";
        this.colProductAvailableDate.Name = "colProductAvailableDate";
        this.colProductAvailableDate.OptionsColumn.AllowEdit = false;
        // 
        // colStatusModifiedDate
        // 
        this.colStatusModifiedDate.Caption = "StatusModifiedDate";
        this.colStatusModifiedDate.FieldName = "StatusModifiedDate";
        this.colStatusModifiedDate.Name = "colStatusModifiedDate";
        this.colStatusModifiedDate.OptionsColumn.AllowEdit = false;
        // 
        // colSectionId
        // 
        this.colSectionId.Caption = "SectionId";
        this.colSectionId.FieldName = "SectionId";
        this.colSectionId.Name = "colSectionId";
        this.colSectionId.OptionsColumn.AllowEdit = false;
        // 
        // colCategoryClassDesc
        // 
        this.colCategoryClassDesc.Caption = "CategoryClassDesc";
        this.colCategoryClassDesc.FieldName = "CategoryClassDesc";
        this.colCategoryClassDesc.Name = "colCategoryClassDesc";
        this.colCategoryClassDesc.OptionsColumn.AllowEdit = false;
        // 
        // colReceiveByWeight
        // 
        this.colReceiveByWeight.Caption = "ReceiveByWeight";
        this.colReceiveByWeight.FieldName = "ReceiveByWeight";
        this.colReceiveByWeight.Name = "colReceiveByWeight";
        this.colReceiveByWeight.OptionsColumn.AllowEdit = false;
        // 
        // colDisplayBrand
        // 
        this.colDisplayBrand.Caption = "DisplayBrand";
        this.colDisplayBrand.FieldName = "DisplayBrand";
        this.colDisplayBrand.Name = "colDisplayBrand";
        this.colDisplayBrand.OptionsColumn.AllowEdit = false;
        // 
        // colDisplayDescription
        // 
        this.colDisplayDescription.Caption = "DisplayDescription";
        this.colDisplayDescription.FieldName = "DisplayDescription";
        this.colDisplayDescription.Name = "colDisplayDescription";
        this.colDisplayDescription.OptionsColumn.AllowEdit = false;
        // 
        // colDisplayComment1
        // 
        this.colDisplayComment1.Caption = "DisplayComment1";
        this.colDisplayComment1.FieldName = "DisplayComment1";
        this.colDisplayComment1.Name = "colDisplayComment1";
        this.colDisplayComment1.OptionsColumn.AllowEdit = false;
        // 
        // colDisplayComment2
        // 
        this.colDisplayComment2.Caption = "DisplayComment2";
        this.colDisplayComment2.FieldName = "DisplayComment2";
        this.colDisplayComment2.Name = "colDisplayComment2";
        this.colDisplayComment2.OptionsColumn.AllowEdit = false;
        // 
        // colDisplayCOmment3
        // 
        this.colDisplayCOmment3.Caption = "DisplayCOmment3";
        this.colDisplayCOmment3.FieldName = "DisplayCOmment3";
        this.colDisplayCOmment3.Name = "colDisplayCOmment3";
        this.colDisplayCOmment3.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute1
        // 
        this.colItemAttribute1.Caption = "ItemAttribute1";
        this.colItemAttribute1.FieldName = "ItemAttribute1";
        this.colItemAttribute1.Name = "colItemAttribute1";
        this.colItemAttribute1.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute2
        // 
        this.colItemAttribute2.Caption = "ItemAttribute2";
        this.colItemAttribute2.FieldName = "ItemAttribute2";
        this.colItemAttribute2.Name = "colItemAttribute2";
        this.colItemAttribute2.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute3
        // 
        this.colItemAttribute3.Caption = "ItemAttribute3";
        this.colItemAttribute3.FieldName = "ItemAttribute3";
        this.colItemAttribute3.Name = "colItemAttribute3";
        this.colItemAttribute3.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute4
        // 
        this.colItemAttribute4.Caption = "ItemAttribute4";
        this.colItemAttribute4.FieldName = "ItemAttribute4";
        this.colItemAttribute4.Name = "colItemAttribute4";
        this.colItemAttribute4.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute5
        // 
        this.colItemAttribute5.Caption = "ItemAttribute5";
        this.colItemAttribute5.FieldName = "ItemAttribute5";
        this.colItemAttribute5.Name = "colItemAttribute5";
        this.colItemAttribute5.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute6
        // 
        this.colItemAttribute6.Caption = "ItemAttribute6";
        this.colItemAttribute6.FieldName = "ItemAttribute6";
        this.colItemAttribute6.Name = "colItemAttribute6";
        this.colItemAttribute6.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute7
        // 
        this.colItemAttribute7.Caption = "ItemAttribute7";
        this.colItemAttribute7.FieldName = "ItemAttribute7";
        this.colItemAttribute7.Name = "colItemAttribute7";
        this.colItemAttribute7.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute8
        // 
        this.colItemAttribute8.Caption = "ItemAttribute8";
        this.colItemAttribute8.FieldName = "ItemAttribute8";
        this.colItemAttribute8.Name = "colItemAttribute8";
        this.colItemAttribute8.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute9
        // 
        this.colItemAttribute9.Caption = "ItemAttribute9";
        this.colItemAttribute9.FieldName = "ItemAttribute9";
        this.colItemAttribute9.Name = "colItemAttribute9";
        this.colItemAttribute9.OptionsColumn.AllowEdit = false;
        // 
        // colItemAttribute10
        // 
        this.colItemAttribute10.Caption = "ItemAttribute10";
        this.colItemAttribute10.FieldName = "ItemAttribute10";
        this.colItemAttribute10.Name = "colItemAttribute10";
        this.colItemAttribute10.OptionsColumn.AllowEdit = false;
        // 
        // colSoldAs
        // 
        this.colSoldAs.Caption = "SoldAs";
        this.colSoldAs.FieldName = "SoldAs";
        this.colSoldAs.Name = "colSoldAs";
        this.colSoldAs.OptionsColumn.AllowEdit = false;
        // 
        // colReviewedDate
        // 
        this.colReviewedDate.Caption = "ReviewedDate";
        this.colReviewedDate.FieldName = "ReviewedDate";
        this.colReviewedDate.Name = "colReviewedDate";
        this.colReviewedDate.OptionsColumn.AllowEdit = false;
        // 
        // colWicPrintRestrict
        // 
        this.colWicPrintRestrict.Caption = "WicPrintRestrict";
        this.colWicPrintRestrict.FieldName = "WicPrintRestrict";
        this.colWicPrintRestrict.Name = "colWicPrintRestrict";
        this.colWicPrintRestrict.OptionsColumn.AllowEdit = false;
        // 
        // gcGroupBrandName
        // 
        this.gcGroupBrandName.Caption = "Group Brand Name";
        this.gcGroupBrandName.FieldName = "GroupBrandName";
        this.gcGroupBrandName.Name = "gcGroupBrandName";
        this.gcGroupBrandName.OptionsColumn.AllowEdit = false;
        // 
        // gcGroupItemDescription
        // 
        this.gcGroupItemDescription.Caption = "Group Item Description";
        this.gcGroupItemDescription.FieldName = "GroupItemDescription";
        this.gcGroupItemDescription.Name = "gcGroupItemDescription";
        this.gcGroupItemDescription.OptionsColumn.AllowEdit = false;
        // 
        // gcGroupPrintQty
        // 
        this.gcGroupPrintQty.Caption = "Group Print Qty";
        this.gcGroupPrintQty.DisplayFormat.FormatString = "n0";
        this.gcGroupPrintQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gcGroupPrintQty.FieldName = "GroupPrintQty";
        this.gcGroupPrintQty.Name = "gcGroupPrintQty";
        this.gcGroupPrintQty.OptionsColumn.AllowEdit = false;
        // 
        // gcGroupSizeRange
        // 
        this.gcGroupSizeRange.Caption = "Group Size Range";
        this.gcGroupSizeRange.FieldName = "GroupSizeRange";
        this.gcGroupSizeRange.Name = "gcGroupSizeRange";
        this.gcGroupSizeRange.OptionsColumn.AllowEdit = false;
        // 
        // colSupplierSKU
        // 
        this.colSupplierSKU.Caption = "SKU";
        this.colSupplierSKU.FieldName = "SupplierSku";
        this.colSupplierSKU.Name = "colSupplierSKU";
        this.colSupplierSKU.OptionsColumn.AllowEdit = false;
        // 
        // colSupplierId
        // 
        this.colSupplierId.Caption = "Supplier Id";
        this.colSupplierId.FieldName = "SupplierId";
        this.colSupplierId.Name = "colSupplierId";
        this.colSupplierId.OptionsColumn.AllowEdit = false;
        // 
        // colSupplierName
        // 
        this.colSupplierName.Caption = "Supplier Name";
        this.colSupplierName.FieldName = "SupplierName";
        this.colSupplierName.Name = "colSupplierName";
        this.colSupplierName.OptionsColumn.AllowEdit = false;
        // 
        // printingSystem1
        // 
        this.printingSystem1.Links.AddRange(new object[] {
            this.pclGroups,
            this.pclItems});
        // 
        // pclGroups
        // 
        this.pclGroups.Component = this.groupGrid;
        this.pclGroups.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        this.pclGroups.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                    "Product Group List",
                    "",
                    ""}, new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                    "[Page # of Pages #]",
                    "[Date Printed][Time Printed]",
                    "[Time Printed]"}, new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
        this.pclGroups.PrintingSystemBase = this.printingSystem1;
        // 
        // pclItems
        // 
        this.pclItems.Component = this.itemsGrid;
        this.pclItems.Landscape = true;
        this.pclItems.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        this.pclItems.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                    "Group Type:{0}  Group Name:{1}",
                    "",
                    ""}, new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                    "[Page # of Pages #]",
                    "[Date Printed][Time Printed]",
                    "[User Name]"}, new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
        this.pclItems.PrintingSystemBase = this.printingSystem1;
        // 
        // xtraGridHelper1
        // 
        this.xtraGridHelper1.CurrentLayoutName = null;
        this.xtraGridHelper1.EmptyGridText = "No data to display";
        this.xtraGridHelper1.FindPanelVisible = false;
        this.xtraGridHelper1.GridControl = this.groupGrid;
        this.xtraGridHelper1.NamedLayouts = null;
        this.xtraGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        this.xtraGridHelper1.UserConfig = null;
        // 
        // xtraGridHelper2
        // 
        this.xtraGridHelper2.CurrentLayoutName = null;
        this.xtraGridHelper2.EmptyGridText = "No data to display";
        this.xtraGridHelper2.FindPanelVisible = false;
        this.xtraGridHelper2.GridControl = this.itemsGrid;
        this.xtraGridHelper2.NamedLayouts = null;
        this.xtraGridHelper2.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        this.xtraGridHelper2.UserConfig = null;
        // 
        // dxValidationProvider1
        // 
        this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
        // 
        // colItemCount
        // 
        this.colItemCount.Caption = "Item Count";
        this.colItemCount.DisplayFormat.FormatString = "n0";
        this.colItemCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colItemCount.FieldName = "ItemCount";
        this.colItemCount.Name = "colItemCount";
        this.colItemCount.OptionsColumn.AllowEdit = false;
        this.colItemCount.Visible = true;
        this.colItemCount.VisibleIndex = 5;
        // 
        // ProductGroups
        // 
        this.Controls.Add(this.splitContainerControl1);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.Name = "ProductGroups";
        this.Size = new System.Drawing.Size(1048, 496);
        this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ProductGroups_RestoreUISettings);
        this.Load += new System.EventHandler(this.ProductTagGroups_Load);
        this.Controls.SetChildIndex(this.barDockControlTop, 0);
        this.Controls.SetChildIndex(this.barDockControlBottom, 0);
        this.Controls.SetChildIndex(this.barDockControlRight, 0);
        this.Controls.SetChildIndex(this.barDockControlLeft, 0);
        this.Controls.SetChildIndex(this.splitContainerControl1, 0);
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riGroupNameButtonEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riNormalCheckEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riGroupName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riUpcHyperLinkEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraGridHelper2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
  }

}
