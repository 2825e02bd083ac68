/*
 * Turns a list of parsed cost change records into cost batch headers and details in the database,
 * one block at a time. The constructor sorts records by action code into dictionaries keyed by
 * supplier id and effective day. Each Process method takes one such key and its list, rebuilds the
 * batch description with CalculateDescription, and finds or creates the matching header. It then
 * resolves every record to a UPC and writes or removes details through the shared Adapter inside a
 * RepeatableRead transaction, raising BlockProgress as it goes. It returns a CostChangeBlockResult
 * with counters, warnings, summary lines and, on the two add paths, queued price changes; after a
 * commit on an EntStoreServer store type it also records the touched batch in changes_costbatch
 * through Cn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using WELVANIX.Common;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Dapper;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Cost change processor that takes the output of the file retriever and injects records as needed into the
    /// database.  The records are grouped into blocks keyed by supplier and effective date; each block is written
    /// into the cost batch for that supplier and date.
    /// </summary>
    public class CostChangeBlockProcessor
    {
        /// <summary>
        /// Supplies DescriptionPrefix for cost batch descriptions, the
        /// CreatePriceChangeWhenCostChanges switch, and the PriceChangeOptions used to build queued
        /// price changes.
        /// </summary>
        public CostChangeOptions Options { get; set; }

        /// <summary>
        /// Used for every entity fetch, save, direct delete and transaction in the Process methods.
        /// The same adapter serves every call, and each call that opens a transaction commits or
        /// rolls it back before returning.
        /// </summary>
        public DataAccessAdapter Adapter { get; set; }
        /// <summary>
        /// Only the changes_costbatch delete and insert statements go through this connection, via
        /// Dapper, and they run after the adapter transaction has been committed. Nothing in this
        /// class opens or disposes it.
        /// </summary>
        public SqlConnection Cn { get; set; }

        /// <summary>
        /// List of blocks keyed by supplier + eff date.
        /// </summary>
        public Dictionary<string, List<CostChangeBlock>> BlockAdds;
        /// <summary>
        /// Records with ActionCode.AddChange, grouped with the same key shape as BlockAdds and
        /// handled by ProcessBlockAddChanges.
        /// </summary>
        public Dictionary<string, List<CostChangeBlock>> BlockAddChanges;
        public Dictionary<string, List<CostChangeBlock>> BlockChanges;
        /// <summary>
        /// Records with ActionCode.Delete, grouped the same way and handled by ProcessBlockDeletes.
        /// </summary>
        public Dictionary<string, List<CostChangeBlock>> BlockDeletes;

        /// <summary>
        /// Raised at the start of each add block and once per record in all three Process methods,
        /// with a readable message and the CostChangeProcess task.
        /// </summary>
        public event EventHandler<ImportProgressEventArgs> BlockProgress;

        /// <summary>
        /// Invokes BlockProgress with this instance as sender, but only when a handler is attached.
        /// Because the method is virtual, a subclass can override it to intercept or reshape the
        /// messages.
        /// </summary>
        public virtual void OnBlockProgress(ImportProgressEventArgs ea)
        {
            if (BlockProgress != null)
                BlockProgress(this, ea);
        }

        /// <summary>
        /// Grouping happens once, here. Records added to the source list afterwards are not picked
        /// up, and an empty list leaves all dictionaries empty. The adapter and connection are only
        /// stored, not opened.
        /// </summary>
        public CostChangeBlockProcessor(CostChangeOptions options, DataAccessAdapter adapter, SqlConnection cn, List<CostChangeBlock> costChanges)
        {
            Adapter = adapter;
            this.Cn = cn;
            Options = options;
            BlockAdds = new Dictionary<string, List<CostChangeBlock>>();
            BlockAddChanges = new Dictionary<string, List<CostChangeBlock>>();
            BlockDeletes = new Dictionary<string, List<CostChangeBlock>>();
            BlockChanges = new Dictionary<string, List<CostChangeBlock>>();
            // Each list keeps the order of costChanges. That order matters later: ProcessBlockAdds
            // keeps the first of two records with the same UPC, while ProcessBlockAddChanges keeps
            // the last.
            foreach (CostChangeBlock cc in costChanges)
            {
                // The key is the supplier id, an underscore, then the effective date as MM/dd/yyyy
                // with no time part. For example, supplier 42 gives "42_" followed by the date.
                // The Process methods split at the last "_" and parse the date back, so records on
                // the same calendar day share a block whatever their time of day.
                string key = string.Format("{0}_{1:MM/dd/yyyy}", cc.SupplierId, cc.EffDate);
                // Only Add, AddChange and Delete are matched; a record with any other action code
                // goes into none of the dictionaries.
                switch (cc.Action)
                {
                    case ActionCode.Add:
                        // Appends to the list for an existing key or starts a new one. The three
                        // cases differ only in the dictionary they fill.
                        if (BlockAdds.ContainsKey(key))
                            BlockAdds[key].Add(cc);
                        else
                            BlockAdds.Add(key, new List<CostChangeBlock>() { cc });
                        break;
                    case ActionCode.AddChange:
                        if (BlockAddChanges.ContainsKey(key))
                            BlockAddChanges[key].Add(cc);
                        else
                            BlockAddChanges.Add(key, new List<CostChangeBlock>() { cc });
                        break;

                    case ActionCode.Delete:
                        if (BlockDeletes.ContainsKey(key))
                            BlockDeletes[key].Add(cc);
                        else
                            BlockDeletes.Add(key, new List<CostChangeBlock>() { cc });
                        break;
                }
            }
        }


        /// <summary>
        /// Process an add block.  
        /// </summary>
        /// <param name="key"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public CostChangeBlockResult ProcessBlockAdds(string key, List<CostChangeBlock> list)
        {
            // Counters start at zero and lists start empty. Every exit below returns this object,
            // including the invalid-supplier and exception paths.
            CostChangeBlockResult res = new CostChangeBlockResult();
            // Reported once per block, before any validation, so a rejected block still shows up
            // in progress output.
            OnBlockProgress(new ImportProgressEventArgs() { Message = string.Format("Cost Change Additions Key={0} Count={1:n0}", key, list.Count), Task = ImportEventTask.CostChangeProcess });
            // Splits at the last underscore, so a supplier id that itself contains an underscore
            // stays whole. For a key of "42_" followed by the date, fields[0] is "42" and
            // fields[1] is the date text.
            string[] fields = { key.Substring(0, key.LastIndexOf('_')), key.Substring(key.LastIndexOf('_') + 1) };
            string supplierId = fields[0];
            // The key was written with the same MM/dd/yyyy pattern, and in both places the slash
            // stands for the current culture's date separator, so parsing round-trips as long as
            // the culture is unchanged. A key that does not parse throws here, before the try
            // block, so the exception reaches the caller.
            DateTime startDate = DateTime.ParseExact(fields[1], "MM/dd/yyyy", CultureInfo.CurrentCulture);
            // The description identifies a batch only together with the supplier id; the header
            // lookup below matches on both.
            string batchDescr = CalculateDescription(supplierId, startDate, Options.DescriptionPrefix);

            //
            // Verify that valid supplier specified.
            //
            bool invalidSupOrDate = false;
            string invalidDesc = string.Empty;
            ImportWarningEventType evType = ImportWarningEventType.Misc;

            // The supplier is checked before any transaction starts, so an unknown supplier leaves
            // the database untouched and needs no rollback.
            SupplierEntity s = new SupplierEntity(fields[0]);
            if (!Adapter.FetchEntity(s))
            {
                invalidSupOrDate = true;
                invalidDesc = string.Format("Invalid SupplierId: {0}", fields[0]);
                evType = ImportWarningEventType.ValidationError;
            }

            //
            // Create a new header record; verify a current batch does not exist with that description
            //
            CostBatchHeaderEntity chNew;

            // An unknown supplier rejects the whole block: one summary warning plus one warning
            // per record, each record counted in ItemsSkipped. A list of 5 records yields 6
            // warnings and ItemsSkipped = 5.
            if (invalidSupOrDate)
            {
                res.Warnings.Add(new ImportWarningEventArgs() { Type = evType, Task = ImportEventTask.CostChangeProcess, Message = string.Format("{0}, unable to save batch header/detail", invalidDesc) });
                foreach (CostChangeBlock cc in list)
                {
                    res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = evType, Message = string.Format("{0},{1},{2},{3:n2},{4:MM/dd/yyyy},ADD,{5}; unable to save batch detail", fields[0], cc.Upc, cc.Sku, cc.CaseCost, cc.EffDate, invalidDesc), Upc = cc.Upc });
                    res.ItemsSkipped++;
                }
                return res;
            }

            try
            {

                // RepeatableRead stops other sessions from changing rows read in this transaction
                // until Commit or Rollback, which covers the header, product and detail reads done
                // below.
                Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessCostChangeBlock");
                bool headerUpdated = false;
                EntityCollection<CostBatchHeaderEntity> chsExisting = new EntityCollection<CostBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(CostBatchHeaderFields.SupplierId == fields[0]);
                bucket.PredicateExpression.Add(CostBatchHeaderFields.Description == batchDescr);
                // Reads at most one row, so the count is 0 or 1 even if several headers share this
                // supplier and description.
                Adapter.FetchEntityCollection(chsExisting, bucket, 1);
                // An existing header puts the method in update mode (headerUpdated), which changes
                // how details are checked below and leaves HeaderInserted false at the end. A new
                // header exists only in memory and reaches the database only if at least one
                // detail survives the loop.
                if (chsExisting.Count == 1)
                {
                    // Header exists
                    chNew = chsExisting[0];
                    headerUpdated = true;
                }
                else
                {
                    // Create a new header.
                    chNew = new CostBatchHeaderEntity();
                    // The new header's StartDate is the block's effective day, and its StoreId
                    // comes from shared settings.
                    chNew.SupplierId = fields[0];
                    chNew.Description = batchDescr;
                    chNew.StartDate = startDate;
                    chNew.StoreId = Settings.Shared.StoreNumber;
                }


                //
                // Process details.
                //
                int cnt = 0;
                // Each record either counts once in ItemsSkipped or leaves one detail in the
                // header's collection. ItemsAdded is taken from that collection after the loop,
                // not counted per record.
                foreach (CostChangeBlock cc in list)
                {
                    cnt++;
                    // Raised before any check, so it counts records visited, not records added.
                    OnBlockProgress(new ImportProgressEventArgs() { Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Change Block {0:n0}", cnt) });

                    string upc = string.Empty;
                    // A record with a UPC uses it after ExpandUpc. Otherwise the SKU, expanded the
                    // same way, is matched against this supplier's products and must resolve to
                    // exactly one UPC.
                    if (cc.HasUpc)
                        upc = WELVANIX.Common.StringUtils.ExpandUpc(cc.Upc);
                    else
                    {
                        // Look up sku/supplier
                        string sku = StringUtils.ExpandSku(cc.Sku);
                        EntityCollection<SupplierProductEntity> spc = new EntityCollection<SupplierProductEntity>();
                        IRelationPredicateBucket spBucket = new RelationPredicateBucket();
                        IPredicateExpression bundle = new PredicateExpression();
                        bundle.Add(SupplierProductFields.SupplierSku == sku);
                        bundle.Add(SupplierProductFields.SupplierId == chNew.SupplierId);
                        spBucket.PredicateExpression.Add(bundle);
                        // No row limit is given, so every supplier product with this SKU comes
                        // back and the count picks the case below.
                        Adapter.FetchEntityCollection(spc, spBucket);
                        if (spc.Count == 0)
                        {
                            // No product carries this SKU for the block's supplier; the record is
                            // skipped with an NOF warning.
                            res.Warnings.Add(new ImportWarningEventArgs() { Message = string.Format("Sku '{0}' not assigned to supplier {1}", cc.Sku, chNew.SupplierId), Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.NOF });
                            res.ItemsSkipped++;
                            continue;
                        }
                        else if (spc.Count == 1)
                        {
                            upc = spc[0].Upc;
                        }
                        else
                        {
                            // Multiple upc's are attached to the same supplier/sku
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.MultipleSku, Message = string.Format("{2:n0} items attached to supplier {0} via sku '{1}'", chNew.SupplierId, cc.Sku, spc.Count) });
                            // The per-UPC lines are marked SendToFileOnly, while the line above
                            // carries the count. Three matches give one summary warning plus three
                            // file-only lines, and the record still counts as a single skip.
                            foreach (SupplierProductEntity etemp in spc)
                                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.MultipleSku, Message = string.Format("Multiple items attached to supplier {0} via sku '{1}':  Upc '{2}'", chNew.SupplierId, cc.Sku, etemp.Upc), SendToFileOnly = true });
                            res.ItemsSkipped++;
                            continue;
                        }
                    }

                    //
                    // At this point we have the UPC, proceed by checking file conditions
                    //
                    ProductEntity e = new ProductEntity(upc);
                    // The item must exist as a product and be linked to this supplier. Each
                    // failure skips the record with its own warning type: NOF here, WrongSupplier
                    // below.
                    if (!Adapter.FetchEntity(e))
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.NOF, Message = string.Format("Item '{0}' is NOF", upc), Upc = upc });
                        res.ItemsSkipped++;
                        continue;
                    }


                    // cc.SupplierId is the supplier the block key was built from, so this pairs
                    // the resolved UPC with the block's supplier.
                    SupplierProductEntity spe = new SupplierProductEntity(cc.SupplierId, upc);
                    if (!Adapter.FetchEntity(spe))
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.WrongSupplier, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Item '{0}' is not assigned to supplier {1}", upc, cc.SupplierId), Upc = upc });
                        res.ItemsSkipped++;
                        continue;
                    }
                    // The flags compare the record with the supplier product's stored values. Cost
                    // is rounded on both sides to 4 decimals, so 1.23451 and 1.23454 both become
                    // 1.2345 and count as unchanged. Pack counts only when the file gives a
                    // positive pack. SKU counts only when an order code is present, and is
                    // compared after trimming and ExpandSku.
                    bool metCond = false;
                    bool metPack = false;
                    bool metSku = false;

                    // Check for item cost change
                    if (Math.Round(spe.ProductCost, 4) != Math.Round(cc.CaseCost, 4)) metCond = true;

                    // Check for pack size change condition
                    int importPack = spe.PackageSize;
                    if ((cc.CasePack > 0) && (cc.CasePack != importPack)) metPack = true;

                    // Check for sku change condition. Only determine this condition when supplied in the text file
                    if (!String.IsNullOrEmpty(cc.OrderCode) && (spe.SupplierSku.Trim() != StringUtils.ExpandSku(cc.OrderCode.Trim()))) metSku = true;

                    // If no condition is met, the item is in the existing batch with the same detail and by definition, 
                    // must have the processed flag not set.
                    if (!metCond && !metPack && !metSku)
                    {
                        // A record that matches the supplier product on cost, pack and SKU gets no
                        // price change and no detail.
                        res.ItemsSkipped++;
                        continue;
                    }

                    //
                    // If configured options, insert a price change for this item.
                    //
                    if (Options.CreatePriceChangeWhenCostChanges)
                    {
                        // The name only feeds the price batch header text; if the supplier row is
                        // missing, the id string is used. The g0 format has no effect on a string
                        // argument.
                        string sup = string.Format("{0:g0}", fields[0]);
                        SupplierEntity eSup = new SupplierEntity(sup);
                        if (Adapter.FetchEntity(eSup))
                            sup = eSup.SupplierName;
                        // Regular pricing is read under the "N" key for the configured pricing
                        // store. When it is missing, no price change is queued, but the cost
                        // detail below is still created.
                        ProductPriceEntity ppe = new ProductPriceEntity("N", Options.PriceChangeOptions.StoreForPricing, upc);
                        if (!Adapter.FetchEntity(ppe))
                        {
                            res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.WrongSupplier, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Unable to determine regular pricing for item '{0}', store {1:g0}.  Item not queued for price change batch.", upc, Options.PriceChangeOptions.StoreForPricing) });
                        }
                        else
                        {
                            // Price changes are only collected in the result here; this class
                            // never saves them. The header text is "prefix: supplier MM/dd/yy", or
                            // "supplier MM/dd/yy" without a prefix, using the price change start
                            // date rather than the cost batch date.
                            PriceBatchBlock pbb = new PriceBatchBlock(Options.PriceChangeOptions);
                            if (!String.IsNullOrEmpty(Options.PriceChangeOptions.DescriptionPrefix))
                                pbb.HeaderDescription = string.Format("{2}: {0} {1:MM/dd/yy}", sup, Options.PriceChangeOptions.StartDate, Options.PriceChangeOptions.DescriptionPrefix);
                            else
                                pbb.HeaderDescription = string.Format("{0} {1:MM/dd/yy}", sup, Options.PriceChangeOptions.StartDate);
                            pbb.Action = ActionCode.Add;
                            pbb.Upc = upc;
                            pbb.StartDate = Options.PriceChangeOptions.StartDate;
                            // The item's current deal quantity and regular price are copied
                            // unchanged into the queued entry.
                            pbb.PriceMult = ppe.DealQty;
                            pbb.PriceAmt = ppe.Price;

                            res.PriceChanges.Add(pbb);
                        }
                    }

                    //
                    // Create the cost batch detail.
                    //
                    CostBatchDetailEntity cbdNew = null;
                    // With a new header, details live only in the in-memory collection until the
                    // final save, so duplicates can only be found there. With an existing header,
                    // the database is checked first.
                    if (!headerUpdated)
                    {
                        cbdNew = chNew.CostBatchDetail.AddNew();
                        cbdNew.Upc = upc;
                        cbdNew.Cost = cc.CaseCost;
                        cbdNew.IsPrimary = false;
                        cbdNew.StoreId = Settings.Shared.StoreNumber;  // Default store for now.
                        cbdNew.HasProcessed = false;
                        if (cc.CasePack > 0)
                            cbdNew.PackSize = cc.CasePack;
                        if (!string.IsNullOrEmpty(cc.OrderCode))
                            cbdNew.Sku = StringUtils.ExpandSku(cc.OrderCode.Trim());

                        // FindMatches returns the index of every detail with this UPC, in
                        // collection order, and the detail just added is last. If the first match
                        // is not the last index, an earlier record already holds the UPC. Example:
                        // details A and B, then a new A at index 2, give matches [0, 2]; 0 differs
                        // from 2, so the new A is removed and the first A stays.
                        List<int> match = chNew.CostBatchDetail.FindMatches(new PredicateExpression(CostBatchDetailFields.Upc == cbdNew.Upc));
                        if (match.Count > 0 && match[0] != chNew.CostBatchDetail.Count - 1)
                        {
                            // Generate a warning, duplicate in file.  Remove this item; the earlier one stays
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Item '{0}' is already in batch {1}", upc, chNew.Description) });
                            // Removing the new entry keeps the earlier values and restores the
                            // rule that no UPC appears twice in the collection, so matches never
                            // holds more than two entries.
                            chNew.CostBatchDetail.RemoveAt(match[match.Count - 1]);
                            res.ItemsSkipped++;
                        }
                    }
                    else
                    {
                        // Check for items within the header; if they have the same upc just take the first one in the list.
                        cbdNew = new CostBatchDetailEntity(upc, chNew.BatchId);
                        // When a detail row for this UPC and batch is already stored, the add is
                        // skipped and the stored row is left as it is.
                        bool fetched = Adapter.FetchEntity(cbdNew);
                        if (fetched)
                        {
                            // Existing detail exists; skip item.
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Item '{0}' is already in batch {1}", upc, chNew.Description) });
                            // Counted as skipped; the stored row keeps its cost, pack and SKU.
                            res.ItemsSkipped++;

                        }
                        else
                        {
                            // The detail is not stored yet, so it joins the in-memory collection
                            // and goes through the same duplicate test, which catches a second
                            // record for this UPC within the block.
                            cbdNew = chNew.CostBatchDetail.AddNew();
                            cbdNew.Upc = upc;
                            cbdNew.Cost = cc.CaseCost;
                            cbdNew.IsPrimary = false;
                            cbdNew.StoreId = Settings.Shared.StoreNumber;  // Default store for now.
                            cbdNew.HasProcessed = false;
                            if (cc.CasePack > 0)
                                cbdNew.PackSize = cc.CasePack;
                            if (!string.IsNullOrEmpty(cc.OrderCode))
                                cbdNew.Sku = StringUtils.ExpandSku(cc.OrderCode.Trim());

                            List<int> match = chNew.CostBatchDetail.FindMatches(new PredicateExpression(CostBatchDetailFields.Upc == cbdNew.Upc));
                            if (match.Count > 0 && match[0] != chNew.CostBatchDetail.Count - 1)
                            {
                                // Generate a warning, duplicate in file.  Remove this item; the earlier one stays
                                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Item '{0}' is already in batch {1}", upc, chNew.Description) });
                                chNew.CostBatchDetail.RemoveAt(match[match.Count - 1]);
                                res.ItemsSkipped++;
                            }

                        }
                    }
                } // foreach detail line

                //
                // All details have been done; commit everything.
                //
                if (chNew.CostBatchDetail.Count > 0)
                {
                    // Saves the header (insert or update) and, recursively, every detail in its
                    // collection in one call; the refetch flag reloads saved values such as
                    // BatchId, which the summary and changes_costbatch use. When the collection is
                    // empty, a header that was only built in memory is never written.
                    Adapter.SaveEntity(chNew, true, true);
                    // True only when a new header was saved with at least one detail. Adding
                    // details to an existing header leaves it false.
                    res.HeaderInserted = !headerUpdated;
                    // Uses the collection size after all removals: with a new header, 10 records
                    // of which 2 fail validation and 1 is an in-block duplicate give ItemsAdded =
                    // 7 and ItemsSkipped = 3.
                    res.ItemsAdded += chNew.CostBatchDetail.Count;
                    // The summary line says "Created" for an existing header too.
                    res.Summary.Add(string.Format("Cost Batch Created: BatchId: {0:g0} Descr: {1}", chNew.BatchId, chNew.Description));
                }

                // The transaction ends here, before the changes_costbatch statements, so those
                // statements are not part of it.
                Adapter.Commit();

                // Only a newly inserted header is recorded. Details added to an existing header
                // write no changes_costbatch row in this method.
                if (res.HeaderInserted && Settings.Licensing.StoreType == StoreType.EntStoreServer)
                {
                    // Deleting before inserting leaves a single changes_costbatch row for this
                    // batch id, supplier and description, with change type "C" and the local time
                    // of this call.
                    this.Cn.Execute("DELETE FROM changes_costbatch WHERE BatchId = @batchId AND SupplierId = @supplierId AND Description = @description", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description });
                    this.Cn.Execute("INSERT INTO changes_costbatch (BatchId, SupplierId, Description, ChangeType, ChangeTime) " +
                        "VALUES (@batchId, @supplierId, @description, @changeType, @changeTime)", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description, changeType = "C", changeTime = DateTime.Now });
                }

            }
            catch (Exception ex)
            {
                // Any exception in the try block lands here, including one from the
                // changes_costbatch statements after Commit. The block is reported as not created
                // and HeaderInserted is reset, while counters already incremented keep their
                // values.
                Adapter.Rollback();
                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Change Batch '{2}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescr), Type = ImportWarningEventType.Misc });
                res.HeaderInserted = false;
            }

            return res;

        }

        /// <summary>
        /// Process an add changed block.  
        /// </summary>
        /// <param name="key"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public CostChangeBlockResult ProcessBlockAddChanges(string key, List<CostChangeBlock> list)
        {
            // Runs the same steps as ProcessBlockAdds up to the change checks. It differs in three
            // ways: unchanged records are removed from the batch, stored details are updated in
            // place, and within a block the last record for a UPC wins. It reports progress with
            // the same text as the add path.
            CostChangeBlockResult res = new CostChangeBlockResult();
            OnBlockProgress(new ImportProgressEventArgs() { Message = string.Format("Cost Change Additions Key={0} Count={1:n0}", key, list.Count), Task = ImportEventTask.CostChangeProcess });
            string[] fields = { key.Substring(0, key.LastIndexOf('_')), key.Substring(key.LastIndexOf('_') + 1) };
            string supplierId = fields[0];
            // As in the add path, a key that does not parse throws here, outside the try block.
            DateTime startDate = DateTime.ParseExact(fields[1], "MM/dd/yyyy", CultureInfo.CurrentCulture);
            string batchDescr = CalculateDescription(supplierId, startDate, Options.DescriptionPrefix);

            //
            // Verify that valid supplier specified.
            //
            bool invalidSupOrDate = false;
            string invalidDesc = string.Empty;
            ImportWarningEventType evType = ImportWarningEventType.Misc;

            SupplierEntity s = new SupplierEntity(fields[0]);
            if (!Adapter.FetchEntity(s))
            {
                invalidSupOrDate = true;
                invalidDesc = string.Format("Invalid SupplierId: {0}", fields[0]);
                evType = ImportWarningEventType.ValidationError;
            }

            //
            // Create a new header record; verify a current batch does not exist with that description
            //
            CostBatchHeaderEntity chNew;

            if (invalidSupOrDate)
            {
                res.Warnings.Add(new ImportWarningEventArgs() { Type = evType, Task = ImportEventTask.CostChangeProcess, Message = string.Format("{0}, unable to save batch header/detail", invalidDesc) });
                foreach (CostChangeBlock cc in list)
                {
                    res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = evType, Message = string.Format("{0},{1},{2},{3:n2},{4:MM/dd/yyyy},ADD,{5}; unable to save batch detail", fields[0], cc.Upc, cc.Sku, cc.CaseCost, cc.EffDate, invalidDesc), Upc = cc.Upc });
                    res.ItemsSkipped++;
                }
                return res;
            }

            try
            {

                Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessCostChangeBlock");
                bool headerUpdated = false;
                EntityCollection<CostBatchHeaderEntity> chsExisting = new EntityCollection<CostBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(CostBatchHeaderFields.SupplierId == fields[0]);
                bucket.PredicateExpression.Add(CostBatchHeaderFields.Description == batchDescr);
                Adapter.FetchEntityCollection(chsExisting, bucket, 1);
                // An existing header enables the update-mode branches below: removing unchanged
                // stored rows and updating changed ones in place.
                if (chsExisting.Count == 1)
                {
                    // Header exists
                    chNew = chsExisting[0];
                    headerUpdated = true;
                }
                else
                {
                    // Create a new header.
                    chNew = new CostBatchHeaderEntity();
                    chNew.SupplierId = fields[0];
                    chNew.Description = batchDescr;
                    chNew.StartDate = startDate;
                    chNew.StoreId = Settings.Shared.StoreNumber;
                }


                //
                // Process details.
                //
                int cnt = 0;
                // Set when a stored detail is updated in place. Such updates bypass the header's
                // collection, so this flag is what lets them trigger the changes_costbatch write
                // at the end.
                bool costChange = false;
                // Processes records in file order; later records for the same UPC replace earlier
                // ones.
                foreach (CostChangeBlock cc in list)
                {
                    cnt++;
                    OnBlockProgress(new ImportProgressEventArgs() { Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Change Block {0:n0}", cnt) });

                    string upc = string.Empty;
                    if (cc.HasUpc)
                        upc = WELVANIX.Common.StringUtils.ExpandUpc(cc.Upc);
                    else
                    {
                        // Look up sku/supplier
                        string sku = StringUtils.ExpandSku(cc.Sku);
                        EntityCollection<SupplierProductEntity> spc = new EntityCollection<SupplierProductEntity>();
                        IRelationPredicateBucket spBucket = new RelationPredicateBucket();
                        IPredicateExpression bundle = new PredicateExpression();
                        bundle.Add(SupplierProductFields.SupplierSku == sku);
                        bundle.Add(SupplierProductFields.SupplierId == chNew.SupplierId);
                        spBucket.PredicateExpression.Add(bundle);
                        Adapter.FetchEntityCollection(spc, spBucket);
                        // Resolving a SKU to a UPC follows the same rules and warnings as the add
                        // path.
                        if (spc.Count == 0)
                        {
                            res.Warnings.Add(new ImportWarningEventArgs() { Message = string.Format("Sku '{0}' not assigned to supplier {1}", cc.Sku, chNew.SupplierId), Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.NOF });
                            res.ItemsSkipped++;
                            continue;
                        }
                        else if (spc.Count == 1)
                        {
                            upc = spc[0].Upc;
                        }
                        else
                        {
                            // Multiple upc's are attached to the same supplier/sku
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.MultipleSku, Message = string.Format("{2:n0} items attached to supplier {0} via sku '{1}'", chNew.SupplierId, cc.Sku, spc.Count) });
                            foreach (SupplierProductEntity etemp in spc)
                                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.MultipleSku, Message = string.Format("Multiple items attached to supplier {0} via sku '{1}':  Upc '{2}'", chNew.SupplierId, cc.Sku, etemp.Upc), SendToFileOnly = true });
                            res.ItemsSkipped++;
                            continue;
                        }
                    }

                    //
                    // At this point we have the UPC, proceed by checking file conditions
                    //
                    ProductEntity e = new ProductEntity(upc);
                    if (!Adapter.FetchEntity(e))
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.NOF, Message = string.Format("Item '{0}' is NOF", upc), Upc = upc });
                        res.ItemsSkipped++;
                        continue;
                    }


                    // The supplier link is required here as well; without it there is nothing to
                    // compare the file values against.
                    SupplierProductEntity spe = new SupplierProductEntity(cc.SupplierId, upc);
                    if (!Adapter.FetchEntity(spe))
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.WrongSupplier, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Item '{0}' is not assigned to supplier {1}", upc, cc.SupplierId), Upc = upc });
                        res.ItemsSkipped++;
                        continue;
                    }
                    bool metCond = false;
                    bool metPack = false;
                    bool metSku = false;

                    // Check for item cost change
                    if (Math.Round(spe.ProductCost, 4) != Math.Round(cc.CaseCost, 4)) metCond = true;

                    // Check for pack size change condition
                    int importPack = spe.PackageSize;
                    if ((cc.CasePack > 0) && (cc.CasePack != importPack)) metPack = true;

                    // Check for sku change condition. Only determine this condition when supplied in the text file
                    if (!String.IsNullOrEmpty(cc.OrderCode) && (spe.SupplierSku.Trim() != StringUtils.ExpandSku(cc.OrderCode.Trim()))) metSku = true;

                    // If no condition is met, the item is in the existing batch with the same detail and by definition, 
                    // must have the processed flag not set.
                    if (!metCond && !metPack && !metSku)
                    {
                        // An unchanged record is still counted as skipped, and it is also removed
                        // from the batch wherever it already sits, both in the database and in
                        // memory.
                        res.ItemsSkipped++;

                        // If the header record has been updated, we must delete the item from the existing 
                        // batch; somebody probably applied these changes outside the batch (on purpose or by accident,
                        // but they need to go away.
                        if( headerUpdated ) {
                            // The fetch only decides whether the warning is issued; the delete
                            // itself is keyed on batch id and UPC.
                            CostBatchDetailEntity cbdExist = new CostBatchDetailEntity( upc, chNew.BatchId );
                            bool efetched = Adapter.FetchEntity ( cbdExist );
                            if ( efetched ) {
                                res.Warnings.Add ( new ImportWarningEventArgs () { Type = ImportWarningEventType.Misc, Task = ImportEventTask.CostChangeProcess, Message = string.Format ( "Item '{0}' cost fields have not changed, removing from existing batch {1}.", upc, chNew.Description ), Upc = upc } );

                                IRelationPredicateBucket bucketDel = new RelationPredicateBucket ();
                                IPredicateExpression predExpDel = new PredicateExpression ();
                                predExpDel.Add ( CostBatchDetailFields.BatchId == chNew.BatchId );
                                predExpDel.Add ( CostBatchDetailFields.Upc == upc );
                                bucketDel.PredicateExpression.Add ( predExpDel );
                                // Deletes in the database within the open transaction, without
                                // loading the row into the header's collection. This removal does
                                // not set costChange.
                                Adapter.DeleteEntitiesDirectly ( typeof ( CostBatchDetailEntity ), bucketDel );

                            }
                        }

                        // Check for items within the header; if they have the same upc just take the first one in the list.
                        List<int> match = chNew.CostBatchDetail.FindMatches ( new PredicateExpression ( CostBatchDetailFields.Upc == upc ) );
                        // Also drops an earlier record of this block that is still waiting in
                        // memory. A line that changes the cost, followed by a line that restores
                        // the stored cost, leaves no detail for that UPC. Since duplicates are
                        // removed as they appear, at most one match exists here.
                        if ( match.Count > 0 ) {
                            // Generate a warning, duplicate in file.  Remove previous item; this one wins
                            res.Warnings.Add ( new ImportWarningEventArgs () { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format ( "Item '{0}' cost fields have not changed, removing from new batch {1}", upc, chNew.Description ) } );
                            chNew.CostBatchDetail.RemoveAt ( match[0] );
                        }

                        // Skips the price change and detail creation for this record.
                        continue;
                    }

                    //
                    // If configured options, insert a price change for this item.
                    //
                    if (Options.CreatePriceChangeWhenCostChanges)
                    {
                        string sup = string.Format("{0:g0}", fields[0]);
                        SupplierEntity eSup = new SupplierEntity(sup);
                        if (Adapter.FetchEntity(eSup))
                            sup = eSup.SupplierName;
                        ProductPriceEntity ppe = new ProductPriceEntity("N", Options.PriceChangeOptions.StoreForPricing, upc);
                        if (!Adapter.FetchEntity(ppe))
                        {
                            res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.WrongSupplier, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Unable to determine regular pricing for item '{0}', store {1:g0}.  Item not queued for price change batch.", upc, Options.PriceChangeOptions.StoreForPricing) });
                        }
                        else
                        {
                            PriceBatchBlock pbb = new PriceBatchBlock(Options.PriceChangeOptions);
                            if (!String.IsNullOrEmpty(Options.PriceChangeOptions.DescriptionPrefix))
                                pbb.HeaderDescription = string.Format("{2}: {0} {1:MM/dd/yy}", sup, Options.PriceChangeOptions.StartDate, Options.PriceChangeOptions.DescriptionPrefix);
                            else
                                pbb.HeaderDescription = string.Format("{0} {1:MM/dd/yy}", sup, Options.PriceChangeOptions.StartDate);
                            pbb.Action = ActionCode.Add;
                            pbb.Upc = upc;
                            pbb.StartDate = Options.PriceChangeOptions.StartDate;
                            pbb.PriceMult = ppe.DealQty;
                            pbb.PriceAmt = ppe.Price;

                            res.PriceChanges.Add(pbb);
                        }
                    }

                    //
                    // Create the cost batch detail.
                    //
                    CostBatchDetailEntity cbdNew = null;
                    if (!headerUpdated)
                    {
                        // For a new header, the detail joins the collection first and the
                        // duplicate test follows.
                        cbdNew = chNew.CostBatchDetail.AddNew();
                        cbdNew.Upc = upc;
                        cbdNew.Cost = cc.CaseCost;
                        cbdNew.IsPrimary = false;
                        cbdNew.StoreId = Settings.Shared.StoreNumber;  // Default store for now.
                        cbdNew.HasProcessed = false;
                        if (cc.CasePack > 0)
                            cbdNew.PackSize = cc.CasePack;
                        if (!string.IsNullOrEmpty(cc.OrderCode))
                            cbdNew.Sku = StringUtils.ExpandSku(cc.OrderCode.Trim());

                        // Same test as the add path, but here the earlier detail at match[0] is
                        // removed and the new one kept. Details A and B, then a new A at index 2,
                        // give matches [0, 2]; RemoveAt(0) leaves B followed by the new A with the
                        // latest values. Nothing is added to ItemsSkipped for the dropped entry.
                        List<int> match = chNew.CostBatchDetail.FindMatches(new PredicateExpression(CostBatchDetailFields.Upc == cbdNew.Upc));
                        if (match.Count > 0 && match[0] != chNew.CostBatchDetail.Count - 1)
                        {
                            // Generate a warning, duplicate in file.  Remove previous item; this one wins
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Updating existing batch {1} item '{0}'", upc, chNew.Description) });
                            chNew.CostBatchDetail.RemoveAt(match[0]);
                        }
                    }
                    else
                    {
                        // Check for items within the header; if they have the same upc just take the first one in the list.
                        cbdNew = new CostBatchDetailEntity(upc, chNew.BatchId);
                        // A stored detail gets the new cost, and pack and SKU when supplied, and
                        // HasProcessed is cleared. IsPrimary and StoreId keep their stored values.
                        bool fetched = Adapter.FetchEntity(cbdNew);
                        if (fetched)
                        {
                            // Existing detail exists; update it.
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Updating existing batch {1} item '{0}'", upc, chNew.Description) });
                            cbdNew.Cost = cc.CaseCost;
                            cbdNew.HasProcessed = false;
                            if (cc.CasePack > 0)
                                cbdNew.PackSize = cc.CasePack;
                            if (!string.IsNullOrEmpty(cc.OrderCode))
                                cbdNew.Sku = StringUtils.ExpandSku(cc.OrderCode.Trim());
                            // Saved at once, inside the transaction, because this entity is not in
                            // the header's collection. A later record for the same UPC in this
                            // block finds the saved row and updates it again, so the last record
                            // wins.
                            Adapter.SaveEntity(cbdNew);
                            // Counted here because the final ItemsAdded sum only covers the
                            // collection.
                            res.ItemsAdded++;
                            costChange = true;

                        }
                        else
                        {
                            // The detail is not stored yet, so it is added to the collection and
                            // tested against earlier in-memory records of this block, as in the
                            // new-header case.
                            cbdNew = chNew.CostBatchDetail.AddNew();
                            cbdNew.Upc = upc;
                            cbdNew.Cost = cc.CaseCost;
                            cbdNew.IsPrimary = false;
                            cbdNew.StoreId = Settings.Shared.StoreNumber;  // Default store for now.
                            cbdNew.HasProcessed = false;
                            if (cc.CasePack > 0)
                                cbdNew.PackSize = cc.CasePack;
                            if (!string.IsNullOrEmpty(cc.OrderCode))
                                cbdNew.Sku = StringUtils.ExpandSku(cc.OrderCode.Trim());

                            List<int> match = chNew.CostBatchDetail.FindMatches(new PredicateExpression(CostBatchDetailFields.Upc == cbdNew.Upc));
                            if (match.Count > 0 && match[0] != chNew.CostBatchDetail.Count - 1)
                            {
                                // Generate a warning, duplicate in file.  Remove previous item; this one wins
                                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.AlreadyInBatch, Upc = upc, Message = string.Format("Updating existing batch {1} item '{0}'", upc, chNew.Description) });
                                // The earlier entry goes and this one stays, keeping at most one
                                // detail per UPC in the collection.
                                chNew.CostBatchDetail.RemoveAt(match[0]);
                            }
                        }
                    }
                } // foreach detail line

                //
                // All details have been done; commit everything.
                //
                if (chNew.CostBatchDetail.Count > 0)
                {
                    // Details updated in place were saved above; this save covers the header and
                    // the newly added details. With an empty collection, an existing header is not
                    // saved again and a new header is never created.
                    Adapter.SaveEntity(chNew, true, true);
                    res.HeaderInserted = !headerUpdated;
                    // Adds the new details to the in-place updates already counted, so ItemsAdded
                    // covers both.
                    res.ItemsAdded += chNew.CostBatchDetail.Count;
                    res.Summary.Add(string.Format("Cost Batch Created: BatchId: {0:g0} Descr: {1}", chNew.BatchId, chNew.Description));
                }

                Adapter.Commit();

                // Either a newly inserted header or any in-place update triggers the change
                // record. The single | evaluates both flags and gives the same result as || here.
                if ((res.HeaderInserted | costChange) && Settings.Licensing.StoreType == StoreType.EntStoreServer)
                {
                    this.Cn.Execute("DELETE FROM changes_costbatch WHERE BatchId = @batchId AND SupplierId = @supplierId AND Description = @description", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description });
                    this.Cn.Execute("INSERT INTO changes_costbatch (BatchId, SupplierId, Description, ChangeType, ChangeTime) " +
                        "VALUES (@batchId, @supplierId, @description, @changeType, @changeTime)", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description, changeType = "C", changeTime = DateTime.Now });
                }

            }
            catch (Exception ex)
            {
                // Rolls back the direct deletes, in-place updates and header save of this block
                // together, and reports the batch as not created.
                Adapter.Rollback();
                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Change Batch '{2}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescr), Type = ImportWarningEventType.Misc });
                res.HeaderInserted = false;
            }

            return res;

        }


        /// <summary>
        /// Process a delete cost batch detail block.  If the change is a delete, we don't delete the header
        /// entity; we just remove the detail.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public CostChangeBlockResult ProcessBlockDeletes(string key, List<CostChangeBlock> list)
        {
            // There is no supplier check and no block-level progress event here. When the header
            // is missing, every record is reported without a transaction ever being opened.
            CostChangeBlockResult res = new CostChangeBlockResult();
            string[] fields = { key.Substring(0, key.LastIndexOf('_')), key.Substring(key.LastIndexOf('_') + 1) };
            string supplierId = fields[0];
            // A key that does not parse throws here, before the try block.
            DateTime startDate = DateTime.ParseExact(fields[1], "MM/dd/yyyy", CultureInfo.CurrentCulture);
            string batchDescr = CalculateDescription(supplierId, startDate, Options.DescriptionPrefix);


            try
            {
                // 
                // Get the existing cost batch.  
                //
                CostBatchHeaderEntity chNew;
                EntityCollection<CostBatchHeaderEntity> chsExisting = new EntityCollection<CostBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(CostBatchHeaderFields.SupplierId == fields[0]);
                bucket.PredicateExpression.Add(CostBatchHeaderFields.Description == batchDescr);
                // The header is looked up outside any transaction, by supplier and the same
                // computed description the add paths use.
                Adapter.FetchEntityCollection(chsExisting, bucket, 1);
                if (chsExisting.Count == 1)
                {
                    // Header exists
                    chNew = chsExisting[0];
                }
                else
                {
                    // Nothing to do; header not found.
                    res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.CstBatchNotFound, Message = string.Format("Cost batch not found: {0}[Supplier: {1}, StartDt: {2}]", batchDescr, supplierId, startDate) });
                    // Each record is reported missing and counted as skipped; 4 records give 5
                    // warnings and ItemsSkipped = 4.
                    foreach (CostChangeBlock cc in list)
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.CstBatchNotFound, Message = string.Format("Cost batch not found: {0}[Supplier: {1}, StartDt: {2}, Upc: {3}]", batchDescr, supplierId, startDate, cc.Upc), Upc = cc.Upc });
                        res.ItemsSkipped++;
                    }
                    return res;
                }

                // The transaction starts only once the header is known to exist.
                Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessCstBlock");

                //
                // Process details.
                //
                int cnt = 0;
                foreach (CostChangeBlock cc in list)
                {
                    cnt++;
                    OnBlockProgress(new ImportProgressEventArgs() { Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Change Block Detail Delete [{0:n0} of {1:n0}]", cnt, list.Count) });

                    string upc = string.Empty;
                    string sku = string.Empty;
                    // A record carries a UPC or a SKU. Unlike the add paths, an unknown SKU's
                    // warning is file-only here, and multiple matches use the Misc warning type.
                    if (cc.HasUpc)
                        upc = WELVANIX.Common.StringUtils.ExpandUpc(cc.Upc);
                    else if (cc.HasSku)
                    {
                        // Look up sku/supplier
                        sku = StringUtils.ExpandSku(cc.Sku);
                        EntityCollection<SupplierProductEntity> spc = new EntityCollection<SupplierProductEntity>();
                        IRelationPredicateBucket spBucket = new RelationPredicateBucket();
                        IPredicateExpression bundle = new PredicateExpression();
                        bundle.Add(SupplierProductFields.SupplierSku == sku);
                        bundle.Add(SupplierProductFields.SupplierId == chNew.SupplierId);
                        spBucket.PredicateExpression.Add(bundle);
                        Adapter.FetchEntityCollection(spc, spBucket);
                        if (spc.Count == 0)
                        {
                            res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.NOF, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Sku '{0}' not on file for supplier '{1}'", cc.Sku, chNew.SupplierId), SendToFileOnly = true });
                            res.ItemsSkipped++;
                            continue;
                        }
                        else if (spc.Count == 1)
                        {
                            upc = spc[0].Upc;
                        }
                        else
                        {
                            // Multiple upc's are attached to the same supplier/sku
                            res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.Misc, Message = string.Format("{2:n0} items attached to supplier '{1}' via sku '{0}'", cc.Sku, chNew.SupplierId, spc.Count) });
                            foreach (SupplierProductEntity etemp in spc)
                                res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.Misc, Message = string.Format("Multiple items attached to supplier '{1}' via sku '{0}': Upc '{2}'", cc.Sku, chNew.SupplierId, etemp.Upc) });
                            res.ItemsSkipped++;
                            continue;
                        }
                    }

                    //
                    // At this point we have the UPC, see if it's in the batch
                    //
                    CostBatchDetailEntity cbde = new CostBatchDetailEntity(upc, chNew.BatchId);
                    // The fetch only confirms the detail exists; the removal is a direct delete by
                    // UPC and batch id. A UPC listed twice in the block is deleted by its first
                    // record and reported as not in batch by the second.
                    if (Adapter.FetchEntity(cbde))
                    {
                        IRelationPredicateBucket delBucket = new RelationPredicateBucket();
                        delBucket.PredicateExpression.Add(new PredicateExpression(CostBatchDetailFields.Upc == upc));
                        delBucket.PredicateExpression.Add(new PredicateExpression(CostBatchDetailFields.BatchId == chNew.BatchId));
                        Adapter.DeleteEntitiesDirectly(typeof(CostBatchDetailEntity), delBucket);
                        // Each removed detail counts once; this counter alone decides the
                        // changes_costbatch write below.
                        res.ItemDeleted++;
                    }
                    else
                    {
                        res.Warnings.Add(new ImportWarningEventArgs() { Task = ImportEventTask.CostChangeProcess, Type = ImportWarningEventType.CstBatchNotFound, Message = string.Format("Item '{0}' not in batch '{1}'", upc, chNew.Description), Upc = upc });
                        res.ItemsSkipped++;
                    }
                }

                // The header stays, even when all of its details are gone.
                Adapter.Commit();

                // A changes_costbatch row is written only when at least one detail was actually
                // removed.
                if (res.ItemDeleted > 0 && Settings.Licensing.StoreType == StoreType.EntStoreServer)
                {
                    this.Cn.Execute("DELETE FROM changes_costbatch WHERE BatchId = @batchId AND SupplierId = @supplierId AND Description = @description", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description });
                    this.Cn.Execute("INSERT INTO changes_costbatch (BatchId, SupplierId, Description, ChangeType, ChangeTime) " +
                        "VALUES (@batchId, @supplierId, @description, @changeType, @changeTime)", new { batchId = chNew.BatchId, supplierId = chNew.SupplierId, description = chNew.Description, changeType = "C", changeTime = DateTime.Now });
                }
            }
            catch (Exception ex)
            {
                // Reports the batch as not altered and rolls back. Counters already incremented
                // keep their values.
                res.Warnings.Add(new ImportWarningEventArgs() { Type = ImportWarningEventType.Misc, Task = ImportEventTask.CostChangeProcess, Message = string.Format("Cost Batch '{2}' not altered.  {0}: {1}", ex.GetType().Name, ex.Message, batchDescr) });
                Adapter.Rollback();
                res.HeaderInserted = false;
            }
            return res;

        }

        /// <summary>
        /// Builds the description from Options.DescriptionPrefix and the start date: with a prefix
        /// of "CC" it is "CC " followed by the date as yyyy/MM/dd, and with no prefix it is the
        /// date alone. The slashes follow the current culture's date separator. The text does not
        /// contain the supplier, which is why every header lookup also filters on SupplierId.
        /// </summary>
        private string CalculateDescription(string supplierId, DateTime startDate, string prefix)
        {
            StringBuilder res = new StringBuilder();
            if (!string.IsNullOrEmpty(Options.DescriptionPrefix))
                res.AppendFormat("{0} ", Options.DescriptionPrefix);
            
            res.AppendFormat("{0:yyyy/MM/dd}", startDate);
            return res.ToString();
        }
    }
}
