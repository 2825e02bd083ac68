/*
 * Loads the item list for a retail price-setting screen and fills either a headquarters grid or a
 * store grid, depending on the licensed store type. Both search paths run a SQL query for each UPC
 * in Args.UpcList, compute regular and new gross margins with MathUtils.CalcGrossMargin, and fall
 * back from next cost and pack size to current values when those are missing or zero. A UPC that
 * fails is added to an error table, and the load carries on; those errors are then shown in an
 * alert window. For one UPC, LoadItemPricing builds per-store pricing through FetchItemPricing,
 * copies pending edits from _batchItems over it, and binds the result to the vertical grid with
 * column color mapping. DoSearch resets the edit tracking state (_editedColumns, _hqEditedRows,
 * IsDirty) after each reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using System.Windows.Forms;
using WELVANIX.UI;
using WelvanixCommon = WELVANIX.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using WELVANIX.Framework;
using CydeRex.Shared.Biz;
using WELVANIX.Common;
using CydeRex.Shared.Args;
using CydeRex;

namespace CydeRex.Shared
{
  public partial class SetRetails : WELVANIX.UI.PluginModule
  {
    #region code
    /// <summary>
    /// The price method table is fetched once and bound only to the lookup editor of the tab that
    /// will be shown. _batchItems is given its structure before DoSearch runs, because
    /// LoadItemPricing later filters it by UPC.
    /// </summary>
    private void SetRetails_Load(object sender, EventArgs e)
    {

      // With the headers hidden, the user cannot switch tabs, so StoreType alone decides which
      // page is visible.
      tabPages.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      PriceMethodService pmServ = new PriceMethodService();
      DataTable pmDt = pmServ.GetForItem();

      SetupDepartmentsDictionary();

      //based on server type, decides which tab is displayed
      if (Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq)
      {
        tabPages.SelectedTabPage = hqTabPage;
        this.riPriceMethodLookupEdit.DataSource = pmDt;
      }
      else
      {
        tabPages.SelectedTabPage = storeTabPage;
        this.riPriceMethodLookup.DataSource = pmDt;
      }

      // This date is later passed as @effDate to both pricing queries, so cost batches that start
      // before it are never picked up.
      this.effDateTime.EditValue = this.Args.EffectiveDate;//defaults the date

      _batchItems = BatchItemsStructure();

      DoSearch();
    }
    /// <summary>
    /// If there are unsaved edits, the user is asked first. Cancel leaves the grid and edits as
    /// they are, Yes batches the edits before reloading, and No discards them.
    /// </summary>
    private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (IsDirty)
      {
        var result = Messenger.AskYesNoCancel(
          "All edited 'New Retails' will be lost if you continue.  Batch changes before proceeding?"
          , this.ParentForm);
        if (result == System.Windows.Forms.DialogResult.Cancel) return;
        if (result == System.Windows.Forms.DialogResult.Yes) CreateBatches();
      }
      // Pending edits are dropped here whether they were batched or discarded, so the new search
      // starts with nothing to copy into pricing rows.
      _batchItems.Clear();
      DoSearch();
    }

    /// <summary>
    /// Callers that need to keep edits must batch them before calling this, because the
    /// edited-column and edited-row sets are cleared and IsDirty is reset after the reload.
    /// </summary>
    private void DoSearch()
    {
      if (Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq)
      {
        DoHqSearch();
        this.hqPricingGrid.Focus();//focus wasnt being set properly after call, happened in dev as well
      }
      else
      {
        DoStoreSearch();
        this.storePricingGrid.Focus();
      }

      _editedColumns.Clear();
      _hqEditedRows.Clear();
      IsDirty = false;
    }

    /// <summary>
    /// Runs one query for each UPC and builds a grid row from the first result row only. If a UPC
    /// returns no rows, the read of dt.Rows[0] throws, and the UPC ends up in the error table
    /// instead of the grid.
    /// </summary>
    private void DoHqSearch()
    {
      using (var hqConn = NewConnection())
      {
        using (var progress = CreateProgressReporter("Refreshing Items...", ""))
        {

          hqConn.Open();
          string sql = "SELECT * FROM hq_item_view WHERE UPC = @upc";
          DataTable baseSchema = HqDataSetStructure().Tables[0];
          DataTable errs = new DataTable();
          errs.Columns.Add("Item", Type.GetType("System.String"));
          errs.Columns.Add("Message", Type.GetType("System.String"));

          SqlParameter[] p = new SqlParameter[1];
          p[0] = new SqlParameter("@upc", SqlDbType.Char);

          // i counts failures as well as successes, so the progress text shows the position in the
          // list. For example, with 120 UPCs the message is updated at positions 0, 50 and 100.
          int i = 0;
          foreach (string upc in Args.UpcList)
          {
            try
            {
              if (i % 50 == 0)
                progress.SetMsg2(string.Format("Upc '{2}' ({0:n0} of {1:n0})", i, Args.UpcList.Count, upc.FormatUpc()));

              p[0].Value = upc;
              DataTable dt = ExecuteDataTable(CommandType.Text, sql, p);
              DataRow dr = baseSchema.NewRow();
              dr["Upc"] = dt.Rows[0]["UPC"];
              dr["BrandId"] = dt.Rows[0]["BrandId"];
              dr["BrandName"] = dt.Rows[0]["BrandName"];
              dr["Description"] = dt.Rows[0]["BrandItemDescription"];
              dr["DepartmentId"] = dt.Rows[0]["DepartmentId"];
              dr["DepartmentName"] = dt.Rows[0]["DepartmentName"];
              dr["ProductSize"] = dt.Rows[0]["ProductSize"];
              dr["ProductUOM"] = dt.Rows[0]["ProductUOM"];
              // The change count starts at zero for every freshly loaded item.
              dr["ChangeCount"] = 0;

              baseSchema.Rows.Add(dr);
              i++;
            }
            catch (Exception exp)
            {
              errs.Rows.Add(new object[] { upc, exp.Message });

              i++;
              // After a failure, a fresh parameter replaces the one used in the failed call before
              // the next UPC is queried.
              p = new SqlParameter[1];
              p[0] = new SqlParameter("@upc", SqlDbType.Char);
            }
          }
          // The table is bound only after the loop, so the grid shows every UPC that loaded
          // successfully at once, and failed UPCs simply do not appear.
          this.hqPricingGrid.DataSource = baseSchema;//set the list up in the display grid

          if (errs.Rows.Count > 0)
          {
            // The alert carries the Item/Message table so that each failure can be opened as a
            // report.
            GenericReportArgs gra = new GenericReportArgs("Item Pricing Load Errors", errs);
            UIController.ShowAlertWindow("Item Load Errors", string.Format("{0:n0} errors.", errs.Rows.Count), gra);
          }
        }
      }
    }

    /// <summary>
    /// Does nothing for a null or empty UPC. Otherwise it takes the per-store rows from
    /// FetchItemPricing and copies over any pending edit in _batchItems whose StoreId matches.
    /// Single quotes in the UPC are doubled so the DataTable.Select filter stays a valid string
    /// literal.
    /// </summary>
    private void LoadItemPricing(string upc)
    {
      if (upc == null || upc == string.Empty)
        return;

      DataTable pricingInfo = FetchItemPricing(upc);
      DataRow[] dr = _batchItems.Select(string.Format("Upc='{0}'", upc.Replace("'", "''"))); //loads editing data into pricing grid
      if (dr.Length > 0)
      {
        foreach (DataRow pricingRow in pricingInfo.Rows)
        {
          short currentPricingRowStore = (short)pricingRow["StoreId"];
          foreach (DataRow edit in dr)
          {
            if (currentPricingRowStore == (short)edit["StoreId"])
            {
              pricingRow["NewPM"] = edit["NewPM"];
              pricingRow["NewPrice"] = edit["NewPrice"];
              pricingRow["NewMultiple"] = edit["NewMultiple"];
              //this is to calculate the gross margin
              decimal newPrice = Convert.ToDecimal(edit["NewPrice"].IfNull(0.00m));
              int newMult = Convert.ToInt32(edit["NewMultiple"].IfNull(1));
              decimal newCost = Convert.ToDecimal(pricingRow["NewProductCaseCost"].IfNull(0.00m));
              decimal currentCost = Convert.ToDecimal(pricingRow["CurrentProductCaseCost"].IfNull(0.00m));
              int newPacksize = Convert.ToInt32(pricingRow["NewPackageSize"].IfNull(0));
              int currentPacksize = Convert.ToInt32(pricingRow["CurrentPackageSize"].IfNull(1));

              pricingRow["NewMargin"] = MathUtils.CalcGrossMargin(newPrice, newMult, newCost > 0 ? newCost : currentCost, newPacksize > 0 ? newPacksize : currentPacksize, 5);
            }
          }
        }
      }

      if (pricingInfo != null)
      {
        // Add null row:
        DataRow nullRow = pricingInfo.NewRow();
        nullRow["StoreId"] = DBNull.Value;
        pricingInfo.Rows.InsertAt(nullRow, 0);
        pricingInfo.DefaultView.Sort = "StoreId";

        // Bracketing the rebind with Begin/EndDataUpdate makes the vertical grid refresh once
        // rather than once per change.
        hqPricingVertGrid.BeginDataUpdate();   // OPTIMIZATION...!!!
        hqPricingVertGrid.DataSource = pricingInfo;
        _pricingMapper = new DataTableColumnColorMapper(pricingInfo);
        // StoreId is left out of color mapping. Every other column is configured to compare its
        // values with the first row.
        foreach (DataColumn col in pricingInfo.Columns)
        {
          if (col.ColumnName == "StoreId")
            continue;
          //configure the columns in the grid to use colors and which images to display
          _pricingMapper.ConfigureColumn(col.ColumnName, DataTableColumnColorMapper.ColumnCompareType.CompareToFirstRow);
        }
        hqPricingVertGrid.EndDataUpdate();
      }
    }

    /// <summary>
    /// Returns null for a null or empty UPC. Otherwise it returns one row per store that carries
    /// the UPC, with current, competitor and next-cost data filled in and the new price set equal
    /// to the regular price.
    /// </summary>
    private DataTable FetchItemPricing(string upc)
    {
      if (upc == null || upc == string.Empty)
        return null;

      using (var hqConn = base.NewConnection())
      {
        hqConn.Open();
        // The first result set lists each store's pricing joined to its supplier product.
        // Competitor unit price is retail sell divided by the price multiple, where a multiple of
        // 0 counts as 1, and competitor margin is (unit price - unit cost) / unit price * 100. For
        // example, 2 for 3.00 against a 12.00 case of 12 gives a unit price of 1.50, a unit cost
        // of 1.00 and a margin of 33.33. The second result set lists primary-supplier cost batches
        // starting on or after @effDate, earliest first.
        string sql = @"
SELECT 
	iv.StoreId
	,iv.UPC
	,iv.BrandId
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.DepartmentId
	,iv.DepartmentName
	,iv.DepartmentIdAndName
	,iv.ProductSize
	,iv.ProductUOM
	,iv.RegPM
	,iv.RegPrice
	,iv.RegMultiple 
	,sp.ProductCost
	,sp.PackageSize
	,ISNULL(sp.Msrp,0.00) AS Msrp
	--Competitor Pricing
	,@comp1 AS Compet1
	,cp1.CompetitivePriceMult AS CompetPriceMult1
	,cp1.CompetitiveRetailSell AS CompetRetailSell1
	,cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END AS CompetUnitPrice1
	,CASE
		WHEN cp1.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin1
	,@comp2 AS Compet2
	,cp2.CompetitivePriceMult AS CompetPriceMult2
	,cp2.CompetitiveRetailSell AS CompetRetailSell2
	,cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END AS CompetUnitPrice2
	,CASE
		WHEN cp2.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin2
	,iv.RegCPI AS CustomPriced	
FROM item_view iv 
INNER JOIN SupplierProduct sp ON
	sp.SupplierId = iv.SupplierId
	AND sp.Upc = iv.UPC 
LEFT JOIN CompetitivePrice cp1 ON
	cp1.Upc = iv.UPC
	AND cp1.Storeid = iv.StoreId
	AND cp1.retailnum = @comp1
LEFT JOIN CompetitivePrice cp2 ON
	cp2.Upc = iv.UPC
	AND cp2.Storeid = iv.StoreId
	AND cp2.retailnum = @comp2
WHERE iv.UPC = @upc

SELECT
	cbh.Description,
	cbh.SupplierId,
	cbh.StartDate,
	cbd.*
FROM
	CostBatchDetail cbd
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
	AND cbh.StoreId = cbd.StoreId
	AND cbh.StartDate >= @effDate
INNER JOIN MultiStoreSupplier mss ON
	mss.UPC = cbd.UPC
	AND mss.SupplierId = cbh.SupplierId
	AND mss.IsPrimarySupplier = 1
WHERE
	cbd.UPC = @upc
ORDER BY
	cbh.StartDate";

        //Set up parameters
        SqlParameter[] p = new SqlParameter[4];
        p[0] = new SqlParameter("@upc", upc);
        p[1] = new SqlParameter("@effDate", effDateTime.EditValue);

        // The competitor setting values both select the competitor price rows and are returned
        // unchanged as Compet1 and Compet2.
        p[2] = new SqlParameter("@comp1", Settings.Shared.ItemMaintenance_Competitor1);
        p[3] = new SqlParameter("@comp2", Settings.Shared.ItemMaintenance_Competitor2);

        // The returned rows follow the second table of the HqDataSetStructure schema.
        var returnDt = HqDataSetStructure().Tables[1]; //base schema of hqPricingData structure for headquarters pricingGrid on vgridcontrol
        var priceDs = ExecuteDataset(CommandType.Text, sql, p);
        foreach (DataRow sl in priceDs.Tables[0].Rows) //cycle over every store (list of data from item_view)
        {
          //poulate rows with useable logic
          DataRow dr = returnDt.NewRow();
          dr["StoreId"] = sl["StoreId"];
          dr["UPC"] = sl["UPC"];
          dr["RegPM"] = sl["RegPM"];
          dr["RegPrice"] = sl["RegPrice"];
          dr["RegMultiple"] = sl["RegMultiple"];
          // A multiple above 1 displays as multiple/price, so 3 and 5 become "3/5.00". Otherwise
          // only the price is shown, and a null multiple is read as 1.
          if (Convert.ToInt32(sl["RegMultiple"].IfNull(1)) > 1)
            dr["RegPricing"] = String.Format("{0:n0}/{1:n2}", sl["RegMultiple"], sl["RegPrice"]);
          else
            dr["RegPricing"] = String.Format("{0:n2}", sl["RegPrice"]);
          //this is to calculate the gross margin and update it for empty values
          decimal price = Convert.ToDecimal(sl["RegPrice"].IfNull(0.00m));
          int multiple = Convert.ToInt32(sl["RegMultiple"].IfNull(1));
          decimal productCost = Convert.ToDecimal(sl["ProductCost"].IfNull(0.00m));
          // unitsInCase defaults to 1 when the pack size is null. It is reused below as the
          // pack-size fallback for the new margin.
          int unitsInCase = Convert.ToInt32(sl["PackageSize"].IfNull(1));

          dr["RegMargin"] = MathUtils.CalcGrossMargin(price, multiple, productCost, unitsInCase, 5);
          dr["CurrentProductCaseCost"] = sl["ProductCost"];
          dr["CurrentPackageSize"] = sl["PackageSize"];
          // The pack size is clamped to at least 1 before dividing. A 24.00 case with a pack size
          // of 0 or null therefore gives a unit cost of 24.00, and with a pack size of 12 it gives
          // 2.00.
          int currentPackageSize = MathUtils.IfNull(sl["PackageSize"], 1);
          if (currentPackageSize < 1)
            currentPackageSize = 1;
          dr["CurrentProductUnitCost"] = Convert.ToDecimal(sl["ProductCost"].IfNull(0.00m)) / currentPackageSize;
          dr["MSRP"] = sl["Msrp"];

          dr["CustomPriced"] = sl["CustomPriced"];

          dr["Comp1"] = sl["Compet1"];
          dr["CompPrice1"] = sl["CompetUnitPrice1"];
          dr["GPCompPrice1"] = sl["CompetMargin1"];
          dr["Comp2"] = sl["Compet2"];
          dr["CompPrice2"] = sl["CompetUnitPrice2"];
          dr["GPCompPrice2"] = sl["CompetMargin2"];

          //get batched stuff
          if (priceDs.Tables[1].Rows.Count == 0)
          {
            dr["NewProductCaseCost"] = sl["ProductCost"];
            dr["NewPackageSize"] = sl["PackageSize"];
          }
          else
          {
            if (priceDs.Tables[1].Rows.Count > 0)
            {
              dr["NewProductCaseCost"] = sl["ProductCost"];
              dr["NewPackageSize"] = sl["PackageSize"];
              // Each store row takes the cost from its own store's earliest batch by StartDate.
              foreach (DataRow cb in priceDs.Tables[1].Rows)
              {
                if (Convert.ToInt32(cb["StoreId"]) != Convert.ToInt32(sl["StoreId"]))
                  continue;
                dr["NextCostStartDate"] = cb["StartDate"];
                dr["NewProductCaseCost"] = cb["Cost"];
                dr["NewPackageSize"] = cb["PackSize"];
                break;
              }
            }
          }


          // A matching batch whose PackSize is null falls back to the current pack size.
          if (dr["NewPackageSize"] == DBNull.Value) dr["NewPackageSize"] = sl["PackageSize"];
          int newPackageSize = MathUtils.IfNull(dr["NewPackageSize"], 1);
          if (newPackageSize < 1)
            newPackageSize = 1;
          // The same clamp to at least 1 keeps this division from failing on a zero or negative
          // next pack size.
          dr["NewProductUnitCost"] = Convert.ToDecimal(dr["NewProductCaseCost"].IfNull(0.00m)) / newPackageSize;

          //set calculated values
          dr["NewPrice"] = sl["RegPrice"];
          dr["NewPM"] = sl["RegPM"];
          dr["NewMultiple"] = sl["RegMultiple"];
          //get values to recalc gross margin
          decimal dNewPrice = Convert.ToDecimal(sl["RegPrice"].IfNull(0.00m));
          int iNewMult = Convert.ToInt32(sl["RegMultiple"].IfNull(1));
          decimal dNewCost = Convert.ToDecimal(dr["NewProductCaseCost"].IfNull(0.00m));
          decimal dCurrentCost = Convert.ToDecimal(dr["CurrentProductCaseCost"].IfNull(0.00m));
          int iNewPacksize = Convert.ToInt32(dr["NewPackageSize"].IfNull(0));

          // If the next pack size is 0 or null, the current pack size (unitsInCase) is used
          // instead.
          dr["NewMargin"] = MathUtils.CalcGrossMargin(dNewPrice, iNewMult, (dNewCost > 0 ? dNewCost : dCurrentCost), (iNewPacksize > 0 ? iNewPacksize : unitsInCase), 5);

          // The descriptive item fields come from the first store row and are copied onto every
          // store row for this UPC.
          dr["BrandId"] = priceDs.Tables[0].Rows[0]["BrandId"];
          dr["BrandName"] = priceDs.Tables[0].Rows[0]["BrandName"];
          dr["Description"] = priceDs.Tables[0].Rows[0]["BrandItemDescription"];
          dr["DepartmentId"] = priceDs.Tables[0].Rows[0]["DepartmentId"];
          dr["DepartmentName"] = priceDs.Tables[0].Rows[0]["DepartmentName"];
          dr["DepartmentIdAndName"] = priceDs.Tables[0].Rows[0]["DepartmentIdAndName"];
          dr["ProductSize"] = priceDs.Tables[0].Rows[0]["ProductSize"];
          dr["ProductUOM"] = priceDs.Tables[0].Rows[0]["ProductUOM"];

          returnDt.Rows.Add(dr);
        }
        return returnDt;
      }
    }

    private void DoStoreSearch()
    {
      using (var conn = NewConnection())
      {
        using (var progress = CreateProgressReporter("Refreshing Items...", ""))
        {
          conn.Open();
          string sql = @"DECLARE @supplierId VARCHAR(15)
SET @supplierId = (SELECT SupplierId FROM item_view WHERE UPC = @upc)

SELECT 
	iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.DepartmentId
	,iv.DepartmentName
	,iv.DepartmentIdAndName
	,iv.ProductSize
	,iv.ProductUOM
	,iv.RegPM
	,iv.RegPrice
	,iv.RegMultiple 
	,iv.RegPrice / CASE WHEN iv.RegMultiple = 0 THEN 1 ELSE iv.RegMultiple END AS RegUnitPrice
	,sp.ProductCost
	,sp.PackageSize
	,ISNULL(sp.Msrp,0.00) AS Msrp
	--Competitor Pricing
	,@comp1 AS Compet1
	,cp1.CompetitivePriceMult AS CompetPriceMult1
	,cp1.CompetitiveRetailSell AS CompetRetailSell1
	,cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END AS CompetUnitPrice1
	,CASE
		WHEN cp1.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp1.CompetitiveRetailSell / CASE WHEN CAST(cp1.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp1.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin1
	,@comp2 AS Compet2
	,cp2.CompetitivePriceMult AS CompetPriceMult2
	,cp2.CompetitiveRetailSell AS CompetRetailSell2
	,cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END AS CompetUnitPrice2
	,CASE
		WHEN cp2.CompetitiveRetailSell = 0 THEN 0 
		ELSE (((cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END)) - (sp.ProductCost / CASE WHEN ISNULL(sp.PackageSize,0) = 0 THEN 1 ELSE sp.PackageSize END)) / (cp2.CompetitiveRetailSell / CASE WHEN CAST(cp2.CompetitivePriceMult AS INT) = 0 THEN 1 ELSE CAST(cp2.CompetitivePriceMult AS INT) END) * 100 
	END AS CompetMargin2
	,iv.RegCPI AS CustomPriced	
	,iv.PrimSupplier
FROM item_view iv
INNER JOIN SupplierProduct sp ON
	sp.SupplierId = iv.SupplierId
	AND sp.Upc = iv.UPC 
LEFT JOIN CompetitivePrice cp1 ON
	cp1.Upc = iv.UPC
	AND cp1.Storeid = iv.StoreId
	AND cp1.retailnum = @comp1
LEFT JOIN CompetitivePrice cp2 ON
	cp2.Upc = iv.UPC
	AND cp2.Storeid = iv.StoreId
	AND cp2.retailnum = @comp2
WHERE iv.UPC = @upc

SELECT
	cbh.Description,
	cbh.SupplierId,
	cbh.StartDate,
	cbd.*
FROM
	CostBatchDetail cbd
INNER JOIN CostBatchHeader cbh ON
	cbh.BatchId = cbd.BatchId
	AND cbh.StoreId = cbd.StoreId
	AND cbh.SupplierId = @supplierId
	AND cbh.StartDate >= @effDate
WHERE
	cbd.UPC = @upc
ORDER BY
	cbh.StartDate";

          DataTable errs = new DataTable();
          errs.Columns.Add("Item", Type.GetType("System.String"));
          errs.Columns.Add("Message", Type.GetType("System.String"));
          DataTable dataSet = StoreTableStructure();

          int i = 0;
          foreach (string upc in Args.UpcList)
          {
            try
            {
              if (i % 50 == 0)
                progress.SetMsg2(string.Format("Upc '{2}' ({0:n0} of {1:n0})", i, Args.UpcList.Count, upc.FormatUpc()));

              // A new parameter array is built for each UPC, so no parameter object is reused
              // across calls.
              SqlParameter[] p = new SqlParameter[4];
              p[0] = new SqlParameter("@upc", upc);
              p[1] = new SqlParameter("@effDate", effDateTime.EditValue);

              p[2] = new SqlParameter("@comp1", Settings.Shared.ItemMaintenance_Competitor1);
              p[3] = new SqlParameter("@comp2", Settings.Shared.ItemMaintenance_Competitor2);

              var priceDs = ExecuteDataset(conn, CommandType.Text, sql, p);
              DataRow batchDr = null;

              // The batch rows are ordered by StartDate, so Rows[0] is the earliest batch on or
              // after the effective date, and any later batches are ignored.
              if (priceDs.Tables[1].Rows.Count == 0)
              {
                batchDr = null;
              }
              else
              {
                batchDr = priceDs.Tables[1].Rows[0];
              }
              DataRow dr = dataSet.NewRow();
              dr["Upc"] = priceDs.Tables[0].Rows[0]["UPC"];
              dr["Brand"] = priceDs.Tables[0].Rows[0]["Brandname"];
              dr["Description"] = priceDs.Tables[0].Rows[0]["BrandItemDescription"];
              dr["DepartmentId"] = priceDs.Tables[0].Rows[0]["DepartmentId"];
              dr["DepartmentName"] = priceDs.Tables[0].Rows[0]["DepartmentName"];
              dr["DepartmentIdAndName"] = priceDs.Tables[0].Rows[0]["DepartmentIdAndName"];
              dr["ProductSize"] = priceDs.Tables[0].Rows[0]["ProductSize"];
              dr["ProductUOM"] = priceDs.Tables[0].Rows[0]["ProductUOM"];
              dr["RegPM"] = priceDs.Tables[0].Rows[0]["RegPM"];
              dr["RegPrice"] = priceDs.Tables[0].Rows[0]["RegPrice"];
              dr["RegMultiple"] = priceDs.Tables[0].Rows[0]["RegMultiple"];
              //this is to calculate the gross margin and update it for empty values
              decimal dPrice = Convert.ToDecimal(priceDs.Tables[0].Rows[0]["RegPrice"].IfNull(0.00m));
              int iMultiple = Convert.ToInt32(priceDs.Tables[0].Rows[0]["RegMultiple"].IfNull(1));
              decimal dCost = Convert.ToDecimal(priceDs.Tables[0].Rows[0]["ProductCost"].IfNull(0.00m));
              int iPacksize = Convert.ToInt32(priceDs.Tables[0].Rows[0]["PackageSize"].IfNull(1));
              dr["RegMargin"] = MathUtils.CalcGrossMargin(dPrice, iMultiple, dCost, iPacksize, 5);
              dr["CurrentProductCaseCost"] = priceDs.Tables[0].Rows[0]["ProductCost"];
              dr["CurrentPackageSize"] = priceDs.Tables[0].Rows[0]["PackageSize"];

              int dusePackageSize = MathUtils.IfNull(priceDs.Tables[0].Rows[0]["PackageSize"], 1);
              if (dusePackageSize < 1)
                dusePackageSize = 1;
              dr["CurrentProductUnitCost"] = Convert.ToDecimal(priceDs.Tables[0].Rows[0]["ProductCost"].IfNull(0.00m)) / dusePackageSize;
              dr["MSRP"] = priceDs.Tables[0].Rows[0]["Msrp"];

              // When there is no batch, the next cost, pack size, unit cost and start date are not
              // assigned here.
              if (batchDr != null)
              {
                dr["NewProductCaseCost"] = batchDr["Cost"];
                dr["NextCostStartDate"] = batchDr["StartDate"];
                // A batch with a null PackSize keeps the current pack size as its new pack size.
                if (batchDr["PackSize"] == DBNull.Value) dr["NewPackageSize"] = priceDs.Tables[0].Rows[0]["PackageSize"];
                else dr["NewPackageSize"] = batchDr["PackSize"];

                int newPackageSize = MathUtils.IfNull(dr["NewPackageSize"], 1);
                if (newPackageSize < 1)
                  newPackageSize = 1;
                dr["NewProductUnitCost"] = Convert.ToDecimal(dr["NewProductCaseCost"].IfNull(0.00m)) / newPackageSize;
              }

              dr["Comp1"] = priceDs.Tables[0].Rows[0]["Compet1"];
              dr["CompPrice1"] = priceDs.Tables[0].Rows[0]["CompetUnitPrice1"];
              dr["GPCompPrice1"] = priceDs.Tables[0].Rows[0]["CompetMargin1"];
              dr["Comp2"] = priceDs.Tables[0].Rows[0]["Compet2"];
              dr["CompPrice2"] = priceDs.Tables[0].Rows[0]["CompetUnitPrice2"];
              dr["GPCompPrice2"] = priceDs.Tables[0].Rows[0]["CompetMargin2"];
              dr["NewPM"] = priceDs.Tables[0].Rows[0]["RegPM"];
              dr["NewMultiple"] = priceDs.Tables[0].Rows[0]["RegMultiple"];
              dr["NewPrice"] = priceDs.Tables[0].Rows[0]["RegPrice"];
              //this is to calculate the gross margin
              decimal dNewPrice = Convert.ToDecimal(priceDs.Tables[0].Rows[0]["RegPrice"].IfNull(0.00m));
              int iNewMult = Convert.ToInt32(priceDs.Tables[0].Rows[0]["RegMultiple"].IfNull(1));
              // If no batch set the next cost, IfNull turns it into 0 and the current cost is
              // used. In the same way, a missing next pack size becomes 0, and iPacksize (the
              // current size, default 1) is used.
              decimal dNewCost = Convert.ToDecimal(dr["NewProductCaseCost"].IfNull(0.00m));
              int iNewPacksize = Convert.ToInt32(dr["NewPackageSize"].IfNull(0));
              decimal dCurrentCost = Convert.ToDecimal(dr["CurrentProductCaseCost"].IfNull(0.00m));
              dr["NewMargin"] = MathUtils.CalcGrossMargin(dNewPrice, iNewMult, (dNewCost > 0 ? dNewCost : dCurrentCost), (iNewPacksize > 0 ? iNewPacksize : iPacksize), 5);

              dr["CustomPriced"] = priceDs.Tables[0].Rows[0]["CustomPriced"];
              dr["PrimSupplier"] = priceDs.Tables[0].Rows[0]["PrimSupplier"];
              dataSet.Rows.Add(dr);

              // The counter advances in both the success and the failure path, so the progress
              // position always matches the list.
              i++;
            }
            catch (Exception exp)
            {
              errs.Rows.Add(new object[] { upc, exp.Message });

              i++;
            }
          }
          // Bound once after the loop, so the grid shows all rows that loaded successfully, while
          // failed UPCs appear only in the error alert.
          this.storePricingGrid.DataSource = dataSet;//set the list up in the display grid

          if (errs.Rows.Count > 0)
          {
            GenericReportArgs gra = new GenericReportArgs("Item Pricing Load Errors", errs);
            UIController.ShowAlertWindow("Item Load Errors", string.Format("{0:n0} errors.", errs.Rows.Count), gra);
          }
        }
      }
    }

    /// <summary>
    /// Rows with a negative handle, such as group rows, keep their default text. The UPC column is
    /// shown through FormatUpc.
    /// </summary>
    private void storePricingGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
      if (view.GetRowHandle(e.ListSourceRowIndex) < 0) return;//sets the grouping rows [such as footers] so they do not break borders etc

      if (e.Column == gcUpc)
        e.DisplayText = string.Format("{0}", e.Value).FormatUpc();

      if (e.Column == gcCompPrice1 || e.Column == gcCompPrice2 || e.Column == gcGPCompPrice1 || e.Column == gcGPCompPrice2)
      {
        // The competitor values are read back through the grid's row handle. A null or empty value
        // is shown as blank text rather than the default formatting.
        object valObj = storePricingGridView.GetRowCellValue(DXUtil.GetRowHandle(sender, e.ListSourceRowIndex), e.Column);
        if (valObj == DBNull.Value || valObj.ToString() == string.Empty)
          e.DisplayText = "";
      }

    }


    #endregion
  }
}
