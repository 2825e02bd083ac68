/*
 * Turns a list of parsed allowance blocks into allowance batch headers and details in the
 * database. The constructor keeps every block and groups the add, add-or-change and delete blocks
 * by a composite key of supplier, dates, description and host key. Each Process method takes one
 * key and its list, splits the key back apart, finds or builds the matching batch header through
 * the LLBLGen adapter, and collects counts and warnings in an AllowanceBlockResult.
 * ProcessFullReload instead compares all blocks against the stored, unexpired details of the
 * configured supplier and deletes the ones the input lacks. On host stores, saved batches are also
 * recorded in changes_allowbatch through Dapper on Cn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using WELVANIX.Common;
using Dapper;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.ImportLib
{

    /*
    SPLIT INTO THREE BLOCKS
        Add & AddChange
        Delete
	
    S1: Add & AddChange
	    1) first check to see if a batch exists for the new batch header
			    Batch Header contents
				    - BatchId
				    - StoreId
				    - Description
				    - SupplierId
				    - AllowanceStartDate
				    - AllowanceEndDate
	    2) if exists, grab the batch reference
		    else create new batch header
	    3) grab the first piece of data in the csv, i.e. sku & amount
		    check to see if its part of the newest batch, preferring the new ones
	    4) if part of the batch, skip lest we get a primary key error on insert, 
		    then move to the next sku & amount pair
		    else create new batch detail, with the values from the CSV
	    5) save the batch to DB
    */
    public class AllowanceBlockProcessor 
	{
        /// <summary>
        /// Blocks whose Action is Add, keyed by the composite key built in the constructor; each
        /// list keeps input order, and that order decides which duplicate wins later.
        /// </summary>
        public Dictionary<string, List<AllowanceBlock>> BlockAdds;
        public Dictionary<string, List<AllowanceBlock>> BlockChanges;
        /// <summary>
        /// Blocks whose Action is Delete, grouped the same way; ProcessBlockDeletes consumes one
        /// entry at a time.
        /// </summary>
        public Dictionary<string, List<AllowanceBlock>> BlockDeletes;
        /// <summary>
        /// Blocks whose Action is AddChange; ProcessFullReload also treats an empty map here as an
        /// empty input file.
        /// </summary>
        public Dictionary<string, List<AllowanceBlock>> BlockAddChanges;
        /// <summary>
        /// Every input block whatever its action, including actions the constructor's switch does
        /// not route into a map; ProcessFullReload matches stored allowances against this list.
        /// </summary>
        public List<AllowanceBlock> AllBlocks;

        /// <summary>
        /// Supplies ProcessMode, the NOF and removal logging switches, DescriptionPrefix for
        /// CalculateDescription, and the SupplierId used by ProcessFullReload.
        /// </summary>
        public AllowanceOptions Options { get; set; }
        /// <summary>
        /// Runs the entity fetches, saves, direct deletes and the RepeatableRead transaction of the
        /// three block methods.
        /// </summary>
        public DataAccessAdapter Adapter { get; set; }
        /// <summary>
        /// Runs the raw Dapper SQL; these statements get no transaction argument, so they are not
        /// part of the adapter's transaction.
        /// </summary>
        public SqlConnection Cn { get; set; }

        /// <summary>
        /// Raised once per block inside each block method's loop so a caller can show progress.
        /// </summary>
        public event EventHandler<ImportProgressEventArgs> BlockProgress;
        public virtual void OnBlockProgress(ImportProgressEventArgs ea)
        {
            // The null check means raising progress with no subscribers does nothing.
            if(BlockProgress != null) BlockProgress(this, ea);
        }

        /// <summary>
        /// Copies every allowance into AllBlocks and files the Add, AddChange and Delete blocks
        /// under their composite key; the maps start empty, so each instance reflects only this
        /// list.
        /// </summary>
        public AllowanceBlockProcessor(AllowanceOptions options, DataAccessAdapter adapter, SqlConnection cn, List<AllowanceBlock> allowances)
		{
            this.Adapter = adapter;
            this.Cn = cn;
            this.Options = options;
            this.BlockAdds = new Dictionary<string, List<AllowanceBlock>>();
            this.BlockChanges = new Dictionary<string, List<AllowanceBlock>>();
            this.BlockDeletes = new Dictionary<string, List<AllowanceBlock>>();
            this.BlockAddChanges = new Dictionary<string, List<AllowanceBlock>>();
            // Presizes AllBlocks to the input count, since every element is added.
            this.AllBlocks = new List<AllowanceBlock>(allowances.Count);

            foreach (AllowanceBlock a in allowances)
            {
                AllBlocks.Add(a);

                // The key joins supplier, start date, end date, description and host key with the
                // U+001F unit separator and is split back apart by the Process methods. Blocks
                // with the same key land in one batch.
                string key = String.Format("{0}\u001F{1:yyyy/MM/dd}\u001F{2:yyyy/MM/dd}\u001F{3}\u001F{4}", a.SupplierId,
                                                                                         a.StartDate,
                                                                                         a.EndDate,
                                                                                         a.Description,
                                                                                         a.HostKey);
                // A block whose Action matches none of these cases lands only in AllBlocks, so no
                // block method ever processes it.
                switch(a.Action)
                {
                    case ActionCode.AddChange:
                        // The first block for a key creates its list; later blocks with the same
                        // key append, keeping file order.
                        if(BlockAddChanges.ContainsKey(key))
                            BlockAddChanges[key].Add(a);
                        else
                            BlockAddChanges.Add(key, new List<AllowanceBlock>() {a});
                        break;
                    case ActionCode.Add:
                        if (BlockAdds.ContainsKey(key))
                            BlockAdds[key].Add(a);
                        else
                            BlockAdds.Add(key, new List<AllowanceBlock>(){a});
                        break;
                    case ActionCode.Delete:
                        if (BlockDeletes.ContainsKey(key))
                            BlockDeletes[key].Add(a);
                        else
                            BlockDeletes.Add(key, new List<AllowanceBlock>() { a });
                        break;
                }
            }
        }

        #region Process Delete, Change & AddChange Blocks

        /// <summary>
        /// Saves one add-or-change batch: validates the supplier, finds the header by supplier,
        /// computed description and optional host key or builds a new one, resolves each block to a
        /// UPC, and adds or updates details so the newest value for a UPC wins. Returns counts and
        /// warnings; on any exception the adapter transaction is rolled back and nothing from this
        /// key is kept.
        /// </summary>
        public AllowanceBlockResult ProcessBlockAddChanges(string key, List<AllowanceBlock> list)
		{
			AllowanceBlockResult status = new AllowanceBlockResult();

			// The key must come from the constructor's format, which always yields five fields; a
			// supplier, description or host key containing U+001F would shift the fields.
			string[] keys = key.Split("\u001F".ToCharArray());
			string supplierId = keys[0];
			// The dates were written with the yyyy/MM/dd custom format, whose slash is the current
			// culture's date separator, and DateTime.Parse also reads them with the current
			// culture, so the round trip holds within one culture.
			DateTime start = DateTime.Parse(keys[1]);
			DateTime end = DateTime.Parse(keys[2]);
            string title = keys[3];
            // An empty host key after trimming means the header lookup ignores HostKey and a new
            // header is marked not host-created.
            string hostKey = keys[4].Trim();

            // The header is looked up by this computed text, so changing CalculateDescription or
            // DescriptionPrefix stops existing headers from matching and new ones get created.
            string descr = CalculateDescription(supplierId, start, end, title);

			bool supplierOk = true;
			string supplierWarning = string.Empty;
			ImportWarningEventType supplierCode = ImportWarningEventType.Misc;
			// The supplier is looked up by its primary key; a missing row rejects the whole key's
			// list before any transaction starts.
			SupplierEntity supplier = new SupplierEntity(keys[0]);
			if (!Adapter.FetchEntity(supplier))
			{
				supplierOk = false;
				supplierWarning = string.Format("Invalid SupplierId: {0}", keys[0]);
				supplierCode = ImportWarningEventType.ValidationError;
			}

			// On an invalid supplier one header warning is added, then one warning per block
			// echoing its CSV-like fields, and every block counts as skipped.
			if (!supplierOk)
			{
                status.Warnings.Add(new ImportWarningEventArgs
                {
                    Task = ImportEventTask.AllowanceProcess,
					Type = supplierCode,
					Message = string.Format("{0}; unable to save batch header/detail.", supplierWarning),
				});
				
				foreach(AllowanceBlock a in list)
				{
                    status.Warnings.Add(new ImportWarningEventArgs
                    {
						Type = supplierCode,
						Task = ImportEventTask.AllowanceProcess,
						Message = string.Format("{0},{1},{2},{3:MM/dd/yyyy},{4:MM/dd/yyyy},{5:n2},ADD,{6}; unable to save batch detail.", keys[0], a.Upc, a.Sku, a.StartDate, a.EndDate, a.Amount, supplierWarning),
						Upc = a.Upc,
					});
					status.ItemsSkipped++;
				}

				// Returning here means no transaction was opened and nothing was written.
				return status;
			}


			try
			{
				// Everything from the header lookup to Commit runs in this RepeatableRead
				// transaction, so the catch can undo a partial header and detail save.
				Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessAllowanceBlock");

                AllowanceBatchHeaderEntity header;

                // first see if the header exists
                bool existingBatch = false;
                EntityCollection<AllowanceBatchHeaderEntity> headers = new EntityCollection<AllowanceBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                // Header identity is supplier plus computed description, narrowed by host key only
                // when one was given.
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.SupplierId == keys[0]);
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.Description == descr);
                if(!String.IsNullOrEmpty(hostKey))
                    bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.HostKey == hostKey);

                // no prefetches as we aint gonna use em anyway
                Adapter.FetchEntityCollection(headers, bucket, 1);

                // The fetch is capped at one row, so Count is either 0 or 1; with several matching
                // headers the first one returned is used.
                if(headers.Count == 1)
                {
                    header = headers[0];
                    existingBatch = true;
                }
                else
                {
                    // didn't exist so create a new one
                    header = new AllowanceBatchHeaderEntity();
                    // A new header takes the store number from shared settings and the supplier
                    // from the key, not from the blocks.
                    header.StoreId = Settings.Shared.StoreNumber;
                    header.Description = descr;
                    header.SupplierId = keys[0];
                    header.AllowanceStartDate = start;
                    header.AllowanceEndDate = end;

                    // A host key marks the header as host-created and is stored on it so later
                    // imports with the same key find this header.
                    if (!string.IsNullOrEmpty(hostKey))
                    {
                        header.HostCreated = true;
                        header.HostKey = hostKey;
                    }
                    else
                        header.HostCreated = false;

                    existingBatch = false;
                }

                // add to the batch
                int itemNdx = 0;
                // Each block is resolved to a UPC, validated, then added or updated; any failing
                // check counts the block as skipped and moves on without aborting the batch.
                foreach(AllowanceBlock block in list)
                {
                    itemNdx++;
                    OnBlockProgress(new ImportProgressEventArgs()
                    {
                        Task = ImportEventTask.AllowanceProcess,
                        Message = string.Format("Allowance Block {0:n0}", itemNdx)
                    });

                    string upc = string.Empty;
                    string sku = string.Empty;

                    // UPC and SKU stay empty when the block lacks them, which matters in SafeMode
                    // where the empty values become part of the lookup.
                    if(block.HasUpc)
                        upc = StringUtils.ExpandUpc(block.Upc);
                    if(block.HasSku)
                        sku = StringUtils.ExpandSku(block.Sku);

					// Fresh query objects per block, so predicates from one block never carry into
					// the next.
					EntityCollection<SupplierProductEntity> supplierProducts = new EntityCollection<SupplierProductEntity>();
					IRelationPredicateBucket supplierProductBucket = new RelationPredicateBucket();
					IPredicateExpression supplierProductPredicate = new PredicateExpression();

                    ProductEntity product;
                    SupplierProductEntity child;

                    // Basic uses the block's UPC as is; SkuMode derives the UPC from the supplier
                    // SKU; SafeMode requires the UPC and SKU pair to exist for the supplier.
                    switch (Options.ProcessMode)
                    {
                        case ProcessModeCode.Basic:
                            break;
                        // The SKU must map to exactly one supplier product; zero is NOF and more
                        // than one is ambiguous, and both skip the block.
                        case ProcessModeCode.SkuMode:
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Sku '{0}' not on file for supplier '{1}'", block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						else if (supplierProducts.Count == 1)
						{
							// The block's own UPC is replaced by the one on file for this supplier
							// SKU.
							upc = supplierProducts[0].Upc;
						}
						else
						{
							// An ambiguous SKU logs a count warning plus one warning per matched
							// UPC, then skips the block rather than guess.
							status.Warnings.Add(new ImportWarningEventArgs
							{
								Task = ImportEventTask.AllowanceProcess,
								Type = ImportWarningEventType.Misc,
								Message = string.Format("{2:n0} items attached to supplier '{1}' via sku '{0}'", block.Sku, header.SupplierId, supplierProducts.Count)
							});
							foreach (SupplierProductEntity item in supplierProducts)
								status.Warnings.Add(new ImportWarningEventArgs { Task = ImportEventTask.AllowanceProcess, Type = ImportWarningEventType.Misc, Message = string.Format("Multiple items attached to supplier '{1}' via sku '{0}': Upc '{2}'", block.Sku, header.SupplierId, item.Upc) });
							status.ItemsSkipped++;
							continue;
						}
						break;
                        // Only confirms the UPC, SKU and supplier triple exists; the UPC itself is
                        // not changed.
                        case ProcessModeCode.SafeMode:
						supplierProductPredicate.Add(SupplierProductFields.Upc == upc);
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Upc '{0}' Sku '{1}' is NOF for supplier '{2}'", block.Upc, block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						break;
                    }

                    // The resolved UPC must exist as a product; without a product the block is
                    // counted as skipped and the else branch is not entered, so nothing more
                    // happens for it.
                    product = new ProductEntity(upc);
                    if(!Adapter.FetchEntity(product))
                    {
                        status.Warnings.Add(new ImportWarningEventArgs
                        {
                            Task = ImportEventTask.AllowanceProcess,
                            Type = ImportWarningEventType.NOF,
							Upc = upc,
                            Message = string.Format("Item '{0}' is NOF", upc),
							SendToFileOnly = !Options.LogNofWarnings,
                        });
                        status.ItemsSkipped++;
                    }
                    else
                    {
                        // The supplier link is checked with the block's own SupplierId, which can
                        // differ from the header's supplier taken from the key.
                        child = new SupplierProductEntity(block.SupplierId, upc);
                        if (!Adapter.FetchEntity(child))
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.WrongSupplier,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Item '{0}' is not assigned to supplier {1}", upc, block.SupplierId),
								Upc = upc,
								SendToFileOnly = !Options.LogNofWarnings,
							});
                            status.ItemsSkipped++;
                            continue;
                        }
                        else
                        {
                            AllowanceBatchDetailEntity detail = null;
                            // For a new header every accepted block becomes a new detail in the
                            // in-memory collection; nothing is read from the database.
                            if (!existingBatch)
                            {
                                // AddNew appends to the end, so the new detail is always at index
                                // Count - 1.
                                detail = header.AllowanceBatchDetail.AddNew();
                                detail.Upc = upc;
                                detail.StoreId = Settings.Shared.StoreNumber;
                                detail.AllowanceThreshold = block.AllowThreshold;
                                detail.AllowanceType = block.Defaults.Type;
                                detail.AllowanceAmount = block.Amount;
                                detail.AllowancePercent = block.Defaults.Percent;
                                detail.CommonDealType = block.CommonDealType;

                                // wait this is a new batch, so how could it be an existing allowance?
                                List<int> existing = header.AllowanceBatchDetail.FindMatches(new PredicateExpression(AllowanceBatchDetailFields.Upc == detail.Upc));
                                // FindMatches returns the indexes of every detail with this UPC,
                                // in collection order, including the one just appended.
                                if(existing.Count > 0)
                                {
                                    // If the first match is not the last index, an older detail
                                    // for the same UPC came earlier; e.g. details A, B plus a new
                                    // A give matches 0 and 2, so index 0 is removed and the later
                                    // A survives.
                                    if (existing[0] != header.AllowanceBatchDetail.Count - 1)
                                    {
                                        status.Warnings.Add(new ImportWarningEventArgs
                                        {
                                            Task = ImportEventTask.AllowanceProcess,
                                            Type = ImportWarningEventType.AlreadyInBatch,
                                            Message = string.Format("Updating existing batch {1} item '{0}'", upc, header.Description),
                                            Upc = upc,
                                        });
                                        // Removing the earlier entry makes the latest file row for
                                        // a UPC win; the replaced row is counted as skipped.
                                        header.AllowanceBatchDetail.RemoveAt(existing[0]);
                                        status.ItemsSkipped++;
                                    }
                                }
                            }
                            else
                            {
                                // For an existing header the detail is looked up by its UPC and
                                // batch id key to decide between insert and update.
                                detail = new AllowanceBatchDetailEntity(upc, header.BatchId);
                                bool itemExists = Adapter.FetchEntity(detail);

                                // Not in the database yet: handled exactly like a new batch,
                                // including the rule that a later duplicate in the file replaces
                                // an earlier one.
                                if(!itemExists)
                                {
                                    detail = header.AllowanceBatchDetail.AddNew();
                                    detail.Upc = upc;
                                    detail.StoreId = Settings.Shared.StoreNumber;
                                    detail.AllowanceThreshold = block.AllowThreshold;
                                    detail.AllowanceType = block.Defaults.Type;
                                    detail.AllowanceAmount = block.Amount;
                                    detail.AllowancePercent = block.Defaults.Percent;
                                    detail.CommonDealType = block.CommonDealType;

                                    List<int> existing = header.AllowanceBatchDetail.FindMatches(new PredicateExpression(AllowanceBatchDetailFields.Upc == detail.Upc));
                                    if (existing.Count > 0)
                                    {
                                        if (existing[0] != header.AllowanceBatchDetail.Count - 1)
                                        {
                                            status.Warnings.Add(new ImportWarningEventArgs
                                            {
                                                Task = ImportEventTask.AllowanceProcess,
                                                Type = ImportWarningEventType.AlreadyInBatch,
                                                Message = string.Format("Updating existing batch {1} item '{0}'", upc, header.Description),
                                                Upc = upc,
                                            });
                                            header.AllowanceBatchDetail.RemoveAt(existing[0]);
                                            status.ItemsSkipped++;
                                        }
                                    }
                                }
                                else
                                {
                                    // Only a changed amount is written; an equal amount leaves the
                                    // stored detail untouched and unsaved.
                                    if (block.Amount != detail.AllowanceAmount)
                                    {
                                        detail.AllowanceAmount = block.Amount;
                                        // The fetched entity is added to the header's collection
                                        // so the recursive save below writes the new amount with
                                        // the rest of the batch.
                                        header.AllowanceBatchDetail.Add(detail);
                                    }

                                }
                            }
                        }
                    }
                }

                // now save it
                if(header.AllowanceBatchDetail.Count > 0)
                {
                    // Saves the header and, recursively, its detail collection, then refetches; a
                    // header with no accepted details is never written.
                    Adapter.SaveEntity(header, true, true);
                    
                    status.HeaderInserted = true;
                    // Counts both inserted and updated details, and HeaderInserted is set for
                    // existing headers too, whenever anything was saved.
                    status.ItemsAdded += header.AllowanceBatchDetail.Count;
                    
                    status.Summary.Add(string.Format("Allowance Batch Created: '{0:g0} {1}'", header.BatchId, header.Description));
                }

				// Commit runs even when nothing was saved, closing the transaction opened above.
				Adapter.Commit();

                // Only after a successful commit, and only on host stores, is the batch recorded
                // as changed.
                if (status.HeaderInserted && Settings.Licensing.StoreType == StoreType.Host)
                {
                    // Deleting before inserting keeps a single change row per batch identity, with
                    // the latest change time.
                    Cn.Execute("DELETE FROM changes_allowbatch WHERE BatchId=@batchId AND SupplierId=@supplierId AND Description=@description AND HostKey=@hostKey",
                        new {batchId = header.BatchId, supplierId = header.SupplierId, description = header.Description, hostKey = header.HostKey });
                    Cn.Execute("INSERT INTO changes_allowbatch (BatchId, SupplierId, Description, HostKey, ChangeType, ChangeTime) VALUES (@batchId, @supplierId, @description, @hostKey, @changeType, @changeTime)",
                        new {batchId = header.BatchId, supplierId = header.SupplierId, description = header.Description,
                            hostKey = header.HostKey, changeTime = DateTime.Now, changeType = "C" });
                }

			}
			catch (Exception er)
			{
				// Undoes any header or detail writes from this key; the result reports the failure
				// as a warning and HeaderInserted false.
				Adapter.Rollback();

                status.Warnings.Add(new ImportWarningEventArgs
                {
					Type = ImportWarningEventType.Misc,
					Task = ImportEventTask.AllowanceProcess,
					Message = string.Format("Cost Change Batch '{2}' not created.  {0}: {1}", er.GetType().Name, er.Message, descr),
				});
                status.HeaderInserted = false;
			}

            return status;
        }

        /// <summary>
        /// Saves one add-only batch: same supplier check, header lookup and UPC resolution as
        /// ProcessBlockAddChanges, but details already stored in an existing batch are left alone,
        /// and for duplicates within the file the first row wins. Returns counts and warnings,
        /// rolling back on any exception.
        /// </summary>
        public AllowanceBlockResult ProcessBlockAdds(string key, List<AllowanceBlock> list)
		{
			AllowanceBlockResult status = new AllowanceBlockResult();

			string[] keys = key.Split("\u001F".ToCharArray());
			string supplierId = keys[0];
			DateTime start = DateTime.Parse(keys[1]);
			DateTime end = DateTime.Parse(keys[2]);
            string title = keys[3];
            string hostKey = keys[4].Trim();

            string descr = CalculateDescription(supplierId, start, end, title);

			// Inverted form of the supplier check above; an unknown supplier skips every block
			// with a per-block warning and writes nothing.
			bool supplierInvalid = false;
			string supplierWarning = string.Empty;
			ImportWarningEventType supplierCode = ImportWarningEventType.Misc;
			SupplierEntity supplier = new SupplierEntity(supplierId);
			if (!Adapter.FetchEntity(supplier))
			{
				supplierInvalid = true;
				supplierWarning = string.Format("Invalid SupplierId: {0}", supplierId);
				supplierCode = ImportWarningEventType.ValidationError;
			}

			if (supplierInvalid)
			{
                status.Warnings.Add(new ImportWarningEventArgs
                {
                    Task = ImportEventTask.AllowanceProcess,
					Type = supplierCode,
					Message = string.Format("{0}; unable to save batch header/detail.", supplierWarning),
				});

				foreach (AllowanceBlock a in list)
				{
                    status.Warnings.Add(new ImportWarningEventArgs
                    {
						Type = supplierCode,
						Task = ImportEventTask.AllowanceProcess,
						Message = string.Format("{0},{1},{2},{3:MM/dd/yyyy},{4:MM/dd/yyyy},{5:n2},ADD,{6}; unable to save batch detail.", keys[0], a.Upc, a.Sku, a.StartDate, a.EndDate, a.Amount, supplierWarning),
						Upc = a.Upc,
					});
					status.ItemsSkipped++;
				}

				// Returning here means no transaction was opened.
				return status;
			}

			try
			{
				// Header lookup and detail save share this transaction so a failure can be rolled
				// back as a whole.
				Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessAllowanceBlock");

                AllowanceBatchHeaderEntity header;

                // first see if the header exists
                bool existingBatch = false;
                EntityCollection<AllowanceBatchHeaderEntity> headers = new EntityCollection<AllowanceBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.SupplierId == keys[0]);
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.Description == descr);
                if (!String.IsNullOrEmpty(hostKey))
                    bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.HostKey == hostKey);

                // Capped at one row, so the Count test below sees only 0 or 1.
                Adapter.FetchEntityCollection(headers, bucket, 1);

                // The existing-batch flag is set only here; it stays false for a newly built
                // header.
                if (headers.Count == 1)
                {
                    header = headers[0];
                    existingBatch = true;
                }
                else
                {
                    // didn't exist so create a new one
                    header = new AllowanceBatchHeaderEntity();
                    header.StoreId = Settings.Shared.StoreNumber;
                    header.Description = descr;
                    header.SupplierId = keys[0];
                    header.AllowanceStartDate = start;
                    header.AllowanceEndDate = end;

                    if (!string.IsNullOrEmpty(hostKey))
                    {
                        header.HostCreated = true;
                        header.HostKey = hostKey;
                    }
                    else
                        header.HostCreated = false;
                }

                // add to the batch
                int itemNdx = 0;
                foreach (AllowanceBlock block in list)
                {
                    itemNdx++;
                    OnBlockProgress(new ImportProgressEventArgs()
                    {
                        Task = ImportEventTask.AllowanceProcess,
                        Message = string.Format("Allowance Block {0:n0}", itemNdx)
                    });

                    string upc = string.Empty;
                    string sku = string.Empty;

                    if (block.HasUpc)
                        upc = StringUtils.ExpandUpc(block.Upc);
                    if (block.HasSku)
                        sku = StringUtils.ExpandSku(block.Sku);

					EntityCollection<SupplierProductEntity> supplierProducts = new EntityCollection<SupplierProductEntity>();
					IRelationPredicateBucket supplierProductBucket = new RelationPredicateBucket();
					IPredicateExpression supplierProductPredicate = new PredicateExpression();

                    // Same three modes as the add-or-change path: Basic uses the UPC as is,
                    // SkuMode swaps in the supplier's UPC for the SKU, SafeMode only confirms the
                    // triple exists.
                    switch (Options.ProcessMode)
                    {
                        case ProcessModeCode.Basic:
                            break;
                        case ProcessModeCode.SkuMode:
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Sku '{0}' not on file for supplier '{1}'", block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						else if (supplierProducts.Count == 1)
						{
							upc = supplierProducts[0].Upc;
						}
						else
						{
							status.Warnings.Add(new ImportWarningEventArgs
							{
								Task = ImportEventTask.AllowanceProcess,
								Type = ImportWarningEventType.Misc,
								Message = string.Format("{2:n0} items attached to supplier '{1}' via sku '{0}'", block.Sku, header.SupplierId, supplierProducts.Count)
							});
							foreach (SupplierProductEntity item in supplierProducts)
								status.Warnings.Add(new ImportWarningEventArgs { Task = ImportEventTask.AllowanceProcess, Type = ImportWarningEventType.Misc, Message = string.Format("Multiple items attached to supplier '{1}' via sku '{0}': Upc '{2}'", block.Sku, header.SupplierId, item.Upc) });
							status.ItemsSkipped++;
							continue;
						}
						break;
                        case ProcessModeCode.SafeMode:
						supplierProductPredicate.Add(SupplierProductFields.Upc == upc);
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Upc '{0}' Sku '{1}' is NOF for supplier '{2}'", block.Upc, block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						break;
                    }

                    // Unlike the add-or-change path, a missing product skips with an explicit
                    // continue.
                    ProductEntity product = new ProductEntity(upc);
                    if (!Adapter.FetchEntity(product))
                    {
                        status.Warnings.Add(new ImportWarningEventArgs
                        {
                            Task = ImportEventTask.AllowanceProcess,
                            Type = ImportWarningEventType.NOF,
							Upc = upc,
                            Message = string.Format("Item '{0}' is NOF", upc),
							SendToFileOnly = !Options.LogNofWarnings,
                        });
                        status.ItemsSkipped++;
                        continue;
                    }

                    // The supplier link is checked against the block's SupplierId, not the
                    // header's.
                    SupplierProductEntity child = new SupplierProductEntity(block.SupplierId, upc);
                    if (!Adapter.FetchEntity(child))
                    {
                        status.Warnings.Add(new ImportWarningEventArgs
                        {
							Type = ImportWarningEventType.WrongSupplier,
							Task = ImportEventTask.AllowanceProcess,
							Message = string.Format("Item '{0}' is not assigned to supplier {1}", upc, block.SupplierId),
							Upc = upc,
							SendToFileOnly = !Options.LogNofWarnings,
						});
                        status.ItemsSkipped++;
                        continue;
                    }

                    AllowanceBatchDetailEntity detail = null;
                    // In an existing batch a detail already stored for this UPC is never
                    // overwritten; the block is reported with the stored amount and skipped.
                    if (existingBatch)
                    {
                        detail = new AllowanceBatchDetailEntity(upc, header.BatchId);
                        if (Adapter.FetchEntity(detail))
                        {
                            // already saved in this batch, leave it alone
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.AllowanceProcess,
                                Type = ImportWarningEventType.AlreadyInBatch,
                                Message = string.Format("Item '{0}' is already in batch '{1}' with amount {2:n2}", upc, header.Description, detail.AllowanceAmount),
                                Upc = upc,
                            });
                            status.ItemsSkipped++;
                            continue;
                        }
                    }

                    // AddNew appends, so the detail just created is always the last element of the
                    // collection.
                    detail = header.AllowanceBatchDetail.AddNew();
                    detail.Upc = upc;
                    detail.StoreId = Settings.Shared.StoreNumber;
                    detail.AllowanceThreshold = block.AllowThreshold;
                    detail.AllowanceType = block.Defaults.Type;
                    detail.AllowanceAmount = block.Amount;
                    detail.AllowancePercent = block.Defaults.Percent;
                    detail.CommonDealType = block.CommonDealType;

                    // the same item twice in the file: drop the one just added
                    List<int> matches = header.AllowanceBatchDetail.FindMatches(new PredicateExpression(AllowanceBatchDetailFields.Upc == detail.Upc));
                    // A first match below Count - 1 means this UPC was already added earlier from
                    // the file; e.g. A, B plus a new A give matches 0 and 2.
                    if (matches.Count > 0 && matches[0] != header.AllowanceBatchDetail.Count - 1)
                    {
                        status.Warnings.Add(new ImportWarningEventArgs
                        {
                            Task = ImportEventTask.AllowanceProcess,
                            Type = ImportWarningEventType.AlreadyInBatch,
                            Message = string.Format("Item '{0}' is already in batch '{1}' with amount {2:n2}", upc, header.Description, block.Amount),
                            Upc = upc,
                        });
                        // Removes the last match, the one just added, so the first row for a UPC
                        // in the file is the one saved.
                        header.AllowanceBatchDetail.RemoveAt(matches[matches.Count - 1]);
                        status.ItemsSkipped++;
                    }
                }

                // now save it
                if (header.AllowanceBatchDetail.Count > 0)
                {
                    // Recursive save of header and details with refetch, so BatchId is filled for
                    // the summary line.
                    Adapter.SaveEntity(header, true, true);

                    status.HeaderInserted = true;
                    status.ItemsAdded += header.AllowanceBatchDetail.Count;

                    status.Summary.Add(string.Format("Allowance Batch Created: '{0:g0} {1}'", header.BatchId, header.Description));
                }

				// Commits even when no details were accepted; this path writes no
				// changes_allowbatch row.
				Adapter.Commit();
			}
			catch (Exception er)
			{
				Adapter.Rollback();

                status.Warnings.Add(new ImportWarningEventArgs
                {
					Type = ImportWarningEventType.Misc,
					Task = ImportEventTask.AllowanceProcess,
					Message = string.Format("Allowance Batch '{2}' not created.  {0}: {1}", er.GetType().Name, er.Message, descr),
				});
                status.HeaderInserted = false;
			}

            return status;
        }

        /// <summary>
        /// Removes the listed UPCs from one existing batch; if no header matches the key, every
        /// block is skipped silently and nothing changes. There is no supplier check here, and the
        /// host change row is written only when at least one detail was deleted.
        /// </summary>
        public AllowanceBlockResult ProcessBlockDeletes(string key, List<AllowanceBlock> list)
		{
			AllowanceBlockResult status = new AllowanceBlockResult();

			string[] keys = key.Split("\u001F".ToCharArray());
			string supplierId = keys[0];
			DateTime start = DateTime.Parse(keys[1]);
			DateTime end = DateTime.Parse(keys[2]);
            string title = keys[3];
            string hostKey = keys[4].Trim();
            // The description must be computed exactly as when the batch was created, or the
            // header lookup misses.
            string descr = CalculateDescription(supplierId, start, end, title);

			try
			{
                // first see if the header exists
                AllowanceBatchHeaderEntity header;
                EntityCollection<AllowanceBatchHeaderEntity> headers = new EntityCollection<AllowanceBatchHeaderEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.SupplierId == keys[0]);
                bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.Description == descr);
                if (!String.IsNullOrEmpty(hostKey))
                    bucket.PredicateExpression.Add(AllowanceBatchHeaderFields.HostKey == hostKey);

                // Capped at one row; the lookup runs before the transaction is started.
                Adapter.FetchEntityCollection(headers, bucket, 1);
                if(headers.Count == 1)
                {
                    header = headers[0];
                }
                else
                {
                    // A missing header skips every block without a warning, only the skipped count
                    // tells the caller.
                    foreach (AllowanceBlock a in list)
                        status.ItemsSkipped++;
                    return status;
                }
                
                // Started only once a header is known, so the early return above leaves no open
                // transaction.
                Adapter.StartTransaction(IsolationLevel.RepeatableRead, "ProcessAllowanceBlock"); 

                int itemNdx = 0;
                foreach (AllowanceBlock block in list)
                {
                    itemNdx++;
                    OnBlockProgress(new ImportProgressEventArgs()
                    {
                        Task = ImportEventTask.AllowanceProcess,
                        Message = string.Format("Allowance Block Detail Delete [{0:n0} of {1:n0}]", itemNdx, list.Count)
                    });

                    string upc = string.Empty;
                    string sku = string.Empty;

                    if (block.HasUpc)
                        upc = StringUtils.ExpandUpc(block.Upc);
                    if (block.HasSku)
                        sku = StringUtils.ExpandSku(block.Sku);

					EntityCollection<SupplierProductEntity> supplierProducts = new EntityCollection<SupplierProductEntity>();
					IRelationPredicateBucket supplierProductBucket = new RelationPredicateBucket();
					IPredicateExpression supplierProductPredicate = new PredicateExpression();

                    // UPC resolution follows the same modes as the add paths, so a delete resolves
                    // to the same UPC an add would have.
                    switch (Options.ProcessMode)
                    {
                        case ProcessModeCode.Basic:
                            break;
                        case ProcessModeCode.SkuMode:
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Sku '{0}' not on file for supplier '{1}'", block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						else if (supplierProducts.Count == 1)
						{
							upc = supplierProducts[0].Upc;
						}
						else
						{
							status.Warnings.Add(new ImportWarningEventArgs
							{
								Task = ImportEventTask.AllowanceProcess,
								Type = ImportWarningEventType.Misc,
								Message = string.Format("{2:n0} items attached to supplier '{1}' via sku '{0}'", block.Sku, header.SupplierId, supplierProducts.Count)
							});
							foreach (SupplierProductEntity item in supplierProducts)
								status.Warnings.Add(new ImportWarningEventArgs { Task = ImportEventTask.AllowanceProcess, Type = ImportWarningEventType.Misc, Message = string.Format("Multiple items attached to supplier '{1}' via sku '{0}': Upc '{2}'", block.Sku, header.SupplierId, item.Upc) });
							status.ItemsSkipped++;
							continue;
						}
						break;
                        case ProcessModeCode.SafeMode:
						supplierProductPredicate.Add(SupplierProductFields.Upc == upc);
						supplierProductPredicate.Add(SupplierProductFields.SupplierSku == sku);
						supplierProductPredicate.Add(SupplierProductFields.SupplierId == header.SupplierId);
						supplierProductBucket.PredicateExpression.Add(supplierProductPredicate);
						Adapter.FetchEntityCollection(supplierProducts, supplierProductBucket);
						if (supplierProducts.Count == 0)
                        {
                            status.Warnings.Add(new ImportWarningEventArgs
                            {
								Type = ImportWarningEventType.NOF,
								Task = ImportEventTask.AllowanceProcess,
								Message = string.Format("Upc '{0}' Sku '{1}' is NOF for supplier '{2}'", block.Upc, block.Sku, header.SupplierId),
								SendToFileOnly = !Options.LogNofWarnings,
							});
							status.ItemsSkipped++;
							continue;
						}
						break;
                    }

                    // Looked up by UPC and batch id first, so only details that really exist are
                    // counted as deleted.
                    AllowanceBatchDetailEntity detail = new AllowanceBatchDetailEntity(upc, header.BatchId);
                    if (Adapter.FetchEntity(detail))
                    {
                        RelationPredicateBucket b = new RelationPredicateBucket();
                        b.PredicateExpression.Add(new PredicateExpression(AllowanceBatchDetailFields.Upc == upc));
                        b.PredicateExpression.Add(new PredicateExpression(AllowanceBatchDetailFields.BatchId == header.BatchId));
                        // Deletes by predicate in the database without loading the entity again;
                        // the count is taken from the fetch above, not from this call.
                        Adapter.DeleteEntitiesDirectly(typeof(AllowanceBatchDetailEntity), b);

                        status.ItemDeleted++;
                    }
                    else
                    {
                        // detail wasn't in the batch
                        status.Warnings.Add(new ImportWarningEventArgs
                        {
                            Task = ImportEventTask.AllowanceProcess,
                            Type = ImportWarningEventType.AllowBatchNotFound,
							Message = string.Format("Item '{0}' not in batch '{1}'", upc, header.Description),
							Upc = upc,
                        });

                        // A UPC not in the batch gets an AllowBatchNotFound warning and counts as
                        // skipped, not as an error.
                        status.ItemsSkipped++;
                    }
                }

                // All deletions for this key become permanent together here.
                Adapter.Commit();

                // The change row is written only when something was deleted and only on host
                // stores, after the commit.
                if (status.ItemDeleted > 0 && Settings.Licensing.StoreType == StoreType.Host)
                {
                    Cn.Execute("DELETE FROM changes_allowbatch WHERE BatchId=@batchId AND SupplierId=@supplierId AND Description=@description AND HostKey=@hostKey",
                        new {batchId = header.BatchId, supplierId = header.SupplierId, description = header.Description, hostKey = header.HostKey });
                    Cn.Execute("INSERT INTO changes_allowbatch (BatchId, SupplierId, Description, HostKey, ChangeType, ChangeTime) VALUES (@batchId, @supplierId, @description, @hostKey, @changeType, @changeTime)",
                        new {batchId = header.BatchId, supplierId = header.SupplierId, description = header.Description,
                            hostKey = header.HostKey, changeTime = DateTime.Now, changeType = "C" });
                }

            }
			catch (Exception er)
			{
                // The failure is reported with the computed description before the rollback undoes
                // any deletions already made for this key.
                status.Warnings.Add(new ImportWarningEventArgs
                {
					Type = ImportWarningEventType.Misc,
					Task = ImportEventTask.AllowanceProcess,
					Message = string.Format("Allowance Batch '{2}' not altered.  {0}: {1}", er.GetType().Name, er.Message, descr),
				});
				Adapter.Rollback();
				status.HeaderInserted = false;
            }

            return status;
        }

        #endregion


        // remove all existing allowances which haven't expired
        // and which aren't present in the input file
        // essentially this is a blanket allowance delete to be used when no file info is applicable.
        public AllowanceBlockResult ProcessFullReload()
        {
            // Deletes every unexpired stored allowance detail of Options.SupplierId that matches
            // no input block on UPC, dates and amount. Runs straight on Cn with no transaction, so
            // deletions already done stay done if a later statement fails.
            AllowanceBlockResult status = new AllowanceBlockResult();

            // Only AddChange blocks count as data here; input made only of Add or Delete blocks
            // also returns without deleting anything.
            if(BlockAddChanges.Count == 0)
            {
                // anything to do?
                status.Summary.Add("No changes made because input file had no data.");
                return status;
            }

            // Selects details of the supplier's headers whose end date is today or later; the
            // inner join with SupplierProduct drops details whose UPC has no supplier product row
            // for that supplier, so those are never deleted.
            string sql = @"SELECT
	sp.SupplierSku
	,abd.AllowanceAmount
	,abh.AllowanceStartDate
	,abh.AllowanceEndDate
	,abd.BatchId
	,abd.Upc
	,abh.SupplierId
	,abh.Description
	,abh.HostKey
FROM
	AllowanceBatchDetail abd
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.SupplierId = @supplierId
INNER JOIN SupplierProduct sp ON
	sp.Upc = abd.UPC
	AND sp.SupplierId = abh.SupplierId
WHERE
	abh.AllowanceEndDate >= @endDate";

            // endDate is DateTime.Today, so batches ending today are still included.
            IEnumerable<ExistingAllowance> response = Cn.Query<ExistingAllowance>(sql, new {supplierId = Options.SupplierId, endDate =  DateTime.Today});

            // look at each existing allowance. 
            // if this existing allowance isn't in the list, then delete
            // this existing allowance has a UPC, Amount, start, end dates and batch id
            List<ExistingAllowance> deleteList = new List<ExistingAllowance>();
            foreach(ExistingAllowance existing in response)
            {
                // A stored allowance survives only if some block of any action has the same
                // expanded UPC, exact start and end DateTime values and exact amount; any
                // difference in one of them marks it for deletion.
                bool exists = AllBlocks.Exists(x => x.ExpandedUpc == existing.Upc && 
                    x.StartDate == existing.AllowanceStartDate && x.EndDate == existing.AllowanceEndDate
                    && x.Amount == existing.AllowanceAmount);

                // Deletions are collected first and executed after the scan ends.
                if (exists == false)
                    deleteList.Add(existing);
            }

            // BY the ways, these are existing allowance batch records which
            // have not yet expired.
            foreach(ExistingAllowance item  in deleteList)
            {
                status.Warnings.Add(new ImportWarningEventArgs
                {
                    Task = ImportEventTask.AllowanceProcess,
                    Type = ImportWarningEventType.RemovedFromBatch,
                    Message = string.Format("Item '{0}' removed from BatchId {1} '{2}' with amount {3:n2}", item.Upc, item.BatchId, item.Description, item.AllowanceAmount),
                    Upc = item.Upc,
					SendToFileOnly = !Options.LogRemovedAllowanceWarnings,
				});

                // Removes the detail row only; the header stays, even if it is left with no
                // details.
                int recordsRemoved = Cn.Execute("DELETE FROM AllowanceBatchDetail WHERE BatchId=@batchId AND Upc=@upc", new { batchId = item.BatchId, upc = item.Upc });
                
				// Counted as deleted even when the DELETE affected zero rows.
				status.ItemDeleted++;

                // Host change rows are written only when a row was really removed, and only on
                // host stores.
                if (recordsRemoved > 0 && Settings.Licensing.StoreType == StoreType.Host)
                {
                    // ISNULL on both sides lets a null host key match a stored empty one and the
                    // reverse, so the old change row is found either way.
                    Cn.Execute( "DELETE FROM changes_allowbatch WHERE BatchId=@batchId AND SupplierId=@supplierId AND Description=@description AND ISNULL(HostKey,'') =ISNULL(@hostKey,'')",
                        new { batchId = item.BatchId, supplierId = item.SupplierId, description = item.Description, hostKey = item.HostKey });
                    
					// A null host key is stored as an empty string, matching the ISNULL comparison
					// in the delete above.
					Cn.Execute(
						"INSERT INTO changes_allowbatch (BatchId, SupplierId, Description, HostKey, ChangeType, ChangeTime) VALUES (@batchId, @supplierId, @description, ISNULL(@hostKey,''), @changeType, @changeTime)",
                        new { batchId = item.BatchId, supplierId = item.SupplierId, description = item.Description, hostKey = item.HostKey, changeTime = DateTime.Now, changeType = "C" });
                }

            }

            return status;
        }

		/// <summary>
		/// Builds the text that headers are stored and looked up by; e.g. prefix ALW and title
		/// Promo give "ALW " then the start and end dates joined by " &gt; " then " Promo", and
		/// with no title the result ends in a trailing space.
		/// </summary>
		private string CalculateDescription(string supplierId, DateTime startDate, DateTime endDate, string descr)
		{
			StringBuilder builder = new StringBuilder();
			if (!string.IsNullOrEmpty(Options.DescriptionPrefix))
				builder.AppendFormat("{0} ", Options.DescriptionPrefix);
			// Hyphens are literal in this format, so unlike the key's slash they do not depend on
			// the culture.
			builder.AppendFormat("{0:yyyy-MM-dd} > {1:yyyy-MM-dd} ", startDate, endDate);
            if (!string.IsNullOrEmpty(descr)) builder.AppendFormat("{0}", descr);

			return builder.ToString();
		}

	}

}
