/*
 * Creates shelf-label and sign batches from UPC lists, and deletes them. Each Create method uses
 * one adapter transaction: it saves a LabelBatchHeader, saves a LabelBatchDetail row and a
 * numbered LabelBatchDetailSeq row for each usable UPC, then fills the detail rows with product
 * and pricing data in the database. It then commits and returns the header's LabelBatchId; any
 * exception rolls everything back and is rethrown. Shelf-label creation can drop discontinued
 * items under a shared setting and asks the user at most once per call.
 * CreateLabelBatchWithForcedSequence then rewrites sort fields to follow the input order.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Data;
using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Shared.Biz;
using static CydeRex.Settings;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Store
{
    /// <summary>
    /// Stateless holder of static methods; each call opens its own adapter, except
    /// DeleteLabelOrSignBatch, which works on the adapter it is given.
    /// </summary>
    public class StoreUtils
    {
        /// <summary>
        /// Each item carries its own price BatchId, so one label batch can mix several price
        /// batches. The distinct BatchIds are collected while details are inserted, and the inline
        /// populate SQL then runs once for each of them with the given storeId. Items with a blank
        /// UPC are skipped, prog may be null, and the return value is the new header's
        /// LabelBatchId.
        /// </summary>
        public static int CreateLabelBatch(string batchComments, short storeId, List<CydeRex.Shared.PriceBatchList.LabelBatchItem> items, IProgressReporter prog)
        {
            LabelBatchHeaderEntity lbl = null;

            // Distinct price BatchIds in first-seen order; each entry causes one execution of the
            // populate SQL after the detail loop.
            var batchList = new List<int>();

            // Changes only in OnRequest mode, at the first discontinued item, so the question is
            // asked at most once per call and the answer holds for the remaining items.
            var labelBatchType = 0; // 0 - not set; 1 - include; 2 - exclude

            using (var adapter = Utils.NewAdapter(ConnectionType.AdminProc, "[NoTrack]"))
            {
                try
                {
                    // The transaction spans the header, details, sequence rows and the populate
                    // step, so a failure anywhere leaves no partial batch behind.
                    adapter.StartTransaction(IsolationLevel.ReadCommitted, "create-label-batch");

                    //need to create the label batch first   
                    lbl = new LabelBatchHeaderEntity();

                    lbl.OutputType = "ShelfLabel";
                    lbl.CreateTime = DateTime.Now;
                    // The login comes from the current UI principal, so this method needs a
                    // signed-in user context.
                    lbl.LoginName = UIController.CurrentPrincipal.Identity.Name;

                    lbl.Comments = batchComments;

                    // The true argument refetches the header after saving, so lbl.LabelBatchId
                    // holds the stored key before any detail row references it.
                    adapter.SaveEntity(lbl, true);

                    var productService = new ProductService();

                    // Pre-incremented when used, so the first inserted item gets 1; skipped items
                    // consume no number, e.g. items A, blank, B give A=1 and B=2.
                    var iSeq = 0;

                    // insert the detail
                    foreach (CydeRex.Shared.PriceBatchList.LabelBatchItem itm in items)
                    {
                        // Blank UPCs are dropped before any lookup or progress message.
                        if (String.IsNullOrWhiteSpace(itm.Upc)) continue;

                        if (prog != null)
                            prog.SetMsg2(itm.Upc);

                        // Never mode: an item is skipped when its product comes back as a new
                        // (unsaved) entity or has status "3". The two setting checks are separate
                        // ifs; for any other setting value neither block runs and no product
                        // lookup happens.
                        if (Settings.Shared.ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems == AllowPrintShelfLabelsDiscontinuedItems.Never)
                        {
                            var productDisContinue = productService.GetProductByUpc(itm.Upc);

                            if (productDisContinue.IsNew)
                                continue;

                            if (productDisContinue.ProductStatus == "3")
                                continue;
                        }

                        // OnRequest mode repeats the lookup and unknown-product skip, then decides
                        // status "3" items from labelBatchType.
                        if (Settings.Shared.ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems == AllowPrintShelfLabelsDiscontinuedItems.OnRequest)
                        {
                            var productDisContinue = productService.GetProductByUpc(itm.Upc);

                            if (productDisContinue.IsNew)
                                continue;

                            // After the user has declined, every later status "3" item is skipped
                            // without asking again.
                            if (productDisContinue.ProductStatus == "3" && labelBatchType == 2)
                            {
                                continue;
                            }

                            // discontinued items not selected before
                            if (productDisContinue.ProductStatus == "3" && labelBatchType == 0)
                            {
                                // The first discontinued item triggers the question. No excludes
                                // this item and all later ones; Yes sets 1, after which neither
                                // condition matches and discontinued items pass through.
                                if (!PromptDiscontinuedItem())
                                {
                                    labelBatchType = 2;
                                    continue;
                                }

                                labelBatchType = 1;
                            }
                        }

                        // Only status "3" is filtered above; the populate SQL later flags both "3"
                        // and "4" as IsDiscontinued.
                        var detail = new LabelBatchDetailEntity(lbl.LabelBatchId, itm.Upc);

                        detail.BatchId = itm.BatchId;

                        // FirstOrDefault yields 0 when the id is not yet in the list, so an id is
                        // appended only on its first appearance.
                        var exists = (from p in batchList where p == itm.BatchId select p).FirstOrDefault();

                        if (exists == 0)
                            batchList.Add(itm.BatchId);

                        // Saved on the same adapter, so the detail row belongs to the open
                        // transaction.
                        adapter.SaveEntity(detail);

                        // Records insertion order per (LabelBatchId, Upc) in a separate table,
                        // using the iSeq counter.
                        using (SqlCommand cmd = new SqlCommand("insert into LabelBatchDetailSeq (LabelBatchId, Upc, Seq) values (@p1, @p2, @p3)"))
                        {
                            cmd.Parameters.Add("@p1", SqlDbType.Int).Value = lbl.LabelBatchId;
                            cmd.Parameters.Add("@p2", SqlDbType.Char).Value = itm.Upc;
                            cmd.Parameters.Add("@p3", SqlDbType.Int).Value = ++iSeq;

                            IActionQuery query = new ActionQuery(cmd);
                            adapter.ExecuteActionQuery(query);
                        }
                    }

                    // One run fills the detail rows of this label batch for one @batchId. The
                    // first UPDATE copies item, normal store price (PriceType 'N'), primary
                    // supplier, sign, deposit-link and sales data; the left joins give nulls where
                    // nothing matches, and rows missing from item_view stay untouched. Formatted
                    // price: DealQty 2 and Price 3.00 give "2/$3"; a price under 1.00 such as 0.79
                    // gives "79" followed by CHAR(162). Per-unit price is Price / DealQty /
                    // ProductSize, or 0 when either divisor is 0. LabelSize defaults to 'S' and
                    // SalesVelocityIndicator to 'D'.
                    const string populateLabelBatchSql =
                        "UPDATE lbd SET\r\n" +
                        "\tlbd.BrandName = iv.BrandName\r\n" +
                        "\t,lbd.BrandItemDescription = iv.BrandItemDescription \r\n" +
                        "\t,lbd.ProductSize = iv.ProductSize\r\n" +
                        "\t,lbd.ProductUOM = iv.ProductUOM\r\n" +
                        "\t,lbd.NormalPrice = ppn.Price\r\n" +
                        "\t,lbd.NormalDealQty = ppn.DealQty\r\n" +
                        "\t,lbd.NormalFormattedPrice = CASE \r\n" +
                        "\t\tWHEN ppn.DealQty > 1 THEN CONVERT(VARCHAR, ppn.DealQty) + '/' + \r\n" +
                        "\t\t\tCASE\r\n" +
                        "\t\t\t\tWHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)\r\n" +
                        "\t\t\t\tELSE '$' + CASE\r\n" +
                        "\t\t\t\t\t\t\t\tWHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))\r\n" +
                        "\t\t\t\t\t\t\t\tELSE CONVERT(VARCHAR, ppn.Price)\r\n" +
                        "\t\t\t\t\t\t\tEND\r\n" +
                        "\t\t\tEND\r\n" +
                        "\t\tELSE \r\n" +
                        "\t\t\tCASE\r\n" +
                        "\t\t\t\tWHEN ppn.Price < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(ppn.Price AS SMALLMONEY)), 2) + CHAR(162)\r\n" +
                        "\t\t\t\tELSE '$' + CASE\r\n" +
                        "\t\t\t\t\t\t\t\tWHEN CAST(CAST(ppn.Price AS INT) AS SMALLMONEY)  = ppn.Price THEN CONVERT(VARCHAR, CAST(ppn.Price AS INT))\r\n" +
                        "\t\t\t\t\t\t\t\tELSE CONVERT(VARCHAR, ppn.Price)\r\n" +
                        "\t\t\t\t\t\t\tEND\r\n" +
                        "\t\t\tEND\r\n" +
                        "\tEND\t\t\r\n" +
                        "\t,lbd.NormalPerUnitPrice = CASE\r\n" +
                        "\t\tWHEN iv.ProductSize = 0 THEN 0\r\n" +
                        "\t\tWHEN ppn.DealQty = 0 THEN 0\r\n" +
                        "\t\tELSE ppn.Price / ppn.DealQty / iv.ProductSize\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.SupplierId = sp.SupplierId\r\n" +
                        "\t,lbd.SupplierSKU = CASE\r\n" +
                        "\t\tWHEN CONVERT(INT, iv.SupplierId) <= 20 THEN RIGHT(sp.SupplierSKU, 6)\r\n" +
                        "\t\tELSE RIGHT(sp.SupplierSKU, 7)\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.PackageSize = sp.PackageSize\r\n" +
                        "\t,lbd.SMI = sp.SMI\r\n" +
                        "\t,lbd.IsDsd = s.IsDsd\r\n" +
                        "\t,lbd.IsDiscontinued = CASE\r\n" +
                        "\t\tWHEN iv.ProductStatus IN ('3','4') THEN 1\r\n" +
                        "\t\tELSE 0\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.SoldAs = psign.SoldAs\r\n" +
                        "\t,lbd.DisplayBrand = case when isnull(psign.DisplayBrand,'') <> '' then psign.DisplayBrand else iv.BrandName end\r\n" +
                        "\t,lbd.DisplayDescription = case when isnull(psign.DisplayDescription,'') <> '' then psign.DisplayDescription else left(iv.BrandItemDescription,50) end\r\n" +
                        "\t,lbd.DisplayComment1 = psign.DisplayComment1\r\n" +
                        "\t,lbd.DisplayComment2 = psign.DisplayComment2\r\n" +
                        "\t,lbd.DisplayComment3 = psign.DisplayComment3\r\n" +
                        "\t,lbd.ItemAttribute1 = psign.ItemAttribute1\r\n" +
                        "\t,lbd.ItemAttribute2 = psign.ItemAttribute2\r\n" +
                        "\t,lbd.ItemAttribute3 = psign.ItemAttribute3\r\n" +
                        "\t,lbd.ItemAttribute4 = psign.ItemAttribute4\r\n" +
                        "\t,lbd.ItemAttribute5 = psign.ItemAttribute5\r\n" +
                        "\t,lbd.ItemAttribute6 = psign.ItemAttribute6\r\n" +
                        "\t,lbd.ItemAttribute7 = psign.ItemAttribute7\r\n" +
                        "\t,lbd.ItemAttribute8 = psign.ItemAttribute8\r\n" +
                        "\t,lbd.ItemAttribute9 = psign.ItemAttribute9\r\n" +
                        "\t,lbd.ItemAttribute10 = psign.ItemAttribute10\r\n" +
                        "\t,lbd.GroupSizeRange = psign.GroupSizeRange\r\n" +
                        "\t,lbd.GroupBrandName = psign.GroupBrandName\r\n" +
                        "\t,lbd.GroupItemDescription = psign.GroupItemDescription\r\n" +
                        "\t,lbd.GroupPrintQty = psign.GroupPrintQty\r\n" +
                        "\t,lbd.LabelSize = CASE\r\n" +
                        "\t\tWHEN ISNULL(ps.LabelSize, '') = '' THEN 'S'\r\n" +
                        "\t\tELSE ps.LabelSize\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.ProductStatus = iv.ProductStatus\r\n" +
                        "\t,lbd.ProductStatusDescription = iv.ProductStatusDescription\r\n" +
                        "\t,lbd.IsWic = iv.WIC\r\n" +
                        "\t,lbd.AisleName = iv.AisleName\r\n" +
                        "\t,lbd.AisleSort = iv.AisleSort\r\n" +
                        "\t,lbd.PositionName = iv.PositionName\r\n" +
                        "\t,lbd.PositionSort = iv.PositionSort\r\n" +
                        "\t,lbd.GroupComment = iv.GroupComment\r\n" +
                        "\t,lbd.ProductSizeAndUOM = CASE\r\n" +
                        "\t\tWHEN CAST(CAST(iv.ProductSize AS INT) AS SMALLMONEY)  = iv.ProductSize THEN\tCONVERT(VARCHAR, CAST(iv.ProductSize AS INT)) + ' ' + iv.ProductUOM\r\n" +
                        "\t\tELSE CONVERT(VARCHAR, CAST(iv.ProductSize AS NUMERIC(9,2))) + ' ' + iv.ProductUOM\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.SalesVelocityIndicator = ISNULL(pss.SalesVelocityIndicator, 'D')\r\n" +
                        "\t,lbd.SupplierName = s.SupplierName\r\n" +
                        "\t,lbd.PositionSeq = iv.PositionSeq\r\n" +
                        "\t,lbd.IsDepositLink = CASE\r\n" +
                        "\t\tWHEN ISNULL(reg.ItemLinkToDeposit, 0) = 1 THEN 1\r\n" +
                        "\t\tELSE 0\r\n" +
                        "\tEND\r\n" +
                        "\t,lbd.SectionId = iv.SectionId\r\n" +
                        "\t,lbd.DepartmentId = iv.DepartmentId\r\n" +
                        "FROM\r\n" +
                        "\tLabelBatchDetail lbd\r\n" +
                        "INNER JOIN item_view iv ON\r\n" +
                        "\tiv.UPC = lbd.Upc\r\n" +
                        "LEFT OUTER JOIN ProductPrice ppn ON\r\n" +
                        "\tppn.UPC = lbd.Upc\t\r\n" +
                        "\tAND ppn.StoreId = @storeId\r\n" +
                        "\tAND ppn.PriceType = 'N'\r\n" +
                        "LEFT OUTER JOIN ProductStore ps ON\r\n" +
                        "\tps.upc = lbd.upc\r\n" +
                        "\tAND ps.StoreId = @storeId\r\n" +
                        "LEFT OUTER JOIN Register4680 reg ON\r\n" +
                        "\treg.upc = lbd.upc\r\n" +
                        "\tAND reg.StoreId = @storeId\r\n" +
                        "LEFT OUTER JOIN MultiStoreSupplier mss ON\r\n" +
                        "\tmss.UPC = lbd.Upc\r\n" +
                        "\tAND mss.StoreId = @storeId\r\n" +
                        "\tAND mss.IsPrimarySupplier = 1\r\n" +
                        "LEFT OUTER JOIN SupplierProduct sp ON\r\n" +
                        "\tsp.UPC = mss.UPC\r\n" +
                        "\tAND sp.SupplierId = mss.SupplierId\r\n" +
                        "LEFT OUTER JOIN Supplier s ON\r\n" +
                        "\ts.SupplierId = sp.SupplierId\r\n" +
                        "LEFT OUTER JOIN ProductSign psign ON\r\n" +
                        "\tpsign.Upc = lbd.Upc\r\n" +
                        "LEFT OUTER JOIN ProductSalesStatistic pss ON\r\n" +
                        "\tpss.upc = iv.upc\r\n" +
                        "\tAND pss.storeid = @storeId\r\n" +
                        "WHERE\r\n" +
                        "\tlbd.LabelBatchId = @labelBatchId\r\n" +
                        "\tand lbd.BatchId = @batchId\r\n" +
                        "\r\n" +
                        "DECLARE @batchDealQty SMALLINT\r\n" +
                        "DECLARE @batchSpecialPrice SMALLMONEY\r\n" +
                        "DECLARE @batchDealPrice SMALLINT\r\n" +
                        "DECLARE @batchFormattedPrice VARCHAR(50)\r\n" +
                        "DECLARE @batchPerUnitPrice SMALLMONEY\r\n" +
                        "DECLARE @startDate DATETIME\r\n" +
                        "DECLARE @endDate DATETIME\r\n" +
                        "\r\n" +
                        "DECLARE curItems CURSOR FOR SELECT upc FROM LabelBatchDetail WHERE LabelBatchId = @labelBatchId and BatchId=@batchId\r\n" +
                        "OPEN curItems\r\n" +
                        "DECLARE @upc CHAR(13)\r\n" +
                        "FETCH NEXT FROM curItems INTO @upc\r\n" +
                        "WHILE @@FETCH_STATUS = 0 BEGIN\r\n" +
                        "\r\n" +
                        "\tDECLARE @tempUpc CHAR(11) \r\n" +
                        "\tSET @tempUpc = RIGHT('00000000000' + @upc, 11)\r\n" +
                        "\r\n" +
                        "\tUPDATE LabeLBatchDetail SET\r\n" +
                        "\t\tFormattedUpc = \r\n" +
                        "\t\t\tSUBSTRING(@tempUpc, 1, 1) + '-' + \r\n" +
                        "\t\t\tSUBSTRING(@tempUpc, 2, 5) + '-' + \r\n" +
                        "\t\t\tSUBSTRING(@tempUpc, 7, 5) \r\n" +
                        "\tWHERE\r\n" +
                        "\t\tLabelBatchId = @labelBatchId\r\n" +
                        "\t\tAND upc = @upc\r\n" +
                        "\r\n" +
                        "\tSET @batchSpecialPrice = NULL\r\n" +
                        "\r\n" +
                        "\tSELECT\r\n" +
                        "\t\t@batchSpecialPrice = pbd.BatchSpecialPrice\r\n" +
                        "\t\t,@batchDealQty = pbd.BatchDealQty\r\n" +
                        "\t\t,@batchDealPrice = pbd.BatchDealPrice\r\n" +
                        "\t\t,@startDate = pbh.StartDate\r\n" +
                        "\t\t,@endDate = pbh.EndDate\r\n" +
                        "\tFROM\r\n" +
                        "\t\tProductBatchDetail pbd\r\n" +
                        "\tINNER JOIN ProductBatchHeader AS pbh ON\r\n" +
                        "\t\tpbh.BatchId = @batchId\r\n" +
                        "\tWHERE\r\n" +
                        "\t\tpbd.BatchId = @batchId\r\n" +
                        "\t\tAND pbd.Upc = @upc\r\n" +
                        "\r\n" +
                        "\tIF @batchSpecialPrice IS NOT NULL AND @batchSpecialPrice <> 0.00 BEGIN\r\n" +
                        "\t\tSELECT @batchFormattedPrice = CASE\r\n" +
                        "\t\t\tWHEN @batchDealQty > 1 THEN CONVERT(VARCHAR, @batchDealQty) + '/' + \r\n" +
                        "\t\t\t\tCASE\r\n" +
                        "\t\t\t\t\tWHEN @batchSpecialPrice < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(@batchSpecialPrice AS SMALLMONEY)), 2) + CHAR(162)\r\n" +
                        "\t\t\t\t\tELSE '$' + CASE\r\n" +
                        "\t\t\t\t\t\t\t\t\tWHEN CAST(CAST(@batchSpecialPrice AS INT) AS SMALLMONEY)  = @batchSpecialPrice THEN CONVERT(VARCHAR, CAST(@batchSpecialPrice AS INT))\r\n" +
                        "\t\t\t\t\t\t\t\t\tELSE CONVERT(VARCHAR, @batchSpecialPrice)\r\n" +
                        "\t\t\t\t\t\t\t\tEND\r\n" +
                        "\t\t\t\tEND\r\n" +
                        "\t\t\tELSE \r\n" +
                        "\t\t\t\tCASE\r\n" +
                        "\t\t\t\t\tWHEN @batchSpecialPrice < 1.00 THEN RIGHT(CONVERT(VARCHAR, CAST(@batchSpecialPrice AS SMALLMONEY)), 2) + CHAR(162)\r\n" +
                        "\t\t\t\t\tELSE '$' + CASE\r\n" +
                        "\t\t\t\t\t\t\t\t\tWHEN CAST(CAST(@batchSpecialPrice AS INT) AS SMALLMONEY)  = @batchSpecialPrice THEN CONVERT(VARCHAR, CAST(@batchSpecialPrice AS INT))\r\n" +
                        "\t\t\t\t\t\t\t\t\tELSE CONVERT(VARCHAR, @batchSpecialPrice)\r\n" +
                        "\t\t\t\t\t\t\t\tEND\r\n" +
                        "\t\t\t\tEND\r\n" +
                        "\t\tEND\r\n" +
                        "\r\n" +
                        "\t\tSELECT @batchPerUnitPrice = CASE\r\n" +
                        "\t\t\tWHEN iv.ProductSize = 0 THEN 0\r\n" +
                        "\t\t\tWHEN @batchDealQty = 0 THEN 0\r\n" +
                        "\t\t\tELSE @batchSpecialPrice / @batchDealQty / iv.ProductSize END\r\n" +
                        "\t\tFROM \r\n" +
                        "\t\t\titem_view iv \r\n" +
                        "\t\tWHERE\r\n" +
                        "\t\t\tiv.upc = @upc\r\n" +
                        "\r\n" +
                        "\t\tUPDATE LabeLBatchDetail SET\r\n" +
                        "\t\t\tNormalPrice = @batchSpecialPrice\r\n" +
                        "\t\t\t,NormalDealQty = @batchDealQty\r\n" +
                        "\t\t\t,NormalFormattedPrice = @batchFormattedPrice\r\n" +
                        "\t\t\t,NormalPerUnitPrice = @batchPerUnitPrice\r\n" +
                        "\t\t\t,BatchDealQty = @batchDealQty\r\n" +
                        "\t\t\t,BatchSpecialPrice = @batchSpecialPrice\r\n" +
                        "\t\t\t,BatchDealPrice = @batchDealPrice\r\n" +
                        "\t\t\t,PromotedStartDate = @startDate\r\n" +
                        "\t\t\t,PromotedEndDate = @endDate\r\n" +
                        "\t\t\t,BatchId = @batchId\r\n" +
                        "\t\tWHERE\r\n" +
                        "\t\t\tLabelBatchId = @labelBatchId\r\n" +
                        "\t\t\tAND upc = @upc\r\n" +
                        "\t\t\t\r\n" +
                        "\t\tUPDATE ProductBatchDetail SET LabelBatchId = @labelBatchId \r\n" +
                        "\t\t\tWHERE BatchId = @batchId AND Upc = @upc\r\n" +
                        "\tEND\r\n" +
                        "\tFETCH NEXT FROM curItems INTO @upc\r\n" +
                        "END\r\n" +
                        "close curItems\r\n" +
                        "deallocate curItems";

                    // now update the label batch with the upc information
                    foreach (var batchId in batchList)
                    {
                        // One progress message per price batch, since each populate run may be
                        // slow.
                        if (prog != null)
                            prog.SetMsg2(string.Format("Populating pricing for batch {0}...", batchId));

                        // After the bulk UPDATE, the script's cursor visits each UPC of this label
                        // batch and price batch. It sets FormattedUpc by left-padding the UPC with
                        // zeros, keeping the rightmost 11 characters and joining them in 1-5-5
                        // groups with hyphens. If ProductBatchDetail has a non-zero special price
                        // for that UPC, the Normal* columns are overwritten with the special
                        // price, deal and dates, and ProductBatchDetail.LabelBatchId is stamped.
                        // @batchSpecialPrice is reset to NULL on each pass so a previous UPC's
                        // special price cannot carry over.
                        using (var cmd = new SqlCommand(populateLabelBatchSql))
                        {
                            cmd.Parameters.Add("@labelBatchId", SqlDbType.Int).Value = lbl.LabelBatchId;
                            cmd.Parameters.Add("@storeId", SqlDbType.SmallInt).Value = storeId;
                            cmd.Parameters.Add("@batchId", SqlDbType.Int).Value = batchId;

                            var query = new ActionQuery(cmd);
                            // The value is in seconds and stays set on the adapter for later
                            // commands in this transaction.
                            adapter.CommandTimeOut = 300; //some time this might take a few minutes
                            adapter.ExecuteActionQuery(query);
                        }
                    }

                    // Committed only after every price batch has been populated; the id is
                    // returned after the commit.
                    adapter.Commit();

                    return lbl.LabelBatchId;
                }

                catch (Exception ex)
                {
                    // Discards the header, details, sequence rows and populated fields together;
                    // throw without an argument keeps the original stack trace.
                    adapter.Rollback();
                    throw;
                }
            }
        }

        public static int CreateLabelBatch(string batchComments, short storeId, ArrayList upcList, IProgressReporter prog)
        {
            return CreateLabelBatch(batchComments, storeId, upcList, null, prog);
        }

        /// <summary>
        /// UPC-list variant: entries are cast to string by the foreach, so a non-string entry
        /// throws and the batch rolls back. Detail rows get no BatchId here; the populate step is a
        /// stored procedure rather than the inline SQL. The discontinued-item handling matches the
        /// item-list overload.
        /// </summary>
        public static int CreateLabelBatch(string batchComments, short storeId, ArrayList upcList, object batchId, IProgressReporter prog)
        {
            LabelBatchHeaderEntity lbl = null;

            using (var adapter = Utils.NewAdapter(ConnectionType.AdminProc, "[NoTrack]"))
            {
                try
                {
                    adapter.StartTransaction(IsolationLevel.ReadCommitted, "create-label-batch");

                    //need to create the label batch first   
                    lbl = new LabelBatchHeaderEntity();

                    lbl.OutputType = "ShelfLabel";
                    lbl.CreateTime = DateTime.Now;
                    lbl.LoginName = UIController.CurrentPrincipal.Identity.Name;

                    lbl.Comments = batchComments;

                    adapter.SaveEntity(lbl, true);

                    int iSeq = 0;

                    var productService = new ProductService();

                    // Same meaning as labelBatchType in the item-list overload: 0 not asked yet, 1
                    // include, 2 exclude.
                    var typeSelected = 0;

                    // insert the detail
                    foreach (string upc in upcList)
                    {
                        if (String.IsNullOrWhiteSpace(upc)) continue;

                        if (prog != null)
                            prog.SetMsg2(upc);

                        if (Settings.Shared.ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems == AllowPrintShelfLabelsDiscontinuedItems.Never)
                        {
                            var product = productService.GetProductByUpc(upc);

                            if (product.IsNew)
                                continue;

                            if (product.ProductStatus == "3")
                                continue;
                        }

                        if (Settings.Shared.ShelfLabels_AllowPrintShelfLabelsDiscontinuedItems == AllowPrintShelfLabelsDiscontinuedItems.OnRequest)
                        {
                            var product = productService.GetProductByUpc(upc);

                            if (product.IsNew)
                                continue;

                            if (product.ProductStatus == "3" && typeSelected == 2)
                            {
                                continue;
                            }

                            // discontinued items not selected before
                            if (product.ProductStatus == "3" && typeSelected == 0)
                            {
                                if (!PromptDiscontinuedItem())
                                {
                                    typeSelected = 2;
                                    continue;
                                }

                                typeSelected = 1;
                            }
                        }

                        // Unlike the item-list overload, BatchId is left unset and price-batch
                        // selection is left to the stored procedure's parameters.
                        var det = new LabelBatchDetailEntity(lbl.LabelBatchId, upc);

                        adapter.SaveEntity(det);

                        using (SqlCommand cmd = new SqlCommand("insert into LabelBatchDetailSeq (LabelBatchId, Upc, Seq) values (@p1, @p2, @p3)"))
                        {
                            cmd.Parameters.Add("@p1", SqlDbType.Int).Value = lbl.LabelBatchId;
                            cmd.Parameters.Add("@p2", SqlDbType.Char).Value = upc;
                            cmd.Parameters.Add("@p3", SqlDbType.Int).Value = ++iSeq;

                            IActionQuery query = new ActionQuery(cmd);
                            adapter.ExecuteActionQuery(query);
                        }
                    }

                    // now update the label batch with the upc information
                    if (prog != null)
                        prog.SetMsg2("Populating pricing...");

                    // Qualifies the procedure with the database named in the default connection
                    // string, e.g. database Shop gives
                    // [Shop].[dbo].[LabelBatch_PopulateByBatchIdStoreId].
                    string dbname = SqlHelper.ParseDatabaseFromConnectString(DataController.DefaultConnection.ConnectString);
                    string cmdtext = string.Format("[{0}].[dbo].[{1}]", dbname, "LabelBatch_PopulateByBatchIdStoreId");

                    // A null batchId omits @batchId; any other value is passed as is, and
                    // SqlParameter takes its type from the runtime value.
                    if (batchId == null)
                    {
                        adapter.CommandTimeOut = 300; //some time this might take a few minutes
                        adapter.CallActionStoredProcedure(cmdtext,
                            new SqlParameter("@labelBatchId", lbl.LabelBatchId),
                            new SqlParameter("@storeId", storeId));
                    }

                    else
                    {
                        adapter.CommandTimeOut = 300; //some time this might take a few minutes
                        adapter.CallActionStoredProcedure(cmdtext,
                            new SqlParameter("@labelBatchId", lbl.LabelBatchId),
                            new SqlParameter("@storeId", storeId),
                            new SqlParameter("@batchId", batchId));
                    }

                    adapter.Commit();

                    return lbl.LabelBatchId;
                }

                catch (Exception ex)
                {
                    adapter.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Builds the batch through the UPC-list overload with no progress reporter, then reloads
        /// it and forces the print order to match upcList. The reorder runs on a second adapter
        /// after that batch has committed and without a transaction, so a failure here leaves the
        /// batch with its populated sort values.
        /// </summary>
        public static int CreateLabelBatchWithForcedSequence(string batchComments, short storeId, ArrayList upcList)
        {
            var id = CreateLabelBatch(batchComments, storeId, upcList, null);

            using (var adapter = Utils.NewAdapter(ConnectionType.AdminProc))
            {
                var lbl = new LabelBatchHeaderEntity(id);

                // Prefetches the detail rows with the header so they can be edited and saved back
                // in one recursive save.
                IPrefetchPath2 path = new PrefetchPath2((int)EntityType.LabelBatchHeaderEntity);
                path.Add(LabelBatchHeaderEntity.PrefetchPathLabelBatchDetail);
                adapter.FetchEntity(lbl, path);

                // Starts at 1. UPCs with no detail row, such as blank or skipped ones, consume no
                // number: [A, X, B] with X skipped gives A=1, B=2.
                int iSeq = 1;

                foreach (string upc in upcList)
                {
                    // Linear scan of the details for each UPC; the break stops at the first
                    // matching row.
                    foreach (LabelBatchDetailEntity lbd in lbl.LabelBatchDetail)
                    {
                        if (lbd.Upc != upc) continue;

                        // Fixed aisle and position values make all rows sort equal on those keys,
                        // leaving PositionSeq to decide the order.
                        lbd.AisleSort = 1;
                        lbd.AisleName = "FileSeq";
                        lbd.PositionSort = 1;
                        lbd.PositionName = "FileSeq";
                        lbd.PositionSeq = iSeq;

                        iSeq++;
                        break;
                    }
                }

                // The final true argument saves the changed related detail rows along with the
                // header; false skips the refetch.
                adapter.SaveEntity(lbl, false, null, true);
            }

            return id;
        }

        /// <summary>
        /// Sign variant fed by a Hashtable: keys are UPCs and values are boxed int price BatchIds
        /// stored on each detail row. Hashtable key order is unspecified, so sequence numbers
        /// follow that enumeration order, not insertion order. There is no discontinued-item filter
        /// here; only products that come back as new entities are skipped.
        /// </summary>
        public static int CreateSignBatch(string batchComments, short storeId, Hashtable items, IProgressReporter prog)
        {
            LabelBatchHeaderEntity lbl = null;

            var productService = new ProductService();

            using (var adapter = Utils.NewAdapter(ConnectionType.AdminProc, "[NoTrack]"))
            {
                try
                {
                    adapter.StartTransaction(IsolationLevel.ReadCommitted, "create-sign-batch");

                    lbl = new LabelBatchHeaderEntity();

                    lbl.OutputType = "Sign";
                    lbl.CreateTime = DateTime.Now;
                    lbl.LoginName = UIController.CurrentPrincipal.Identity.Name;

                    lbl.Comments = batchComments;

                    adapter.SaveEntity(lbl, true);

                    int iSeq = 0;

                    // insert the detail
                    foreach (string upc in items.Keys)
                    {
                        if (String.IsNullOrWhiteSpace(upc)) continue;

                        // The lookup runs before the progress message, so skipped UPCs are never
                        // reported.
                        var product = productService.GetProductByUpc(upc);

                        if (product.IsNew)
                            continue;

                        if (prog != null)
                            prog.SetMsg2(upc);

                        var lbd = new LabelBatchDetailEntity(lbl.LabelBatchId, upc);
                        // Unboxing cast: a value that is not a boxed int throws here, and the
                        // catch rolls back.
                        lbd.BatchId = (int)items[upc];

                        adapter.SaveEntity(lbd);

                        using (SqlCommand cmd = new SqlCommand("insert into LabelBatchDetailSeq (LabelBatchId, Upc, Seq) values (@p1, @p2, @p3)"))
                        {
                            cmd.Parameters.Add("@p1", SqlDbType.Int).Value = lbl.LabelBatchId;
                            cmd.Parameters.Add("@p2", SqlDbType.Char).Value = upc;
                            cmd.Parameters.Add("@p3", SqlDbType.Int).Value = ++iSeq;

                            IActionQuery query = new ActionQuery(cmd);
                            adapter.ExecuteActionQuery(query);
                        }
                    }

                    if (prog != null)
                        prog.SetMsg2("populating pricing...");

                    // now update the label batch with the upc information
                    string dbname = SqlHelper.ParseDatabaseFromConnectString(DataController.DefaultConnection.ConnectString);
                    // Only the label batch and store are passed; the per-row BatchId values set
                    // above are already on the detail rows.
                    string cmdtext = string.Format("[{0}].[dbo].[{1}]", dbname, "SignBatch_PopulateByBatchIdStoreId");

                    adapter.CommandTimeOut = 300; //some time this might take a few minutes
                    adapter.CallActionStoredProcedure(cmdtext,
                        new SqlParameter("@labelBatchId", lbl.LabelBatchId),
                        new SqlParameter("@storeId", storeId));

                    adapter.Commit();

                    return lbl.LabelBatchId;
                }

                catch (Exception ex)
                {
                    adapter.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Sign variant for a single price batch: every detail row gets the same batchId. Of the
        /// Create methods, only this one hides the progress reporter in a finally block, on both
        /// success and failure.
        /// </summary>
        public static int CreateSignBatch(string batchComments, short storeId, ArrayList upcList, int batchId, IProgressReporter prog)
        {
            LabelBatchHeaderEntity lbl = null;

            var productService = new ProductService();

            using (var adapter = Utils.NewAdapter(ConnectionType.AdminProc, "[NoTrack]"))
            {
                try
                {
                    adapter.StartTransaction(IsolationLevel.ReadCommitted, "create-sign-batch");

                    lbl = new LabelBatchHeaderEntity();

                    lbl.OutputType = "Sign";
                    lbl.CreateTime = DateTime.Now;
                    lbl.LoginName = UIController.CurrentPrincipal.Identity.Name;

                    lbl.Comments = batchComments;

                    adapter.SaveEntity(lbl, true);

                    int iSeq = 0;

                    // insert the detail
                    foreach (string upc in upcList)
                    {
                        if (String.IsNullOrWhiteSpace(upc)) continue;

                        var product = productService.GetProductByUpc(upc);

                        if (product.IsNew)
                            continue;

                        if (prog != null)
                            prog.SetMsg2(upc);

                        var lbd = new LabelBatchDetailEntity(lbl.LabelBatchId, upc);
                        // The same batchId goes on every row, unlike the Hashtable overload's
                        // per-UPC values.
                        lbd.BatchId = batchId;

                        adapter.SaveEntity(lbd);

                        using (SqlCommand cmd = new SqlCommand("insert into LabelBatchDetailSeq (LabelBatchId, Upc, Seq) values (@p1, @p2, @p3)"))
                        {
                            cmd.Parameters.Add("@p1", SqlDbType.Int).Value = lbl.LabelBatchId;
                            cmd.Parameters.Add("@p2", SqlDbType.Char).Value = upc;
                            cmd.Parameters.Add("@p3", SqlDbType.Int).Value = ++iSeq;

                            IActionQuery query = new ActionQuery(cmd);
                            adapter.ExecuteActionQuery(query);
                        }
                    }

                    if (prog != null)
                        prog.SetMsg2("populating pricing");

                    // now update the label batch with the upc information
                    string dbname = SqlHelper.ParseDatabaseFromConnectString(DataController.DefaultConnection.ConnectString);
                    string cmdtext = string.Format("[{0}].[dbo].[{1}]", dbname, "SignBatch_PopulateByBatchIdStoreId");

                    adapter.CommandTimeOut = 300; //some time this might take a few minutes
                    adapter.CallActionStoredProcedure(cmdtext,
                        new SqlParameter("@labelBatchId", lbl.LabelBatchId),
                        new SqlParameter("@storeId", storeId));

                    adapter.Commit();

                    return lbl.LabelBatchId;
                }

                catch (Exception ex)
                {
                    adapter.Rollback();
                    throw;
                }
                finally
                {
                    // Runs after the return or the rethrow, so the progress display is hidden in
                    // both cases.
                    if (prog != null)
                        prog.HideProgress();
                }
            }
        }

        /// <summary>
        /// Deletes a batch on an adapter the caller owns and disposes. Details are removed first
        /// with one set-based delete, then the header, so no detail row is left pointing at a
        /// removed header. There is no try block, so after an exception the open transaction is
        /// left to the caller's handling of the adapter.
        /// </summary>
        public static void DeleteLabelOrSignBatch(int batchId, DataAccessAdapter adapter)
        {
            adapter.StartTransaction(IsolationLevel.ReadCommitted, "del-label-batch");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression expr = new PredicateExpression();
            expr.Add(LabelBatchDetailFields.LabelBatchId == batchId);
            bucket.PredicateExpression.Add(expr);
            // DeleteEntitiesDirectly issues one DELETE filtered by LabelBatchId without loading
            // the rows.
            adapter.DeleteEntitiesDirectly(typeof(LabelBatchDetailEntity), bucket);

            var batch = new LabelBatchHeaderEntity(batchId);
            // A header built from the id alone is enough for the delete, which goes by primary
            // key.
            adapter.DeleteEntity(batch);

            adapter.Commit();
        }

        /// <summary>
        /// Shows a modal yes/no question owned by the active form and returns false only for No;
        /// any other result counts as include.
        /// </summary>
        public static bool PromptDiscontinuedItem()
        {
            var rs = Messenger.AskYesNo("Include all discontinued items in the label batch?", Form.ActiveForm);

            if (rs == DialogResult.No)
                return false;

            return true;
        }
    }
}
