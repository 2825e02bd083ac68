/*
 * Groups incoming price-change records by action and date range, then turns a group into a price
 * batch header with detail rows, or edits or removes detail rows of an existing batch. The
 * constructor fills four dictionaries keyed by description prefix plus start date and optional end
 * date. ProcessBlockAdds, ProcessBlockAddChanges and ProcessBlockDeletes each take one key and its
 * record list. Each of them derives the header description from the list's first record and looks
 * the batch up by that description through the shared Adapter. Each works inside a RepeatableRead
 * transaction, raises BlockProgress once per record and returns a PriceBatchBlockResult holding
 * counts, summary lines and warnings.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using WELVANIX.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz;

namespace CydeRex.ImportLib
{
  public class PriceBatchBlockProcessor
  {
    /// <summary>
    /// Supplies the description prefix, store ids, batch type id, read-only flag and active-only
    /// filter that every process method reads.
    /// </summary>
    public PriceBatchOptions Options { get; set; }
    /// <summary>
    /// All fetches, saves, deletes and transactions go through this adapter; each process method
    /// starts its own transaction on it and ends it with Commit or Rollback.
    /// </summary>
    public DataAccessAdapter Adapter { get; set; }
    public SqlConnection Cn { get; set; }

    /// <summary>
    /// Records whose Action is Add, grouped under the key built in the constructor; each list keeps
    /// the input order of its records.
    /// </summary>
    public Dictionary<string, List<PriceBatchBlock>> BlockAdds;
    /// <summary>
    /// The AddChange, Change and Delete dictionaries use the same key format and the same
    /// input-order lists as BlockAdds.
    /// </summary>
    public Dictionary<string, List<PriceBatchBlock>> BlockAddChanges;
    public Dictionary<string, List<PriceBatchBlock>> BlockChanges;
    public Dictionary<string, List<PriceBatchBlock>> BlockDeletes;

    private const string AUDIT_SOURCE = "Import";

    /// <summary>
    /// Raised once per record inside each process method, and once more at the start of
    /// ProcessBlockAdds with the block's key and record count.
    /// </summary>
    public event EventHandler<ImportProgressEventArgs> BlockProgress;

    /// <summary>
    /// Virtual, so a subclass can intercept progress; with no subscribers the null check makes
    /// raising a no-op.
    /// </summary>
    public virtual void OnBlockProgress(ImportProgressEventArgs ea)
    { if (BlockProgress != null) BlockProgress(this, ea); }

    /// <summary>
    /// priceChanges must not be null, because the foreach would throw. A record whose Action
    /// matches none of the four cases below is placed in no dictionary.
    /// </summary>
    public PriceBatchBlockProcessor(PriceBatchOptions options, DataAccessAdapter adapter, SqlConnection cn, List<PriceBatchBlock> priceChanges)
    {
      this.Adapter = adapter;
      this.Cn = cn;
      this.Options = options;
      this.BlockAdds = new Dictionary<string, List<PriceBatchBlock>>();
      this.BlockAddChanges = new Dictionary<string, List<PriceBatchBlock>>();
      this.BlockDeletes = new Dictionary<string, List<PriceBatchBlock>>();
      this.BlockChanges = new Dictionary<string, List<PriceBatchBlock>>();

      #region Segregate blocks via a key
      foreach (var priceBlock in priceChanges)
      {
        string key = "";
        // Both DateTime.MinValue and 1900-01-01 count as "no end date", so such records share a
        // key with only the start date. For example, prefix P with start date S gives "P_S", while
        // an end date E gives "P_S_E", with dates in MM/dd/yyyy form. The '/' in a custom .NET
        // date format is the culture's date separator, so the key text depends on the current
        // culture.
        if (priceBlock.EndDate == DateTime.MinValue || priceBlock.EndDate == new DateTime(1900, 1, 1))
          key = String.Format("{0}_{1:MM/dd/yyyy}", Options.DescriptionPrefix, priceBlock.StartDate);
        else
          key = String.Format("{0}_{1:MM/dd/yyyy}_{2:MM/dd/yyyy}", Options.DescriptionPrefix, priceBlock.StartDate, priceBlock.EndDate);

        // A record goes into exactly one dictionary, chosen by its action.
        switch (priceBlock.Action)
        {
          case ActionCode.Add:
            // The first record for a key creates the list; later records with the same key are
            // appended, so one key yields one list per action.
            if (BlockAdds.ContainsKey(key))
              BlockAdds[key].Add(priceBlock);
            else
              BlockAdds.Add(key, new List<PriceBatchBlock>() {priceBlock});
            break;

          case ActionCode.AddChange:
            if (BlockAddChanges.ContainsKey(key))
              BlockAddChanges[key].Add(priceBlock);
            else
              BlockAddChanges.Add(key, new List<PriceBatchBlock>() {priceBlock});
            break;

          case ActionCode.Change:
            if (BlockChanges.ContainsKey(key))
              BlockChanges[key].Add(priceBlock);
            else
              BlockChanges.Add(key, new List<PriceBatchBlock>() {priceBlock});
            break;

          case ActionCode.Delete:
            if (BlockDeletes.ContainsKey(key))
              BlockDeletes[key].Add(priceBlock);
            else
              BlockDeletes.Add(key, new List<PriceBatchBlock>() {priceBlock});
            break;
        }
      }
      #endregion
    }

    /// <summary>
    /// Validates the batch type and that no header already carries this description, then inserts
    /// one new header with its store links and detail rows in a single recursive save. Records for
    /// missing or inactive products, and repeated UPCs, are skipped with warnings. If validation
    /// fails, nothing is written and every record is counted as skipped.
    /// </summary>
    public PriceBatchBlockResult ProcessBlockAdds(string key, List<PriceBatchBlock> list)
    {
      PriceBatchBlockResult result = new PriceBatchBlockResult();

      // Reports the block size before validation; a null list reports a count of 0 instead of
      // throwing.
      OnBlockProgress(new ImportProgressEventArgs() {Message = String.Format("Price Batch Additions Key={0} Count={1:n0}", key, (list == null) ? 0 : list.Count), Task = ImportEventTask.PriceChangeProcess});

      // Null or empty input produces a single file-only warning and an empty result, and no
      // database work happens.
      if (list == null || (list.Count <= 0))
      {
        result.Warnings.Add(new ImportWarningEventArgs() {Task = ImportEventTask.PriceChangeProcess, Type = ImportWarningEventType.Misc, Message = String.Format("Empty Block List Key={0}", key), SendToFileOnly = true});
        return result;
      }

      // break out header and check validity
      string batchDescription = list[0].HeaderDescription;
      // Header values come from the first record only. The constructor key groups records by
      // prefix and dates, not by HeaderDescription, so a later record with a different description
      // still lands in this header.
      DateTime startDate = list[0].StartDate;
      DateTime endDate = DateTime.MinValue;
      // Only an end date after 1900-01-01 counts as set; MinValue stays the marker for "no end
      // date" that the header code and the description helper test for.
      if (list[0].EndDate > new DateTime(1900, 1, 1))
        endDate = list[0].EndDate;
      // A blank description falls back to one built from the prefix and dates. A supplied one over
      // 255 characters is cut, so a 300-character text keeps its first 255.
      if (String.IsNullOrWhiteSpace(batchDescription))
        batchDescription = GetBatchHeaderDescriptionFromKey(Options.DescriptionPrefix, startDate, endDate);
      else
      {
        // Description for a price batch header should be up to 255 chars.
        if (batchDescription.Length > 255)
          batchDescription = batchDescription.Substring(0, 255);
      }

      bool invalidBatch = false;
      string invalidReason = string.Empty;
      ImportWarningEventType warningType = ImportWarningEventType.Misc;

      // Check valid product batch type
      ProductBatchTypeEntity be = new ProductBatchTypeEntity(Options.ProductBatchTypeId);
      // FetchEntity returns false when no batch type row has this id, which makes the whole block
      // invalid before any write.
      if (!Adapter.FetchEntity(be))
      {
        invalidBatch = true;
        invalidReason = String.Format("Invalid ProductBatchTypeId: {0}", Options.ProductBatchTypeId);
        warningType = ImportWarningEventType.ValidationError;
      }

      // Check if batch already exists
      if (!invalidBatch)
      {
        EntityCollection<ProductBatchHeaderEntity> productBatchHeaderCollection = new EntityCollection<ProductBatchHeaderEntity>();
        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(ProductBatchHeaderFields.Description == batchDescription);
        // Fetches at most one header whose description equals the computed one. Any match rejects
        // the block as AlreadyExists, so re-importing the same block does not create a second
        // batch.
        Adapter.FetchEntityCollection(productBatchHeaderCollection, bucket, 1, null, null);
        if (productBatchHeaderCollection.Count > 0)
        {
          invalidBatch = true;
          invalidReason = String.Format("Batch description: '{0}' already in use", batchDescription);
          warningType = ImportWarningEventType.AlreadyExists;
        }
      }

      // An invalid block returns before any transaction starts; ItemsSkipped ends equal to the
      // list size.
      if (invalidBatch)
      {
        result.Warnings.Add(new ImportWarningEventArgs() {Task = ImportEventTask.PriceChangeProcess, Type = warningType, Message = String.Format("{0}; unable to save batch header/detail.", invalidReason)});
        // Adding detailed warnings to file
        foreach (PriceBatchBlock priceBlock in list)
        {
          // The per-record warning writes the raw UPC, price, multiple and both dates in
          // comma-separated form with the reason, for the file output only.
          result.Warnings.Add(new ImportWarningEventArgs()
          {
            Message = String.Format("{0},{1},{2},{3:MM/dd/yyyy},{4:MM/dd/yyyy},ADD,{5}; unable to save batch detail.",
              priceBlock.Upc, priceBlock.PriceAmt, priceBlock.PriceMult, priceBlock.StartDate, priceBlock.EndDate, invalidReason),
            Task = ImportEventTask.PriceChangeProcess,
            Type = warningType,
            Upc = priceBlock.Upc,
            SendToFileOnly = true
          });
          result.ItemsSkipped++;
        }
        return result;
      }

      try
      {
        // The header insert, store links and all detail rows are committed together or rolled back
        // together.
        Adapter.StartTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessPriceChangeBlock");

        #region header
        ProductBatchHeaderEntity header = new ProductBatchHeaderEntity();
        header.StoreId = Options.StoreId;
        header.ProductBatchTypeId = Options.ProductBatchTypeId;
        header.StartDate = startDate;
        // With no end date, the field is set to null explicitly instead of being left unset.
        if (endDate == DateTime.MinValue)
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.EndDate, null);
        else
          header.EndDate = endDate;
        header.Description = batchDescription;
        // These fields are given null explicitly so the insert writes NULL to them rather than
        // leaving them unset.
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.PriceCreateId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdDescription, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.PageDescription, null);
        header.IsReadOnly = Options.IsReadOnly;
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ReleasedId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ReleasedTime, null);
        // Creation time uses local server time.
        header.CreateTime = DateTime.Now;
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.CreateId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ModifyTime, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ModifyId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.IsCheetoAd, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdTemplateId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdSourceId, null);
        header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.BudgetPricingStrategy, null);
        // Empty AssignedStores links the batch to Options.StoreId alone; otherwise each listed
        // store gets a link row.
        if (String.IsNullOrEmpty(Options.AssignedStores))
        {
          // No stores specified in file, associate batch with store specified in import options
          ProductBatchStoreEntity pbsEntity = header.ProductBatchStore.AddNew();
          pbsEntity.StoreId = Options.StoreId;
          header.ProductBatchStore.Add(pbsEntity);
        }
        else
        {
          // one or more stores specified in file; associate batch with the those stores
          string[] stores = Options.AssignedStores.Split(",".ToCharArray());
          foreach (string store in stores)
          {
            short storeId = 0;
            if (Int16.TryParse(store, out storeId))
            {
              if (storeId > 0)
              {
                ProductBatchStoreEntity pbsEntity = header.ProductBatchStore.AddNew();
                pbsEntity.StoreId = storeId;
                header.ProductBatchStore.Add(pbsEntity);
              }
            }
          }
        }
        #endregion

        #region detail
        int itemCount = 0;
        foreach (PriceBatchBlock priceBlock in list)
        {
          itemCount++;
          OnBlockProgress(new ImportProgressEventArgs() { Task = ImportEventTask.PriceChangeProcess, Message = String.Format("Price Change Block {0:n0}", itemCount) });
          // The expanded UPC, not the raw one, is used for the product lookup, the detail row and
          // the warnings.
          string upc = WELVANIX.Common.StringUtils.ExpandUpc(priceBlock.Upc);

          #region Validate UPC
          // Products are fetched by UPC; an unknown UPC is reported as NOF and skipped.
          ProductEntity pe = new ProductEntity(upc);
          if (!Adapter.FetchEntity(pe))
          {
            result.Warnings.Add(new ImportWarningEventArgs()
            {
              Message = String.Format("Item '{0}' is NOF", upc),
              Type = ImportWarningEventType.NOF,
              Task = ImportEventTask.PriceChangeProcess,
              Upc = upc
            });
            result.ItemsSkipped++;
            continue;
          }
          else
          {
            // Add check for item status - Active
            if (Options.BatchOnlyActiveStatusItems && pe.ProductStatus != "1")
            {
              result.Warnings.Add(new ImportWarningEventArgs()
              {
                Message = String.Format("Item '{0}' is not active", upc),
                Type = ImportWarningEventType.NOF,
                Task = ImportEventTask.PriceChangeProcess,
                Upc = upc
              });
              result.ItemsSkipped++;
              continue;
            }
          }
          #endregion

          #region Add Item to batch
          // AddNew appends the row to the header's detail collection, so the recursive save below
          // inserts it with the header.
          ProductBatchDetailEntity detailEntity = header.ProductBatchDetail.AddNew();
          detailEntity.Upc = upc;
          // A price multiple of 1 gives method "A"; any other multiple gives "B". For example, a
          // multiple of 3 at price 5.00 stores method B, deal quantity 3 and special price 5.00.
          if (priceBlock.PriceMult == 1)
            detailEntity.BatchPriceMethod = "A";
          else
            detailEntity.BatchPriceMethod = "B";
          detailEntity.BatchDealQty = priceBlock.PriceMult;
          detailEntity.BatchSpecialPrice = priceBlock.PriceAmt;
          detailEntity.BatchDealPrice = 0.00M;
          detailEntity.BatchMultiPriceGroup = 0;
          detailEntity.Advertised = false;
          detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactor, null);
          detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorType, null);
          detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorAmount, null);
          detailEntity.HasStarted = false;
          detailEntity.HasEnded = false;
          detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.PriceSetNumber, null);

          // remove item if already in batch
          var matches = header.ProductBatchDetail.FindMatches(new PredicateExpression(ProductBatchDetailFields.Upc == detailEntity.Upc));
          if ((matches.Count > 0) && (matches[0] != (header.ProductBatchDetail.Count - 1)))
          {
            result.Warnings.Add(new ImportWarningEventArgs()
            {
              Task = ImportEventTask.PriceChangeProcess,
              Type = ImportWarningEventType.AlreadyInBatch,
              Upc = upc,
              Message = String.Format("Item '{0}' is already in batch {1}", upc, header.Description)
            });
            // Removes the last match, which is the row just added, and counts it as skipped.
            header.ProductBatchDetail.RemoveAt(matches[matches.Count - 1]);
            result.ItemsSkipped++;
          }
          #endregion
        }
        // A block whose items were all skipped creates no header, even though validation passed.
        if (header.ProductBatchDetail.Count > 0)
        {
          // Saving with refetch and recursion writes the header, its store links and its details,
          // and reloads the header so BatchId is filled for the summary line.
          Adapter.SaveEntity(header, true, true);
          result.HeaderInserted = true;
          result.ItemsAdded += header.ProductBatchDetail.Count;
          result.Summary.Add(string.Format("Price Batch Created: 'BatchId:{0:g0} Description:{1}'", header.BatchId, header.Description));
        }
        #endregion

        // Reached only when nothing above threw; any failure falls into the catch and undoes the
        // whole block.
        Adapter.Commit();
      }
      catch (Exception ex)
      {
        // Rolls back the header and all details of this block; the error becomes one warning and
        // no header is reported.
        Adapter.Rollback();
        result.Warnings.Add(new ImportWarningEventArgs() {Type = ImportWarningEventType.Misc, Message = String.Format("Price Batch '{2}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescription), Task = ImportEventTask.PriceChangeProcess});
        result.HeaderInserted = false;
      }

      return result;
    }

    /// <summary>
    /// Adds records to the batch whose description matches, creating that batch when it does not
    /// exist. Records whose UPC is already in an existing batch get their price updated in place.
    /// Product checks match ProcessBlockAdds.
    /// </summary>
    public PriceBatchBlockResult ProcessBlockAddChanges(string key, List<PriceBatchBlock> list)
    {
      PriceBatchBlockResult result = new PriceBatchBlockResult();

      // Unlike ProcessBlockAdds, the empty-list warning here is not marked file-only and no
      // progress event is raised first.
      if (list == null || (list.Count <= 0))
      {
        result.Warnings.Add(new ImportWarningEventArgs() {Task = ImportEventTask.PriceChangeProcess, Type = ImportWarningEventType.Misc, Message = String.Format("Empty Block List Key={0}", key)});
        return result;
      }

      // break out header and check validity
      string batchDescription = list[0].HeaderDescription;
      DateTime startDate = list[0].StartDate;
      DateTime endDate = DateTime.MinValue;
      if (list[0].EndDate > new DateTime(1900, 1, 1))
        endDate = list[0].EndDate;
      if (String.IsNullOrWhiteSpace(batchDescription))
        batchDescription = GetBatchHeaderDescriptionFromKey(Options.DescriptionPrefix, startDate, endDate);
      else
      {
        // Description for a price batch header should be up to 255 chars.
        if (batchDescription.Length > 255)
          batchDescription = batchDescription.Substring(0, 255);
      }

      bool invalidBatch = false;
      string invalidReason = string.Empty;
      ImportWarningEventType warningType = ImportWarningEventType.Misc;

      // Check valid product batch type
      ProductBatchTypeEntity be = new ProductBatchTypeEntity(Options.ProductBatchTypeId);
      if (!Adapter.FetchEntity(be))
      {
        invalidBatch = true;
        invalidReason = String.Format("Invalid ProductBatchTypeId: {0}", Options.ProductBatchTypeId);
        warningType = ImportWarningEventType.ValidationError;
      }

      // Only the batch type is validated here; an existing description is not rejected, because it
      // selects the batch to update.
      if (invalidBatch)
      {
        result.Warnings.Add(new ImportWarningEventArgs() {Task = ImportEventTask.PriceChangeProcess, Type = warningType, Message = String.Format("{0}; unable to save batch header/detail.", invalidReason)});
        // Adding detailed warnings to file
        foreach (PriceBatchBlock priceBlock in list)
        {
          result.Warnings.Add(new ImportWarningEventArgs()
          {
            Message = String.Format("{0},{1},{2},{3:MM/dd/yyyy},{4:MM/dd/yyyy},ADD,{5}; unable to save batch detail.",
              priceBlock.Upc, priceBlock.PriceAmt, priceBlock.PriceMult, priceBlock.StartDate, priceBlock.EndDate, invalidReason),
            Task = ImportEventTask.PriceChangeProcess,
            Type = warningType,
            Upc = priceBlock.Upc
          });
          result.ItemsSkipped++;
        }
        return result;
      }

      try
      {
        // Here the header lookup runs inside the transaction, so under RepeatableRead the rows it
        // read stay locked until Commit or Rollback.
        Adapter.StartTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessPriceChangeBlock");
        bool addBatchExists = false;
        ProductBatchHeaderEntity header;
        EntityCollection<ProductBatchHeaderEntity> productBatchHeaderCollection = new EntityCollection<ProductBatchHeaderEntity>();
        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(ProductBatchHeaderFields.Description == batchDescription);
        Adapter.FetchEntityCollection(productBatchHeaderCollection, bucket, 1, null, null);
        // With the fetch limited to one row, Count is 0 or 1; with no sort, the database decides
        // which header is used if several share the description.
        if (productBatchHeaderCollection.Count == 1)
        {
          header = productBatchHeaderCollection[0];
          addBatchExists = true;
        }
        else
        {
          #region header for first record
          header = new ProductBatchHeaderEntity();
          header.StoreId = Options.StoreId;
          header.ProductBatchTypeId = Options.ProductBatchTypeId;
          header.StartDate = startDate;
          if (endDate == DateTime.MinValue)
            header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.EndDate, null);
          else
            header.EndDate = endDate;
          header.Description = batchDescription;
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.PriceCreateId, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdDescription, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.PageDescription, null);
          header.IsReadOnly = Options.IsReadOnly;
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ReleasedId, null);
          // A header created here gets the current local time as ReleasedTime, while
          // ProcessBlockAdds leaves it null.
          header.ReleasedTime = DateTime.Now;
          header.CreateTime = DateTime.Now;
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.CreateId, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ModifyTime, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.ModifyId, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.IsCheetoAd, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdTemplateId, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.AdSourceId, null);
          header.SetNewFieldValue((int) ProductBatchHeaderFieldIndex.BudgetPricingStrategy, null);
          #endregion
        }

        // Store links are added only for a newly created header; an existing batch keeps the store
        // rows it has.
        if (!addBatchExists)
        {
          if (String.IsNullOrEmpty(Options.AssignedStores))
          {
            // No stores specified in file, associate batch with store specified in import options
            ProductBatchStoreEntity pbsEntity = header.ProductBatchStore.AddNew();
            pbsEntity.StoreId = Options.StoreId;
            header.ProductBatchStore.Add(pbsEntity);
          }
          else
          {
            // one or more stores specified in file; associate batch with the those stores
            string[] stores = Options.AssignedStores.Split(",".ToCharArray());
            foreach (string store in stores)
            {
              short storeId = 0;
              if (Int16.TryParse(store, out storeId))
              {
                if (storeId > 0)
                {
                  ProductBatchStoreEntity pbsEntity = header.ProductBatchStore.AddNew();
                  pbsEntity.StoreId = storeId;
                  header.ProductBatchStore.Add(pbsEntity);
                }
              }
            }
          }
        }

        int itemCount = 0;
        bool headerChanged = false;
        foreach (PriceBatchBlock priceBlock in list)
        {
          itemCount++;
          OnBlockProgress(new ImportProgressEventArgs() {Task = ImportEventTask.PriceChangeProcess, Message = String.Format("Price Change Block {0:n0}", itemCount)});
          string upc = WELVANIX.Common.StringUtils.ExpandUpc(priceBlock.Upc);

          #region Validate UPC
          ProductEntity pe = new ProductEntity(upc);
          if (!Adapter.FetchEntity(pe))
          {
            result.Warnings.Add(new ImportWarningEventArgs()
            {
              Message = String.Format("Item '{0}' is NOF", upc),
              Type = ImportWarningEventType.NOF,
              Task = ImportEventTask.PriceChangeProcess,
              Upc = upc
            });
            result.ItemsSkipped++;
            continue;
          }
          else
          {
            // Add check for item status - Active
            if (Options.BatchOnlyActiveStatusItems && pe.ProductStatus!="1")
            {
              result.Warnings.Add(new ImportWarningEventArgs()
              {
                Message = String.Format("Item '{0}' is not active", upc),
                Type = ImportWarningEventType.NOF,
                Task = ImportEventTask.PriceChangeProcess,
                Upc = upc
              });
              result.ItemsSkipped++;
              continue;
            }
          }
          #endregion

          #region Add or Change Item
          ProductBatchDetailEntity detailEntity = null;
          // For a new header every valid record becomes a detail row, as in ProcessBlockAdds.
          if (!addBatchExists)
          {
            detailEntity = header.ProductBatchDetail.AddNew();
            detailEntity.Upc = upc;
            if (priceBlock.PriceMult == 1)
              detailEntity.BatchPriceMethod = "A";
            else
              detailEntity.BatchPriceMethod = "B";
            detailEntity.BatchDealQty = priceBlock.PriceMult;
            detailEntity.BatchSpecialPrice = priceBlock.PriceAmt;
            detailEntity.BatchDealPrice = 0.00M;
            detailEntity.BatchMultiPriceGroup = 0;
            detailEntity.Advertised = false;
            detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactor, null);
            detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorType, null);
            detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorAmount, null);
            detailEntity.HasStarted = false;
            detailEntity.HasEnded = false;
            detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.PriceSetNumber, null);

            // remove item if already in batch
            var matches = header.ProductBatchDetail.FindMatches(new PredicateExpression(ProductBatchDetailFields.Upc == detailEntity.Upc));
            // Here the duplicate check removes matches[0], the earlier row, so the last record for
            // a UPC wins. No warning is raised and nothing is counted as skipped.
            if ((matches.Count > 0) && (matches[0] != (header.ProductBatchDetail.Count - 1)))
              header.ProductBatchDetail.RemoveAt(matches[0]);
            headerChanged = true;
          }
          else
          {
            #region Validate upc exists in batch and add or change accordingly
            // Details are looked up by UPC and the existing batch's BatchId, so only rows already
            // saved in that batch count as present.
            detailEntity = new ProductBatchDetailEntity(upc, header.BatchId);
            bool exists = Adapter.FetchEntity(detailEntity);
            if (!exists)
            {
              // A UPC not yet in the batch is appended to the header's collection and inserted by
              // the header save after the loop.
              detailEntity = header.ProductBatchDetail.AddNew();
              detailEntity.Upc = upc;
              if (priceBlock.PriceMult == 1)
                detailEntity.BatchPriceMethod = "A";
              else
                detailEntity.BatchPriceMethod = "B";
              detailEntity.BatchDealQty = priceBlock.PriceMult;
              detailEntity.BatchSpecialPrice = priceBlock.PriceAmt;
              detailEntity.BatchDealPrice = 0.00M;
              detailEntity.BatchMultiPriceGroup = 0;
              detailEntity.Advertised = false;
              detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactor, null);
              detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorType, null);
              detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorAmount, null);
              detailEntity.HasStarted = false;
              detailEntity.HasEnded = false;
              detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.PriceSetNumber, null);

              // remove item if already in batch
              var matches = header.ProductBatchDetail.FindMatches(new PredicateExpression(ProductBatchDetailFields.Upc == detailEntity.Upc));
              // The duplicate check sees only rows appended during this call, not rows fetched
              // from the database.
              if ((matches.Count > 0) && (matches[0] != (header.ProductBatchDetail.Count - 1)))
                header.ProductBatchDetail.RemoveAt(matches[0]);
              headerChanged = true;
            }
            else
            {
              // change item in batch
              if (priceBlock.PriceMult == 1)
                detailEntity.BatchPriceMethod = "A";
              else
                detailEntity.BatchPriceMethod = "B";
              detailEntity.BatchDealQty = priceBlock.PriceMult;
              detailEntity.BatchSpecialPrice = priceBlock.PriceAmt;
              detailEntity.SetNewFieldValue((int) ProductBatchDetailFieldIndex.BatchFactorType, null);

              detailEntity.HasStarted = false;
              detailEntity.HasEnded = false;
              // A changed row is saved immediately within the open transaction. It does not join
              // the header's collection, so it is not counted in ItemsAdded below.
              Adapter.SaveEntity(detailEntity);
              headerChanged = true;
            }
            #endregion
          }
          #endregion
        }
        // ItemsAdded counts only rows appended in memory. A block that only changed existing rows
        // skips the header save and adds no summary line.
        if (header.ProductBatchDetail.Count > 0)
        {
          // For an existing header, the recursive save writes the newly appended details together
          // with the header.
          Adapter.SaveEntity(header, true, true);
          result.HeaderInserted = true;
          result.ItemsAdded += header.ProductBatchDetail.Count;
          result.Summary.Add(string.Format("Price Batch Created: 'BatchId:{0:g0} Description:{1}'", header.BatchId, header.Description));
          headerChanged = true;
        }
        Adapter.Commit();
      }
      catch (Exception ex)
      {
        Adapter.Rollback();
        result.Warnings.Add(new ImportWarningEventArgs() {Type = ImportWarningEventType.Misc, Message = String.Format("Price Batch '{2}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescription), Task = ImportEventTask.PriceChangeProcess});
        result.HeaderInserted = false;
      }

      return result;
    }

    /// <summary>
    /// Removes detail rows for the listed UPCs from the batch found by description. A missing batch
    /// skips every record with a warning; a UPC absent from the batch is skipped on its own. The
    /// header row itself is never deleted here.
    /// </summary>
    public PriceBatchBlockResult ProcessBlockDeletes(string key, List<PriceBatchBlock> list)
    {
      PriceBatchBlockResult result = new PriceBatchBlockResult();

      if (list == null || (list.Count <= 0))
      {
        result.Warnings.Add(new ImportWarningEventArgs() {Task = ImportEventTask.PriceChangeProcess, Type = ImportWarningEventType.Misc, Message = String.Format("Empty Block List Key={0}", key)});
        return result;
      }

      // break out header and check validity
      string batchDescription = list[0].HeaderDescription;
      DateTime startDate = list[0].StartDate;
      DateTime endDate = DateTime.MinValue;
      if (list[0].EndDate > new DateTime(1900, 1, 1))
        endDate = list[0].EndDate;
      if (String.IsNullOrWhiteSpace(batchDescription))
        batchDescription = GetBatchHeaderDescriptionFromKey(Options.DescriptionPrefix, startDate, endDate);
      else
      {
        // Description for a price batch header should be up to 255 chars.
        if (batchDescription.Length > 255)
          batchDescription = batchDescription.Substring(0, 255);
      }

      // The header lookup runs before any transaction is started.
      try
      {
        ProductBatchHeaderEntity header;
        EntityCollection<ProductBatchHeaderEntity> productBatchHeaderCollection = new EntityCollection<ProductBatchHeaderEntity>();
        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(ProductBatchHeaderFields.Description == batchDescription);
        Adapter.FetchEntityCollection(productBatchHeaderCollection, bucket, 1, null, null);
        // The fetch returns at most one row, so any other count means no batch has this
        // description.
        if (productBatchHeaderCollection.Count == 1)
          header = productBatchHeaderCollection[0];
        else
        {
          // One summary warning is shown, then one file-only warning per record; the end date
          // prints as "null" when it was not set.
          result.Warnings.Add(new ImportWarningEventArgs()
          {
            Task = ImportEventTask.PriceChangeProcess,
            Type = ImportWarningEventType.PriceChangeNotFound,
            Message = String.Format("Price batch not found: {0}[StartDt: {1:MM/dd/yyyy}, EndDt: {2}]", batchDescription, startDate, (endDate == DateTime.MinValue) ? "null" : String.Format("{0:MM/dd/yyyy}", endDate))
          });
          foreach (PriceBatchBlock priceBlock in list)
          {
            result.Warnings.Add(new ImportWarningEventArgs()
            {
              Task = ImportEventTask.PriceChangeProcess,
              Type = ImportWarningEventType.PriceChangeNotFound,
              Message = String.Format("Price batch not found: {0}[StartDt: {1:MM/dd/yyyy}, EndDt: {2}, Upc: {3}]", batchDescription, startDate,
                (endDate == DateTime.MinValue) ? "null" : String.Format("{0:MM/dd/yyyy}", endDate), priceBlock.Upc),
              Upc = priceBlock.Upc,
              SendToFileOnly = true
            });
            result.ItemsSkipped++;
          }
          return result;
        }

        // The transaction covers only the per-item deletes, so they are committed together or
        // rolled back together.
        Adapter.StartTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessPriceChangeBlock");
        int itemCount = 0;
        foreach (PriceBatchBlock priceBlock in list)
        {
          itemCount++;
          OnBlockProgress(new ImportProgressEventArgs() {Task = ImportEventTask.PriceChangeProcess, Message = String.Format("Price Change Block {0:n0}", itemCount)});
          string upc = WELVANIX.Common.StringUtils.ExpandUpc(priceBlock.Upc);

          // Each item is first fetched by UPC and BatchId, so a delete runs only for rows that
          // exist, and ItemDeleted counts real removals.
          ProductBatchDetailEntity detailEntity = new ProductBatchDetailEntity(upc, header.BatchId);
          if (Adapter.FetchEntity(detailEntity))
          {
            IRelationPredicateBucket detailDelete = new RelationPredicateBucket();
            detailDelete.PredicateExpression.Add(new PredicateExpression(ProductBatchDetailFields.Upc == upc));
            detailDelete.PredicateExpression.Add(new PredicateExpression(ProductBatchDetailFields.BatchId == header.BatchId));
            // Deletes with a direct filter on UPC and BatchId instead of deleting the fetched
            // entity.
            Adapter.DeleteEntitiesDirectly(typeof(ProductBatchDetailEntity), detailDelete);
            result.ItemDeleted++;
          }
          else
          {
            result.Warnings.Add(new ImportWarningEventArgs()
            {
              Task = ImportEventTask.PriceChangeProcess,
              Type = ImportWarningEventType.PriceChangeNotFound,
              Message = String.Format("Item '{0}' not in batch '{1}'", upc, header.Description),
              Upc = upc
            });
            // A UPC that is not in the batch is reported and counted as skipped; the other items
            // still proceed.
            result.ItemsSkipped++;
            continue;
          }
        }
        Adapter.Commit();
      }
      catch (Exception ex)
      {
        Adapter.Rollback();
        result.Warnings.Add(new ImportWarningEventArgs() {Type = ImportWarningEventType.Misc, Message = String.Format("Price Batch '{2}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescription), Task = ImportEventTask.PriceChangeProcess});
        result.HeaderInserted = false;
      }

      return result;
    }

    #region Private Functions

    /// <summary>
    /// Builds a header description when the record supplies none. No prefix gives "S" or "S-E"; a
    /// prefix P gives "P: S" or "P: S-E", with dates in MM/dd/yyyy form. This format differs from
    /// the underscore-joined dictionary keys, so a key is not itself a description.
    /// </summary>
    private string GetBatchHeaderDescriptionFromKey(string optionPrefix, DateTime startDate, DateTime endDate)
    {
      string key = string.Empty;
      if (endDate == DateTime.MinValue)
        key = String.Format("{0:MM/dd/yyyy}", startDate);
      else
        key = String.Format("{0:MM/dd/yyyy}-{1:MM/dd/yyyy}", startDate, endDate);

      string desc = key;
      if (!string.IsNullOrWhiteSpace(optionPrefix))
        desc = string.Format("{0}: {1}", optionPrefix, key);

      // Cut to 255 characters, the same limit the process methods apply to descriptions the
      // records supply.
      if (desc.Length > 255)
        desc = desc.Substring(0, 255);
      return desc;
    }
    #endregion
  }
}
