/*
 * Provides a setup screen that lists brands in a left grid and, on request, the products of the
 * focused brand in a right grid. RefreshData fills the brand grid from a direct SQL query, which
 * can be limited to brands that no product row points at, and each action that changes brands
 * calls it again afterwards. Creating, deleting and merging go through ProductService. Delete
 * skips brands that products still use. Merge moves each product of the other selected brands to
 * the chosen brand, then deletes those brands that end up empty. The item grid is cleared whenever
 * brand focus moves, and is reloaded only by Load Items, a double-click or a finished merge.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.UI.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using static CydeRex.Settings;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Args;


namespace CydeRex.Shared {
   /// <summary>
   /// A PluginModule whose constructor takes the BrandsStartArgs type named in StartArgsType; all
   /// its state lives in the designer-created controls below.
   /// </summary>
   [SecurityRole("Setup")]
   [Caption("Brands")]
   [SmallImage("dictionary")]
   [StartArgsType(typeof(BrandsStartArgs))]
   public class Brands : PluginModule {
      #region Class Level Variables

      private DevExpress.XtraBars.BarManager barManager1;
      private DevExpress.XtraBars.Bar bar1;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private DevExpress.XtraBars.BarButtonItem closeButton;
      private DevExpress.XtraBars.BarButtonItem newButton;
      private DevExpress.XtraBars.BarButtonItem refreshButton;
      /// <summary>
      /// A check-style button: its Down state picks which query RefreshData runs, and toggling it
      /// runs RefreshData again.
      /// </summary>
      private DevExpress.XtraBars.BarButtonItem onlyShowUnusedButton;
      private GridControl brandGrid;
      private GridView brandGridView;
      private GridColumn gcBrandName;
      /// <summary>
      /// Attached to brandGrid in InitializeComponent with its empty-grid text and print margins.
      /// </summary>
      private XtraGridHelper brandGridHelper;
      /// <summary>
      /// A hidden column that DeleteSelectedBrands reads brand ids from, so it must stay bound to
      /// the BrandId field even though it is not shown.
      /// </summary>
      private GridColumn gcBrandId;
      private SplitterControl splitterControl1;
      private GridControl itemGrid;
      private GridView itemGridView;
      private GridColumn colUPC;
      private GridColumn colBrandName;
      private GridColumn colBrandItemDescription;
      private GridColumn colProductSize;
      private GridColumn colProductUOM;
      private GridColumn colDepartmentId;
      private GridColumn colDepartmentName;
      private GridColumn colProductTypeDescription;
      private GridColumn colProductStatusDescription;
      private GridColumn colSectionId;
      private GridColumn colCategoryClassDesc;
      private GridColumn colSupplierId;
      private GridColumn colSupplierName;
      private GridColumn colSupplierSKU;
      private DevExpress.XtraBars.BarButtonItem loadItemsButton;
      private DevExpress.XtraBars.BarButtonItem editItemsButton;
      /// <summary>
      /// Shows a hint to click Load Items while itemGrid has no data, which is the state after
      /// every change of brand focus.
      /// </summary>
      private XtraGridHelper itemGridHelper;
      /// <summary>
      /// A single-click hyperlink editor on the UPC column; its OpenLink handler passes the raw UPC
      /// to SharedUtils.HandleOpenUpc.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riUpc;
      /// <summary>
      /// A single-click hyperlink editor on the supplier column; its OpenLink handler opens a
      /// vendor plugin for the clicked id.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSupplierId;
      private DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox repositoryItemResourcesComboBox1;
      private DevExpress.XtraBars.BarButtonItem mergeButton;
      private DevExpress.XtraBars.BarButtonItem deleteButton;


      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Constructor & Dispose

      public Brands(BrandsStartArgs args) {
         InitializeComponent();

         // Data is not fetched here; the Load handler does that, so the grids stay empty until the
         // control loads.
         Args = args;
      }
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The Load handler wired in InitializeComponent, and the first place any data is fetched.
      /// </summary>
      private void Brands_Load(object sender, EventArgs e) {
         // For Tellanex, creating, merging, deleting and the unused filter are all turned off;
         // loading and viewing items stays available.
         if (Licensing.StoreType == StoreType.Zaltevel) {
            newButton.Enabled = false;
            mergeButton.Enabled = false;
            onlyShowUnusedButton.Enabled = false;
            deleteButton.Enabled = false;
         }


         // Without this first bind, brandGrid has no DataSource, and the DataTable cast in
         // newButton_ItemClick would give null.
         RefreshData();
      }
      #endregion

      #region Toolbar Events

      //===================================================================
      private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         Close();
      }
      /// <summary>
      /// Replaces brandGrid's DataSource with a fresh DataTable on each call, so rows added by hand
      /// in newButton_ItemClick give way to the database copy.
      /// </summary>
      private void RefreshData() {
         using (new CursorChanger()) {
            DataTable dt = null;
            
            // With Down false, every brand row is listed; with Down true, only brands with no
            // product whose BrandId matches are kept, which are the only ones DeleteSelectedBrands
            // can remove.
            if (onlyShowUnusedButton.Down == false)
               dt = ExecuteDataTable(CommandType.Text, @"SELECT * FROM Brand");
            else
               dt = ExecuteDataTable(CommandType.Text, @"SELECT * FROM brand b WHERE NOT EXISTS(SELECT * FROM product p WHERE p.BrandId = b.brandid)");

            brandGrid.DataSource = dt;
            // Clearing the selection after rebinding keeps Delete and Merge from acting on rows
            // the user has not picked in the new list.
            brandGridView.ClearSelection();
         }
      } // end RefreshData
      //===================================================================
      private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         RefreshData();
      }
      //===================================================================
      private void brandGrid_ProcessGridKey(object sender, KeyEventArgs e) {
         // Tellanex cannot delete brands, so the Delete key is ignored here as well as the disabled
         // toolbar button.
         if (Licensing.StoreType == StoreType.Zaltevel) return;

         // Marking the key handled stops the grid from doing its own Delete processing once the
         // brands have been handled here.
         if (e.KeyCode == Keys.Delete) {
            DeleteSelectedBrands();
            e.Handled = true;
         }
      }
      //===================================================================
      private void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         DeleteSelectedBrands();
      }
      //===================================================================
      private void DeleteSelectedBrands() {
         // Row handles are read before any deletion; the grid is rebound only after the loop, so
         // the handles stay valid for GetRowCellValue the whole time.
         var selRows = brandGridView.GetSelectedRows();
         if (selRows.Length == 0) return;

         // {0:n0} adds group separators to the count; for example, 1234 selected rows shows as
         // 1,234 under an English culture.
         var res = Messenger.AskOkCancel(string.Format("Delete {0:n0} brands?", selRows.Length), ParentForm);
         if (res == DialogResult.Cancel) return;

         using (new CursorChanger())
         using (var pr = CreateProgressReporter("Delete Brands", "")) {
            var svc = new ProductService();
            var brandsUsed = 0;

            foreach (int row in selRows) {
               // The direct casts require BrandId to hold an int and BrandName a string; a DBNull
               // in either throws InvalidCastException.
               var brandId = (int)brandGridView.GetRowCellValue(row, gcBrandId);
               var brandName = (string)brandGridView.GetRowCellValue(row, gcBrandName);
               pr.SetMsg2(brandName);

               // ---------------------------------------
               // see if anything is assigned to brand
               // ---------------------------------------
               var cnt = svc.GetProductCountByBrandId(brandId);
               // Brands that products still reference are counted and skipped; for example, with 5
               // selected and 2 in use, 3 are deleted and 2 are reported below.
               if (cnt > 0) {
                  ++brandsUsed;
                  continue;
               }

               // ---------------------------------------
               // Delete the brand
               // ---------------------------------------
               var et = svc.GetBrand(brandId);
               svc.DeleteEntity(et);
            } // end loop through brands

            // The grid is rebound once, after all deletions and before the message, so the user
            // sees the remaining list while reading it.
            RefreshData();

            if (brandsUsed > 0)
               Messenger.Show(string.Format("{0:n0} brands were not deleted becuase they are assigned to items.", brandsUsed), ParentForm);
         }
      } // end DeleteSelectedBrands
      //===================================================================
      private void newButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         // ------------------------------------
         // Get name for brand
         // ------------------------------------
         MaskProperties mp = new MaskProperties();
         mp.MaskType = MaskType.RegEx;
         // The regex mask allows any 1 to 30 characters as the brand name.
         mp.EditMask = ".{1,30}";
         string brandName = string.Empty;
         var res = Messenger.AskOkCancelStringMasked("Brand", "New Brand", mp, ParentForm, ref brandName);
         if (res == DialogResult.Cancel) return;

         // ------------------------------------
         // See if already exists
         // ------------------------------------
         var svc = new ProductService();
         // IsNew false means GetBrand found a stored brand with this name; the existing row is
         // focused instead of a duplicate being created.
         var et = svc.GetBrand(brandName);
         if (et.IsNew == false) {
            Messenger.Warn(string.Format("Brand '{0}' is already on-file.", brandName), ParentForm);
            LocateBrandByName(brandName);
            return;
         }

         using (new CursorChanger()) {
            // ------------------------------------
            // Create new brand
            // ------------------------------------
            int id = svc.CreateBrand(brandName);


            // ------------------------------------
            // Add new brand to grid
            // ------------------------------------
            var dt = brandGrid.DataSource as DataTable;
            // The new row goes into the bound DataTable instead of a new query, so it also shows
            // under the unused filter, since a new brand has no products; this assumes RefreshData
            // has already bound a table.
            var row = dt.NewRow();
            row["BrandId"] = id;
            row["BrandName"] = brandName;
            dt.Rows.Add(row);

            LocateBrandByName(brandName);
         }
      } // end newButton_ItemClick
      //===================================================================
      private void LocateBrandByName(string brandName) {
         // LocateByValue searches gcBrandName starting from row handle 0 and returns a negative
         // handle when the name is not found; in that case nothing is focused.
         var rowHandle = brandGridView.LocateByValue(0, gcBrandName, brandName);
         if (rowHandle < 0) return;
         brandGridView.FocusedRowHandle = rowHandle;
         brandGridView.SelectRow(rowHandle);
         brandGridView.Focus();
      }
      //===================================================================
      private void onlyShowUnusedButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         // Each toggle of the check button rebinds the grid with the matching query.
         RefreshData();
      }
      //===================================================================
      private void loadItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         RefreshItems();
      }
      //===================================================================
      private void itemGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
         // Only UPC cells get a reformatted display text; the cell value stays raw, and that raw
         // value is what riUpc_OpenLink and editItemsButton pass on.
         if (e.Column == colUPC && e.Value != null && e.Value != DBNull.Value) {
            e.DisplayText = StringUtils.FormatUpc(string.Format("{0}", e.Value));
         }
      }
      //===================================================================
      private void riUpc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
         SharedUtils.HandleOpenUpc(string.Format("{0}", e.EditValue));
         // Handled stops the hyperlink editor's default handling of the link.
         e.Handled = true;
      }
      //===================================================================
      private void brandGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
         // Clearing the item grid on every focus change keeps it from showing another brand's
         // products; loading is left to Load Items or a double-click.
         itemGrid.DataSource = null;
      }
      //===================================================================
      private void riSupplierId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
         // Formatting with {0} turns a null SupplierId into an empty string instead of throwing.
         var args = new VendorStartArgs(string.Format("{0}", e.EditValue));
         UIController.CreatePlugin(args, false);
      }
      //===================================================================
      private void brandGridView_DoubleClick(object sender, EventArgs e) {
         RefreshItems();
      }
      //===================================================================
      private void RefreshItems() {
         // Returns with no change when the focused handle is not a data row, for example the
         // auto-filter row.
         if (brandGridView.IsDataRow(brandGridView.FocusedRowHandle) == false) return;
         string brandName = (string)brandGridView.GetFocusedRowCellValue(gcBrandName);

         using (new CursorChanger()) {
            var svc = new ProductService();
            // Products are fetched by the focused brand's name, not by its id.
            DataTable dt = svc.GetProductByBrandName(brandName);
            itemGrid.DataSource = dt;
         }
      } // end RefreshItems
      //===================================================================
      private void editItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         var upcList = new List<string>();
         var selRows = itemGridView.GetSelectedRows();
         foreach (int row in selRows) {
            // Only data rows are collected; an empty selection still passes an empty list to
            // HandleOpenUpcList.
            if (itemGridView.IsDataRow(row) == false) continue;
            string upc = (string)itemGridView.GetRowCellValue(row, colUPC);
            upcList.Add(upc);
         }

         SharedUtils.HandleOpenUpcList(upcList);
      }
      //===================================================================
      private void mergeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
         var selRows = brandGridView.GetSelectedRows();
         // Fewer than two selected rows is rejected before any dialog is shown.
         if (selRows.Length < 2) {
            Messenger.Show("Select 2 or more brands before merging.", ParentForm);
            return;
         }

         // -------------------------------------------
         // Show a list of brands to choose from
         // -------------------------------------------
         var brandList = new List<string>();
         // Only data rows supply names, so brandList can hold fewer entries than selRows.
         foreach (int row in selRows) {
            if (brandGridView.IsDataRow(row) == false) continue;
            string b = string.Format("{0}", brandGridView.GetRowCellValue(row, gcBrandName));
            brandList.Add(b);
         }

         var frm = new MergeBrandsForm(brandList);
         var res = frm.ShowDialog(ParentForm);
         if (res == DialogResult.Cancel) return;
         // SelectedBrand is the merge target; its entity is fetched once, and its BrandId is given
         // to every product that is moved.
         var selectedBrand = frm.SelectedBrand;
         var svc = new ProductService();
         var selBrandEt = svc.GetBrand(selectedBrand);


         // -------------------------------------------
         // Merge the brands together
         // -------------------------------------------
         using (var pr = CreateProgressReporter("Merge Brands", "")) {
            foreach (int row in selRows) {
               if (brandGridView.IsDataRow(row) == false) continue;
               string brandName = string.Format("{0}", brandGridView.GetRowCellValue(row, gcBrandName));
               // Rows are matched by name, so the target brand's own products are left as they
               // are.
               if (brandName == selectedBrand) continue;

               //-----------------------------------------------
               // get upcs for this brand
               //-----------------------------------------------
               DataTable dt = svc.GetProductByBrandName(brandName);
               // For example, merging A, B and C into B moves each product of A and C to B, with
               // one SaveEntity call per product.
               foreach (DataRow dr in dt.Rows) {
                  string upc = string.Format("{0}", dr["Upc"]);
                  pr.SetMsg2(string.Format("{0}", StringUtils.FormatUpc(upc)));

                  //-----------------------------------------------
                  // get product - make sure it exists
                  //-----------------------------------------------
                  if (upc.Trim() == "") continue;
                  var prodEntity = svc.GetProductByUpcWithAllDetails(upc);
                  if (prodEntity.IsNew) continue;

                  //-----------------------------------------------
                  // set to new brand
                  //-----------------------------------------------
                  prodEntity.BrandId = selBrandEt.BrandId;
                  svc.SaveEntity(prodEntity);
               } // end loop throug products
            } // end loop through brands

            //----------------------------------------------
            // Delete the brands that have no products assigned
            //----------------------------------------------
            foreach (int row in selRows) {
               if (brandGridView.IsDataRow(row) == false) continue;
               string brandName = string.Format("{0}", brandGridView.GetRowCellValue(row, gcBrandName));
               if (brandName == selectedBrand) continue;

               //-----------------------------------------------
               // see if there is any product assigned
               //-----------------------------------------------
               int cnt = svc.GetProductCountByBrandName(brandName);
               // A brand is deleted only if the first loop emptied it; a brand with skipped
               // products stays.
               if (cnt > 0) continue;

               //-----------------------------------------------
               // delete the brand
               //-----------------------------------------------
               var et = svc.GetBrand(brandName);
               svc.DeleteEntity(et);
            } // end loop through brands
         }
         // The grid is rebound first and the target focused next, so RefreshItems loads the
         // products of whichever row ends up focused; if the target is not found, that is the
         // previously focused row.
         RefreshData();
         LocateBrandByName(selectedBrand);
         RefreshItems();
      }
      #endregion

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.barManager1 = new DevExpress.XtraBars.BarManager();
         this.bar1 = new DevExpress.XtraBars.Bar();
         this.closeButton = new DevExpress.XtraBars.BarButtonItem();
         this.newButton = new DevExpress.XtraBars.BarButtonItem();
         this.mergeButton = new DevExpress.XtraBars.BarButtonItem();
         this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
         this.onlyShowUnusedButton = new DevExpress.XtraBars.BarButtonItem();
         this.loadItemsButton = new DevExpress.XtraBars.BarButtonItem();
         this.editItemsButton = new DevExpress.XtraBars.BarButtonItem();
         this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.brandGrid = new DevExpress.XtraGrid.GridControl();
         this.brandGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gcBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gcBrandId = new DevExpress.XtraGrid.Columns.GridColumn();
         this.brandGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
         this.itemGrid = new DevExpress.XtraGrid.GridControl();
         this.itemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colUPC = new DevExpress.XtraGrid.Columns.GridColumn();
         this.riUpc = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
         this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colBrandItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colProductSize = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colProductUOM = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colProductTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colProductStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colSectionId = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colCategoryClassDesc = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
         this.riSupplierId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
         this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colSupplierSKU = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemResourcesComboBox1 = new DevExpress.XtraScheduler.UI.RepositoryItemResourcesComboBox();
         this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
         this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
         ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGridHelper)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.riUpc)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // barManager1
         // 
         this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
         this.barManager1.DockControls.Add(this.barDockControlTop);
         this.barManager1.DockControls.Add(this.barDockControlBottom);
         this.barManager1.DockControls.Add(this.barDockControlLeft);
         this.barManager1.DockControls.Add(this.barDockControlRight);
         this.barManager1.Form = this;
         this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.newButton,
            this.refreshButton,
            this.onlyShowUnusedButton,
            this.loadItemsButton,
            this.editItemsButton,
            this.mergeButton,
            this.deleteButton});
         this.barManager1.MaxItemId = 9;
         // 
         // bar1
         // 
         this.bar1.BarName = "Tools";
         this.bar1.DockCol = 0;
         this.bar1.DockRow = 0;
         this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mergeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.onlyShowUnusedButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.loadItemsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
         this.bar1.OptionsBar.AllowQuickCustomization = false;
         this.bar1.OptionsBar.DisableClose = true;
         this.bar1.OptionsBar.DisableCustomization = true;
         this.bar1.OptionsBar.DrawDragBorder = false;
         this.bar1.OptionsBar.UseWholeRow = true;
         this.bar1.Text = "Tools";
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
         // mergeButton
         // 
         this.mergeButton.Caption = "Merge";
         this.mergeButton.Glyph = global::CydeRex.UI.Properties.Resources.logic_and;
         this.mergeButton.Id = 7;
         this.mergeButton.Name = "mergeButton";
         this.mergeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mergeButton_ItemClick);
         // 
         // refreshButton
         // 
         this.refreshButton.Caption = "Refresh";
         this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
         this.refreshButton.Id = 2;
         this.refreshButton.Name = "refreshButton";
         this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
         // 
         // onlyShowUnusedButton
         // 
         this.onlyShowUnusedButton.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         this.onlyShowUnusedButton.Caption = "Only Show Unused";
         this.onlyShowUnusedButton.Glyph = global::CydeRex.UI.Properties.Resources.forbidden1;
         this.onlyShowUnusedButton.Id = 3;
         this.onlyShowUnusedButton.Name = "onlyShowUnusedButton";
         this.onlyShowUnusedButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.onlyShowUnusedButton_DownChanged);
         // 
         // loadItemsButton
         // 
         this.loadItemsButton.Caption = "Load Items";
         this.loadItemsButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh_view;
         this.loadItemsButton.Id = 5;
         this.loadItemsButton.Name = "loadItemsButton";
         this.loadItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.loadItemsButton_ItemClick);
         // 
         // editItemsButton
         // 
         this.editItemsButton.Caption = "Edit Items";
         this.editItemsButton.Glyph = global::CydeRex.UI.Properties.Resources.index;
         this.editItemsButton.Id = 6;
         this.editItemsButton.Name = "editItemsButton";
         this.editItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editItemsButton_ItemClick);
         // 
         // deleteButton
         // 
         this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
         this.deleteButton.Caption = "Delete";
         this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
         this.deleteButton.Id = 8;
         this.deleteButton.Name = "deleteButton";
         this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
         // 
         // barDockControlTop
         // 
         this.barDockControlTop.CausesValidation = false;
         this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
         this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
         this.barDockControlTop.Size = new System.Drawing.Size(906, 31);
         // 
         // barDockControlBottom
         // 
         this.barDockControlBottom.CausesValidation = false;
         this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.barDockControlBottom.Location = new System.Drawing.Point(0, 531);
         this.barDockControlBottom.Size = new System.Drawing.Size(906, 0);
         // 
         // barDockControlLeft
         // 
         this.barDockControlLeft.CausesValidation = false;
         this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
         this.barDockControlLeft.Size = new System.Drawing.Size(0, 500);
         // 
         // barDockControlRight
         // 
         this.barDockControlRight.CausesValidation = false;
         this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.barDockControlRight.Location = new System.Drawing.Point(906, 31);
         this.barDockControlRight.Size = new System.Drawing.Size(0, 500);
         // 
         // brandGrid
         // 
         this.brandGrid.Dock = System.Windows.Forms.DockStyle.Left;
         this.brandGrid.Location = new System.Drawing.Point(0, 31);
         this.brandGrid.MainView = this.brandGridView;
         this.brandGrid.MenuManager = this.barManager1;
         this.brandGrid.Name = "brandGrid";
         this.brandGrid.Size = new System.Drawing.Size(252, 500);
         this.brandGrid.TabIndex = 5;
         this.brandGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.brandGridView});
         this.brandGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.brandGrid_ProcessGridKey);
         // 
         // brandGridView
         // 
         this.brandGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBrandName,
            this.gcBrandId});
         this.brandGridView.GridControl = this.brandGrid;
         this.brandGridView.Name = "brandGridView";
         this.brandGridView.OptionsBehavior.Editable = false;
         this.brandGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.brandGridView.OptionsSelection.MultiSelect = true;
         this.brandGridView.OptionsView.ColumnAutoWidth = false;
         this.brandGridView.OptionsView.ShowAutoFilterRow = true;
         this.brandGridView.OptionsView.ShowFooter = true;
         this.brandGridView.OptionsView.ShowGroupPanel = false;
         this.brandGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcBrandName, DevExpress.Data.ColumnSortOrder.Ascending)});
         this.brandGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.brandGridView_FocusedRowChanged);
         this.brandGridView.DoubleClick += new System.EventHandler(this.brandGridView_DoubleClick);
         // 
         // gcBrandName
         // 
         this.gcBrandName.Caption = "Brand Name";
         this.gcBrandName.FieldName = "BrandName";
         this.gcBrandName.Name = "gcBrandName";
         this.gcBrandName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BrandName", "{0:n0} brands")});
         this.gcBrandName.Visible = true;
         this.gcBrandName.VisibleIndex = 0;
         this.gcBrandName.Width = 226;
         // 
         // gcBrandId
         // 
         this.gcBrandId.Caption = "BrandId";
         this.gcBrandId.FieldName = "BrandId";
         this.gcBrandId.Name = "gcBrandId";
         this.gcBrandId.OptionsColumn.ShowInCustomizationForm = false;
         // 
         // brandGridHelper
         // 
         this.brandGridHelper.CurrentLayoutName = null;
         this.brandGridHelper.EmptyGridText = "No data to display";
         this.brandGridHelper.GridControl = this.brandGrid;
         this.brandGridHelper.NamedLayouts = null;
         this.brandGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
         this.brandGridHelper.UserConfig = null;
         // 
         // itemGrid
         // 
         this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         this.itemGrid.Location = new System.Drawing.Point(257, 31);
         this.itemGrid.MainView = this.itemGridView;
         this.itemGrid.MenuManager = this.barManager1;
         this.itemGrid.Name = "itemGrid";
         this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riUpc,
            this.repositoryItemResourcesComboBox1,
            this.riSupplierId});
         this.itemGrid.Size = new System.Drawing.Size(649, 500);
         this.itemGrid.TabIndex = 7;
         this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemGridView});
         // 
         // itemGridView
         // 
         this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUPC,
            this.colBrandName,
            this.colBrandItemDescription,
            this.colProductSize,
            this.colProductUOM,
            this.colDepartmentId,
            this.colDepartmentName,
            this.colProductTypeDescription,
            this.colProductStatusDescription,
            this.colSectionId,
            this.colCategoryClassDesc,
            this.colSupplierId,
            this.colSupplierName,
            this.colSupplierSKU});
         this.itemGridView.GridControl = this.itemGrid;
         this.itemGridView.Name = "itemGridView";
         this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.itemGridView.OptionsSelection.MultiSelect = true;
         this.itemGridView.OptionsView.ColumnAutoWidth = false;
         this.itemGridView.OptionsView.ShowGroupPanel = false;
         this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
         // 
         // colUPC
         // 
         this.colUPC.Caption = "Upc";
         this.colUPC.ColumnEdit = this.riUpc;
         this.colUPC.FieldName = "UPC";
         this.colUPC.Name = "colUPC";
         this.colUPC.Visible = true;
         this.colUPC.VisibleIndex = 0;
         this.colUPC.Width = 96;
         // 
         // riUpc
         // 
         this.riUpc.AutoHeight = false;
         this.riUpc.Name = "riUpc";
         this.riUpc.SingleClick = true;
         this.riUpc.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUpc_OpenLink);
         // 
         // colBrandName
         // 
         this.colBrandName.Caption = "Brand";
         this.colBrandName.FieldName = "BrandName";
         this.colBrandName.Name = "colBrandName";
         this.colBrandName.OptionsColumn.AllowEdit = false;
         this.colBrandName.Visible = true;
         this.colBrandName.VisibleIndex = 1;
         this.colBrandName.Width = 111;
         // 
         // colBrandItemDescription
         // 
         this.colBrandItemDescription.Caption = "Description";
         this.colBrandItemDescription.FieldName = "BrandItemDescription";
         this.colBrandItemDescription.Name = "colBrandItemDescription";
         this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
         this.colBrandItemDescription.Visible = true;
         this.colBrandItemDescription.VisibleIndex = 2;
         this.colBrandItemDescription.Width = 232;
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
         // 
         // colProductUOM
         // 
         this.colProductUOM.Caption = "UOM";
         this.colProductUOM.FieldName = "ProductUOM";
         this.colProductUOM.Name = "colProductUOM";
         this.colProductUOM.OptionsColumn.AllowEdit = false;
         this.colProductUOM.Visible = true;
         this.colProductUOM.VisibleIndex = 4;
         this.colProductUOM.Width = 46;
         // 
         // colDepartmentId
         // 
         this.colDepartmentId.Caption = "Dept. Id";
         this.colDepartmentId.FieldName = "DepartmentId";
         this.colDepartmentId.Name = "colDepartmentId";
         this.colDepartmentId.OptionsColumn.AllowEdit = false;
         // 
         // colDepartmentName
         // 
         this.colDepartmentName.Caption = "Dept. Name";
         this.colDepartmentName.FieldName = "DepartmentName";
         this.colDepartmentName.Name = "colDepartmentName";
         this.colDepartmentName.OptionsColumn.AllowEdit = false;
         // 
         // colProductTypeDescription
         // 
         this.colProductTypeDescription.Caption = "Product Type";
         this.colProductTypeDescription.FieldName = "ProductTypeDescription";
         this.colProductTypeDescription.Name = "colProductTypeDescription";
         this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
         // 
         // colProductStatusDescription
         // 
         this.colProductStatusDescription.Caption = "Product Status";
         this.colProductStatusDescription.FieldName = "ProductStatusDescription";
         this.colProductStatusDescription.Name = "colProductStatusDescription";
         this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
         // 
         // colSectionId
         // 
         this.colSectionId.Caption = "Section Id";
         this.colSectionId.FieldName = "SectionId";
         this.colSectionId.Name = "colSectionId";
         this.colSectionId.OptionsColumn.AllowEdit = false;
         // 
         // colCategoryClassDesc
         // 
         this.colCategoryClassDesc.Caption = "Category";
         this.colCategoryClassDesc.FieldName = "CategoryClassDesc";
         this.colCategoryClassDesc.Name = "colCategoryClassDesc";
         this.colCategoryClassDesc.OptionsColumn.AllowEdit = false;
         // 
         // colSupplierId
         // 
         this.colSupplierId.Caption = "Pri. Supplier";
         this.colSupplierId.ColumnEdit = this.riSupplierId;
         this.colSupplierId.FieldName = "SupplierId";
         this.colSupplierId.Name = "colSupplierId";
         // 
         // riSupplierId
         // 
         this.riSupplierId.AutoHeight = false;
         this.riSupplierId.Name = "riSupplierId";
         this.riSupplierId.SingleClick = true;
         this.riSupplierId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riSupplierId_OpenLink);
         // 
         // colSupplierName
         // 
         this.colSupplierName.Caption = "Pri. Supplier Name";
         this.colSupplierName.FieldName = "SupplierName";
         this.colSupplierName.Name = "colSupplierName";
         this.colSupplierName.OptionsColumn.AllowEdit = false;
         // 
         // colSupplierSKU
         // 
         this.colSupplierSKU.Caption = "SKU";
         this.colSupplierSKU.FieldName = "SupplierSKU";
         this.colSupplierSKU.Name = "colSupplierSKU";
         this.colSupplierSKU.OptionsColumn.AllowEdit = false;
         // 
         // repositoryItemResourcesComboBox1
         // 
         this.repositoryItemResourcesComboBox1.AutoHeight = false;
         this.repositoryItemResourcesComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemResourcesComboBox1.Name = "repositoryItemResourcesComboBox1";
         // 
         // splitterControl1
         // 
         this.splitterControl1.Location = new System.Drawing.Point(252, 31);
         this.splitterControl1.Name = "splitterControl1";
         this.splitterControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
         this.splitterControl1.Size = new System.Drawing.Size(5, 500);
         this.splitterControl1.TabIndex = 8;
         this.splitterControl1.TabStop = false;
         // 
         // itemGridHelper
         // 
         this.itemGridHelper.CurrentLayoutName = null;
         this.itemGridHelper.EmptyGridText = "Click \'Load Items\' to show all items for a brand";
         this.itemGridHelper.GridControl = this.itemGrid;
         this.itemGridHelper.NamedLayouts = null;
         this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
         this.itemGridHelper.UserConfig = null;
         // 
         // Brands
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.itemGrid);
         this.Controls.Add(this.splitterControl1);
         this.Controls.Add(this.brandGrid);
         this.Controls.Add(this.barDockControlLeft);
         this.Controls.Add(this.barDockControlRight);
         this.Controls.Add(this.barDockControlBottom);
         this.Controls.Add(this.barDockControlTop);
         this.Name = "Brands";
         this.Size = new System.Drawing.Size(906, 531);
         this.Load += new System.EventHandler(this.Brands_Load);
         this.Controls.SetChildIndex(this.barDockControlTop, 0);
         this.Controls.SetChildIndex(this.barDockControlBottom, 0);
         this.Controls.SetChildIndex(this.barDockControlRight, 0);
         this.Controls.SetChildIndex(this.barDockControlLeft, 0);
         this.Controls.SetChildIndex(this.brandGrid, 0);
         this.Controls.SetChildIndex(this.splitterControl1, 0);
         this.Controls.SetChildIndex(this.itemGrid, 0);
         ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.brandGridHelper)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.riUpc)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.riSupplierId)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemResourcesComboBox1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
