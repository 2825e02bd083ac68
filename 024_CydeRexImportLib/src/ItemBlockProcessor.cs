/*
 * Applies imported item records, one ItemBlock at a time, to the product tables through an LLBLGen
 * DataAccessAdapter, and uses a separate SqlConnection with Dapper for lookups and change rows.
 * The constructors store the adapter, connection, options and store list, parse the POS-valid
 * store list from the options, and tag the adapter's session with CONTEXT_INFO. ProcessItemBlock
 * filters each block, opens a transaction and dispatches on its action code to the add, change,
 * delete or add-or-change path. Those paths call the product-table helpers and the supplier-link
 * helpers. The department validity cache and the supplier list are kept across calls on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using WELVANIX.Common;
using Dapper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Holds one adapter and one connection, so one instance processes blocks one after another.
    /// Each ProcessItemBlock call begins and ends its own adapter transaction.
    /// </summary>
    public class ItemBlockProcessor
    {
        #region Event Handling
        /// <summary>
        /// The empty delegate assigned here means the event is never null, so OnImportProgress can
        /// raise it without checking for subscribers.
        /// </summary>
        public event EventHandler<ImportProgressEventArgs>
            ImportProgress = delegate { };

        /// <summary>
        /// Raises ImportProgress with this instance as sender; because of the default empty handler
        /// this works even when nothing is subscribed.
        /// </summary>
        public virtual void OnImportProgress(ImportProgressEventArgs ea)
        {
            ImportProgress(this, ea);
        }

        #endregion

        /// <summary>
        /// Read by every processing path and by GetPosValidStores, so it must be set before
        /// GetPosValidStores runs, as both constructors do.
        /// </summary>
        public ItemOptions Options { get; set; }
        public DataAccessAdapter Adapter { get; set; }
        public SqlConnection Cn { get; set; }

        /// <summary>
        /// Store numbers that every per-store loop walks: product store, regular price, register,
        /// supplier and multi-store supplier rows are touched once for each entry.
        /// </summary>
        public List<short> Stores { get; set; }
        /// <summary>
        /// Built from Options.PosValidStores by GetPosValidStores. When the list is empty, the
        /// Posvalid flag of product store rows is left as fetched; otherwise a store is marked
        /// valid only if it appears here.
        /// </summary>
        public List<short> PosValidStores { get; set; }
        /// <summary>
        /// Filled only through the five-argument constructor; the four-argument constructor passes
        /// an empty list.
        /// </summary>
        public List<ItemBlock> Items { get; set; }

        /// <summary>
        /// Written into the CONTEXT_INFO header, into the AuditSource of saved entities and into
        /// POS queue headers, and used as the login name when no principal is present.
        /// </summary>
        private const string AUDIT_SOURCE = "Import";

        /// <summary>
        /// Chains to the five-argument constructor with an empty item list, so that constructor's
        /// body, including SetContextInfoForAdapter, runs first.
        /// </summary>
        public ItemBlockProcessor(ItemOptions options, DataAccessAdapter adapter, SqlConnection cn, List<short> stores)
            : this(options, adapter, cn, stores, new List<ItemBlock>())
        {
            Adapter = adapter;
            Cn = cn;
            Options = options;
            Stores = stores;
            // The chained constructor has already set these properties; the assignments here store
            // the same arguments again, and PosValidStores is rebuilt from the same Options.
            PosValidStores = GetPosValidStores();
        }

        /// <summary>
        /// Cache of department ids to whether a Department row exists, shared by both product-table
        /// helpers. An unknown id is fetched once, stored as false, and after that only produces a
        /// warning without another fetch.
        /// </summary>
        private Dictionary<short, bool> _depts = new Dictionary<short, bool>();
        /// <summary>
        /// Loaded on first use by either supplier-link method and then reused for the life of the
        /// instance, so suppliers added to the database later are not seen.
        /// </summary>
        private List<SupplierPoco> _supplierList = null;

        /// <summary>
        /// Options must be assigned before GetPosValidStores reads it, and Adapter before
        /// SetContextInfoForAdapter executes through it; the assignment order here meets both.
        /// </summary>
        public ItemBlockProcessor(ItemOptions options, DataAccessAdapter adapter, SqlConnection cn, List<short> stores, List<ItemBlock> items)
        {
            Adapter = adapter;
            Cn = cn;
            Options = options;
            Stores = stores;
            PosValidStores = GetPosValidStores();
            Items = items;
            // Runs once per instance, on the adapter's connection, so later saves through the same
            // adapter carry the import's context info.
            SetContextInfoForAdapter();
        }

        #region Methods

        /// <summary>
        /// Set the CONTEXT_INFO for the L2Entity Adapter
        /// </summary>
        public void SetContextInfoForAdapter()
        {
            // Create user value
            object loginName = DBNull.Value;
            // Falls back to DBNull when there is no principal or identity; an identity whose Name
            // is null leaves loginName null, and that case is handled where @p2 is bound.
            if (Thread.CurrentPrincipal != null)
                if (Thread.CurrentPrincipal.Identity != null)
                    loginName = Thread.CurrentPrincipal.Identity.Name;

            // Create raw SQL for initalize context_info method.
            string sql = @"DECLARE @ci binary(128)
SET @ci = CAST(@p1 AS VARBINARY) + CAST(@p2 AS VARBINARY) + @p3 + CAST(@p4 AS VARBINARY) + @p5 + CAST(@p6 AS VARBINARY) + @p7 
SET CONTEXT_INFO @ci";

            // run LLBLGEN Raw SQL with parameters.
            using (SqlCommand cmd = new SqlCommand(sql))
            {
                // The header is built by concatenating the parameters in order: a leading one-byte
                // value, the login name, a single-byte separator, the audit source, another
                // separator, an empty string and a final byte. CAST to VARBINARY without a length
                // uses SQL Server's default of 30 bytes, so longer text values are cut. The result
                // is then fitted into binary(128).
                cmd.Parameters.Add("@p1", SqlDbType.TinyInt).Value = 1;
                // The null-coalescing covers an identity whose Name is null, which the checks
                // above let through as a plain null.
                cmd.Parameters.Add("@p2", SqlDbType.VarChar).Value = loginName ?? DBNull.Value; // May be null during unit tests
                // We cannot use the GenericConstants class here because we are dealing with a 128 bit structure
                cmd.Parameters.Add("@p3", SqlDbType.Binary).Value = new byte[] { 1 };
                // Places the same audit source text that the entity saves use into the session
                // context.
                cmd.Parameters.Add("@p4", SqlDbType.VarChar).Value = AUDIT_SOURCE;
                cmd.Parameters.Add("@p5", SqlDbType.Binary).Value = new byte[] { 2 };
                cmd.Parameters.Add("@p6", SqlDbType.VarChar).Value = "";
                cmd.Parameters.Add("@p7", SqlDbType.Binary).Value = new byte[] { 3 };

                // Execute command
                var actionQuery = new ActionQuery(cmd);
                // Runs as an action query through the adapter so that it uses the adapter's own
                // connection, which is the one later SaveEntity calls use.
                Adapter.ExecuteActionQuery(actionQuery);
            }
        }

        /// <summary>
        /// Returns flags saying whether the item was inserted, updated or deleted, plus warnings. A
        /// block that fails any filter returns all flags false and, apart from the invalid-UPC
        /// case, no warning. Errors inside the transaction are caught, reported and turned into
        /// warnings, so callers see a result instead of an exception.
        /// </summary>
        public ItemBlockResult ProcessItemBlock(ItemBlock block)
        {
            ItemBlockResult result = new ItemBlockResult();

            // The expanded form is the key for every product, price, store and supplier row. The
            // raw block.Upc is kept only in messages and in the double.Parse range checks.
            string expandedUpc = StringUtils.ExpandUpc(block.Upc);

            // Check item upc is valid.
            if (expandedUpc == "0000000000000")
            {
                // A UPC that expands to thirteen zeros is skipped, with a warning marked
                // SendToFileOnly.
                result.Inserted = false;
                result.Updated = false;
                result.Deleted = false;

                result.Warnings.Add(
                    new ImportWarningEventArgs
                    {
                        Task = ImportEventTask.ItemProcess,
                        Type = ImportWarningEventType.NOF,
                        Message = string.Format("Invalid Upc {0}, Sku {1} Description {2}. Item skipped", block.Upc, block.OrderCode, block.ItemDescr),
                        Upc = expandedUpc,
                        SendToFileOnly = true
                    });

                // Returns before any transaction is opened, so nothing needs rolling back.
                return result;
            }

            // Ignored departments and a department id of -1 are both skipped silently, before any
            // database work.
            if (Options.IgnoreDepartments.Contains(block.DepartmentId))
                return new ItemBlockResult { Inserted = false, Updated = false, Deleted = false };

            if (block.DepartmentId == -1)
                return new ItemBlockResult { Inserted = false, Updated = false, Deleted = false };

            // Both bounds use the raw Upc parsed as a double; a bound of zero disables that check.
            // For example, MinUpc 1000 skips Upc "999". A non-numeric Upc makes double.Parse throw
            // here, outside the try block, so the exception reaches the caller instead of becoming
            // a warning.
            if (Options.MinUpc > 0 && double.Parse(block.Upc) < Options.MinUpc)
                return new ItemBlockResult { Inserted = false, Updated = false, Deleted = false };

            if (Options.MaxUpc > 0 && double.Parse(block.Upc) > Options.MaxUpc)
                return new ItemBlockResult { Inserted = false, Updated = false, Deleted = false };

            // Everything from the transaction start through the changes_product writes is guarded.
            // Any exception is written to disk, rolled back and reported as two warnings.
            try
            {
                // Uses RepeatableRead so rows read during the block, such as the product fetched
                // to decide between insert and update, stay locked until commit or rollback.
                Adapter.StartTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessItemBlock");

                // Each case sets the result flags itself. Only the default case rolls back and
                // returns early; every other case falls through to the Commit below.
                switch (block.Action)
                {
                    // Add creates the item from the template when it does not exist. For an
                    // existing item it may replace regular prices and link a secondary supplier,
                    // but it never reapplies the block's product data.
                    case ActionCode.Add:

                        // Delete existing if options selected
                        if (Options.DeleteExistingItems)
                        {
                            // With DeleteExistingItems on, the product is deleted first, so the
                            // fetch below fails and the item is always recreated by cloning the
                            // template.
                            SqlParameter[] p = new SqlParameter[1];
                            p[0] = new SqlParameter("@upc", expandedUpc);
                            Adapter.CallActionStoredProcedure("Product_Delete", p);
                        }

                        ProductEntity newProd = new ProductEntity(expandedUpc);
                        // A missing product is created by the Product_Clone procedure from
                        // Options.TemplateUpc. The new item inherits the template's rows, which
                        // the helper then overwrites from the block.
                        if (!Adapter.FetchEntity(newProd))
                        {
                            // markAsReviewed is passed as false for the cloned product.
                            SqlParameter[] p = new SqlParameter[3];
                            p[0] = new SqlParameter("@oldUpc", Options.TemplateUpc);
                            p[1] = new SqlParameter("@newUpc", expandedUpc);
                            p[2] = new SqlParameter("@markAsReviewed", false);
                            Adapter.CallActionStoredProcedure("Product_Clone", p);

                            // Attempt to retrive the created item.
                            // This is to throw an error on if the template upc 
                            // was not found to throw a meaningful error 
                            // instead of an unhandled exception that says 
                            // that the item was not created.

                            if (!Adapter.FetchEntity(newProd))
                                throw new Exception(string.Format("Product_Clone '{0}' failed.", Options.TemplateUpc));

                            // modify the product info
                            ProcessProductTablesForNewItem(block, newProd, expandedUpc, result, true);
                            // Runs after the product tables are written. It deletes every supplier
                            // link for this UPC and recreates the block's supplier as primary in
                            // each store.
                            LinkPrimarySupplier(block, expandedUpc);
                            // Set only after cloning, writing the product tables and linking the
                            // supplier have all succeeded; a failure in any of them goes to the
                            // catch, which clears all flags.
                            result.Inserted = true;
                        }
                        else
                        {
                            // Updates only "N" price rows that already exist, one per store.
                            // Stores without such a row get no new row. Updating prices alone does
                            // not set result.Updated.
                            if (Options.ReplaceRegularRetail)
                            {
                                // Same pricing rule as the product-table helpers: PriceMult 1 sets
                                // DealQty 1 and method "A", PriceMult 4 sets DealQty 4 and method
                                // "B", and a PriceMult of 0 or less leaves DealQty and PriceMethod
                                // as stored while still writing Price.
                                foreach (short storeNo in Stores)
                                {
                                    ProductPriceEntity prodPriceNonPromo = new ProductPriceEntity("N", storeNo, expandedUpc);
                                    if(Adapter.FetchEntity(prodPriceNonPromo))
                                    {
                                        prodPriceNonPromo.Price = block.PriceAmt;
                                        if (block.PriceMult > 0)
                                        {
                                            prodPriceNonPromo.DealQty = block.PriceMult;
                                            if (block.PriceMult == 1)
                                                prodPriceNonPromo.PriceMethod = "A";
                                            else
                                                prodPriceNonPromo.PriceMethod = "B";
                                        }

                                        // AuditorToUse is cleared before each save in this class;
                                        // the audit source is supplied through the entity fields
                                        // and the connection's context info.
                                        prodPriceNonPromo.AuditorToUse = null;
                                        Adapter.SaveEntity(prodPriceNonPromo);
                                    }
                                }
                            }

                            // if LinkSecondarySupplier, link secondary supplier if one not defined.
                            if (Options.LinkSecondarySupplier)
                            {
                                // Updated becomes true only when LinkSecondarySupplier created a
                                // new supplier-product row or at least one new multi-store row;
                                // changes to existing supplier-product rows alone do not set it.
                                if (LinkSecondarySupplier(block, expandedUpc))
                                    result.Updated = true;
                            }
                            else
                            {
                                // With LinkSecondarySupplier off, an Add for an existing item
                                // changes nothing except possibly prices, and records this warning
                                // with no Upc set.
                                result.Warnings.Add(
                                    new ImportWarningEventArgs
                                    {
                                        Task = ImportEventTask.ItemProcess,
                                        Type = ImportWarningEventType.Misc,
                                        Message = string.Format("Item {0} already exists. ItemOptions.LinkSecondarySupplier [DISABLED]", block.Upc)
                                    });
                            }
                        }

                        break;

                    // Change writes only description, size and unit of measure to an existing
                    // product. A missing product produces a not-found warning and leaves all flags
                    // false, but the empty transaction is still committed.
                    case ActionCode.Change:

                        ProductEntity changeProd = new ProductEntity(expandedUpc);

                        // Only fetched products are changed; Change never creates one.
                        if (!Adapter.FetchEntity(changeProd))
                        {
                            result.Updated = false;

                            result.Warnings.Add(
                                new ImportWarningEventArgs
                                {
                                    Task = ImportEventTask.ItemProcess,
                                    Type = ImportWarningEventType.NOF,
                                    Message = string.Format("Unable to update NOF Item {0}", block.Upc),
                                    Upc = expandedUpc
                                });
                        }
                        else
                        {
                            // modify the product info
                            ProcessProductTablesForExistingItem(block, changeProd, result);
                        }

                        // ProcessProductTablesForExistingItem sets result.Updated itself when the
                        // product exists.
                        break;
                    case ActionCode.Delete:
                        // Deletion runs through the Product_Delete procedure, and Deleted is set
                        // without checking whether a row existed, so deleting an unknown UPC still
                        // reports Deleted.
                        SqlParameter[] pDelete = new SqlParameter[1];
                        pDelete[0] = new SqlParameter("@upc", expandedUpc);
                        Adapter.CallActionStoredProcedure("Product_Delete", pDelete);

                        result.Deleted = true;

                        // For store types other than A, a POS queue header with a single item for
                        // the deleted UPC is saved.
                        if (Settings.Licensing.StoreType != StoreType.A)
                        {
                            // l2 does not support pos queue for product changes. It will just use 
                            // the oldschool replication stuff. 
                            PosQueueHeaderEntity posQueueHeader = new PosQueueHeaderEntity();
                            // Priority 0 on both header and item, and the submit time is local
                            // time.
                            posQueueHeader.Priority = 0;
                            posQueueHeader.SubmitTime = DateTime.Now;
                            posQueueHeader.Source = AUDIT_SOURCE;
                            posQueueHeader.Comments = string.Format("Deleted item {0}", expandedUpc);

                            // Unlike the context info, which falls back to DBNull, this falls back
                            // to the audit source when there is no principal.
                            string loginName = AUDIT_SOURCE;
                            if (Thread.CurrentPrincipal != null)
                                if (Thread.CurrentPrincipal.Identity != null)
                                    loginName = Thread.CurrentPrincipal.Identity.Name;
                            posQueueHeader.LoginName = loginName;

                            // The item row is attached through the header's PosQueueItem
                            // collection rather than being saved by its own call.
                            PosQueueItemEntity posItem = posQueueHeader.PosQueueItem.AddNew();
                            posItem.Upc = expandedUpc;
                            posItem.ItemPriority = 0;

                            // NOTE: we are assuming that on delete operations in the client end that 
                            // dependencies which need an entity save in the server int the pos queue's server save
                            // method will be handled after the auditing routines in the server save method
                            // to avoid EntityInvalidIdException etc. exceptions in runtime.
                            Adapter.SaveEntity(posQueueHeader, false, true); // without recursive, with refetch of the header entity
                        }

                        break;
                    // AddChange creates missing items like Add, but updates existing ones through
                    // the full ProcessProductTables path and always reports them as Updated.
                    case ActionCode.AddChange:
                        ProductEntity newProdAddChange = new ProductEntity(expandedUpc);

                        // The clone-and-verify sequence is the same as in Add, so a missing
                        // template UPC produces the same error.
                        if (!Adapter.FetchEntity(newProdAddChange))
                        {
                            SqlParameter[] p = new SqlParameter[3];
                            p[0] = new SqlParameter("@oldUpc", Options.TemplateUpc);
                            p[1] = new SqlParameter("@newUpc", expandedUpc);
                            p[2] = new SqlParameter("@markAsReviewed", false);
                            Adapter.CallActionStoredProcedure("Product_Clone", p);

                            // Attempt to retrive the created item.
                            // This is to throw an error on if the template upc 
                            // was not found to throw a meaningful error 
                            // instead of an unhandled exception that says 
                            // that the item was not created.
                            if (!Adapter.FetchEntity(newProdAddChange))
                                throw new Exception(string.Format("Product_Clone '{0}' failed.", Options.TemplateUpc));

                            // newItem true makes the section lookup, department flag inheritance
                            // and regular price update apply.
                            ProcessProductTables(block, newProdAddChange, expandedUpc, result, true);
                            LinkPrimarySupplier(block, expandedUpc);
                            result.Inserted = true;
                        }
                        else
                        {
                            // newItem false skips the section department lookup and the price
                            // update, and applies department flags only if the department actually
                            // changed.
                            ProcessProductTables(block, newProdAddChange, expandedUpc, result, false);
                            LinkSecondarySupplier(block, expandedUpc);
                            // Set regardless of what LinkSecondarySupplier returned.
                            result.Updated = true;
                        }
                        break;
                    // Any other action code is rejected with a validation warning. The transaction
                    // opened above is rolled back here because this path returns before Commit.
                    default:
                        result.Inserted = false;
                        result.Updated = false;
                        result.Deleted = false;

                        result.Warnings.Add(
                            new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.ItemProcess,
                                Type = ImportWarningEventType.ValidationError,
                                Message = string.Format("Unsupported Item Action {3}. Item Skipped [Upc: {0}, Sku: {1}, Descr: {2}]", block.Upc, block.OrderCode, block.ItemDescr, block.Action),
                                Upc = block.Upc,
                                SendToFileOnly = true,
                            });

                        // Rolls back before returning because this path bypasses the Commit below.
                        Adapter.Rollback();
                        return result;
                }

                // After commit, and only for store type A when FastMode is off, one
                // changes_product row per UPC is kept: any old row is deleted and a new one is
                // inserted with type "C" for insert or update and "D" for delete. These statements
                // use Cn, not the adapter, so they are outside the committed transaction.
                Adapter.Commit();

                // Only insert changes_product for L2 databases
                if ((result.Updated || result.Inserted) && Settings.Licensing.StoreType == StoreType.A && !Options.FastMode)
                {
                    // Delete old record
                    Cn.Execute("DELETE FROM changes_product WHERE Upc=@upc",new {upc = block.Upc.ExpandUpc()});

                    // Add change record
                    Cn.Execute("INSERT INTO changes_product (Upc, ChangeType, ChangeTime) VALUES (@upc, @changeType, @changeTime)",
                        new {upc = block.Upc.ExpandUpc(), changeType = "C", changeTime = DateTime.Now});
                }
                else if (result.Deleted && Settings.Licensing.StoreType == StoreType.A && !Options.FastMode)
                {
                    // Delete old record
                    Cn.Execute("DELETE FROM changes_product WHERE Upc=@upc", new { upc = block.Upc.ExpandUpc() });

                    // Add change record
                    Cn.Execute("INSERT INTO changes_product (Upc, ChangeType, ChangeTime) VALUES (@upc, @changeType, @changeTime)",
                        new { upc = block.Upc.ExpandUpc(), changeType = "D", changeTime = DateTime.Now });
                }
            }
            catch (Exception ex)
            {
                //Changed to write exceptions to file instead of bubbling up

                ExceptionReport exceptReport = new ExceptionReport(ex);
                // The full report goes to the configured error path before the rollback, so it is
                // kept even if rollback fails.
                exceptReport.SaveToDisk(Settings.ErrorHandling.ErrorReportsPath);

                // Undoes all adapter work for this block, including cloned products and supplier
                // links.
                Adapter.Rollback();

                // The first warning is a short message that carries the exception type and
                // message.
                result.Warnings.Add(
                    new ImportWarningEventArgs
                    {

                        Type = ImportWarningEventType.Misc,
                        Task = ImportEventTask.ItemProcess,
                        Upc = expandedUpc,
                        Message = string.Format("Item '{2}', error encountered.  {0}: {1}", ex.GetType().Name, ex.Message, expandedUpc)
                    });

                // The second warning holds the full exception text including the stack trace and
                // goes only to the file.
                result.Warnings.Add(
                    new ImportWarningEventArgs
                    {

                        Type = ImportWarningEventType.Misc,
                        Task = ImportEventTask.ItemProcess,
                        Upc = expandedUpc,
                        Message = ex.ToString(),
                        SendToFileOnly = true
                    });

                // Cleared because flags may have been set before the failure, for example Deleted
                // after Product_Delete.
                result.Updated = result.Inserted = result.Deleted = false;
            }
            // Reached on success and for not-found Change blocks; skipped blocks and unsupported
            // actions returned earlier.
            return result;
        }

        /// <summary>
        /// Writes the block's data into the product row, tag links, sign, and per-store store,
        /// price and register rows of a newly cloned item. It is also where the department is
        /// resolved. The block's DepartmentId may be overwritten here by Options.DepartmentId or by
        /// the section's department.
        /// </summary>
        private void ProcessProductTablesForNewItem(ItemBlock block, ProductEntity prod, string expandedUpc, ItemBlockResult result, bool newItem)
        {
            #region update product table info

            // Calls Product_Update
            if (!string.IsNullOrEmpty(block.ItemDescr))
                prod.BrandItemDescription = block.ItemDescr;

            // Size is copied only when positive, and description only when non-empty, so the
            // template's values remain otherwise.
            if (block.Size > 0)
                prod.ProductSize = block.Size;

            // The options department overrides the department of the block.
            if (Options.DepartmentId > 0)
                block.DepartmentId = Options.DepartmentId;

            // Get the dept assigned to the section
            if (block.SectionId > 0)
            {
                // A positive SectionId is always stored; its department is looked up only when the
                // block carries no department, whether from the file or from Options.
                prod.SectionId = block.SectionId;

                if (block.DepartmentId == 0)
                {
                    // Reads CategoryClassDept through Cn, outside the adapter transaction. No row,
                    // a NULL, or a value of zero or less leaves DepartmentId at 0, and then no
                    // department is applied.
                    short? sectionDept = Cn.Query<short?>(@"SELECT CategoryClassDept FROM CategoryClass WHERE CategoryClassId = @p1", new { p1 = block.SectionId }, buffered: true).FirstOrDefault();

                    if ((sectionDept ?? 0) > 0)
                        block.DepartmentId = sectionDept.Value;
                }
            }

            // hasChangedDepartment is true only when a valid department differs from the product's
            // current one. isSetDepartment is true whenever the department exists, even if
            // unchanged. Both decide whether department flags are copied to the store rows later.
            var hasChangedDepartment = false;
            var isSetDepartment = false;
            if (block.DepartmentId > 0)
            {
                // A cached true sets the department without fetching; a cached false skips it and
                // leads to the warning below.
                if (_depts.ContainsKey(block.DepartmentId))
                {
                    if (_depts[block.DepartmentId])
                    {
                        isSetDepartment = true;
                        if (block.DepartmentId != prod.DepartmentId)
                        {
                            prod.DepartmentId = block.DepartmentId;
                            hasChangedDepartment = true;
                        }
                    }
                }
                else
                {
                    // First sight of this id: the Department row is fetched once and the outcome
                    // is cached either way.
                    DepartmentEntity newDept = new DepartmentEntity(block.DepartmentId);
                    if (Adapter.FetchEntity(newDept))
                    {
                        _depts.Add(block.DepartmentId, true);
                        isSetDepartment = true;
                        if (block.DepartmentId != prod.DepartmentId)
                        {
                            prod.DepartmentId = block.DepartmentId;
                            hasChangedDepartment = true;
                        }
                    }
                    else
                    {
                        // Caching false means later blocks with the same unknown id are rejected
                        // without another fetch.
                        _depts.Add(block.DepartmentId, false);
                    }
                }

                // Each block with an unknown positive department gets this warning, while the
                // product keeps its current department.
                if(!isSetDepartment)
                result.Warnings.Add(
                    new ImportWarningEventArgs
                    {
                        Task = ImportEventTask.ItemProcess,
                        Type = ImportWarningEventType.ValidationError,
                        Upc = block.Upc,
                        Message = string.Format("Upc {0}: Invalid department '{1}' ignored", block.Upc, block.DepartmentId)
                    });
            }

            if (!string.IsNullOrEmpty(block.BrandName))
            {
                // Brand_Insert returns a brand id through an output parameter; the id is read back
                // and assigned to the product.
                SqlParameter[] p = new SqlParameter[2];
                p[0] = new SqlParameter("@newBrandName", block.BrandName);
                // Declared Int32 and output so the procedure can fill it; the (int) cast assumes
                // the procedure always sets a value.
                p[1] = new SqlParameter("@newBrandId", null);
                p[1].DbType = DbType.Int32;
                p[1].Direction = System.Data.ParameterDirection.Output;
                Adapter.CallActionStoredProcedure("Brand_Insert", p);

                prod.BrandId = (int)p[1].Value;
            }

            // An unknown unit-of-measure code is first inserted, with the code as its description,
            // so the product's reference to it can be saved.
            if (!string.IsNullOrEmpty(block.UomCd))
            {
                // Insert new record into uom table if doesnt exist
                UnitOfMeasureEntity uom = new UnitOfMeasureEntity(block.UomCd);
                // Both branches assign the same code; the fetch only decides whether the unit row
                // must be created first.
                if (!Adapter.FetchEntity(uom))
                {
                    uom.Uomdescription = block.UomCd;
                    Adapter.SaveEntity(uom, true);

                    prod.ProductUom = block.UomCd;
                }
                else
                    prod.ProductUom = block.UomCd;
            }

            // All product changes made above are written in this one save.
            prod.AuditSource = AUDIT_SOURCE;
            prod.AuditorToUse = null;
            Adapter.SaveEntity(prod);

            #endregion

            #region update tag info

            // A non-empty GroupNamePrefix links the item to tags whose names start with the prefix
            // followed by Options.GroupNameTerminator. For example, prefix "ABC" and terminator
            // "-" give the pattern "ABC-%".
            if (!string.IsNullOrEmpty(block.GroupNamePrefix))
            {
                // Add item to tag group if group prefix exists (with no block)
                if (!string.IsNullOrEmpty(Options.GroupType))
                {
                    // With a group type set, at most one matching tag is expected. SingleOrDefault
                    // throws when more than one matches, and that exception ends the block through
                    // the catch.
                    TagPoco tag = Cn.Query<TagPoco>(
                        "SELECT * FROM Tag WHERE TagGroup=@tagGroup AND TagName LIKE @tagName",
                        new { tagGroup = Options.GroupType, tagName = string.Format("{0}{1}%", block.GroupNamePrefix, Options.GroupNameTerminator) }, buffered: true)
                        .SingleOrDefault();
                    // An existing product-tag link is left alone; only missing links are saved.
                    if (tag != null)
                    {
                        ProductTagEntity prodTag = new ProductTagEntity(tag.TagId, expandedUpc);
                        if (!Adapter.FetchEntity(prodTag))
                        {
                            prodTag.AuditSource = AUDIT_SOURCE;
                            prodTag.AuditorToUse = null;
                            Adapter.SaveEntity(prodTag);
                        }
                    }
                    else
                    {
                        string warning = string.Format("Upc {0}: Not assigned to missing group '{1}'", block.Upc, block.GroupNamePrefix);
                        result.Warnings.Add(
                            new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.ItemProcess,
                                Type = ImportWarningEventType.ValidationWarning,
                                Upc = block.Upc,
                                Message = warning
                            });
                    }
                }
                else // There is no group name so try to find any tag with this name prefix.
                {
                    // Without a group type, every tag whose name matches the pattern is linked, in
                    // any group.
                    var tags = Cn.Query<TagPoco>(
                        "SELECT * FROM Tag WHERE TagName LIKE @tagName",
                        new {tagName = string.Format("{0}{1}%", block.GroupNamePrefix, Options.GroupNameTerminator)},
                        buffered: true);

                    // The query is buffered, so counting and then iterating does not rerun it.
                    if (tags.Count() > 0)
                    {
                        foreach (TagPoco tag in tags)
                        {
                            ProductTagEntity prodTag = new ProductTagEntity(tag.TagId, expandedUpc);
                            if (!Adapter.FetchEntity(prodTag))
                            {
                                prodTag.AuditSource = AUDIT_SOURCE;
                                prodTag.AuditorToUse = null;
                                Adapter.SaveEntity(prodTag);
                            }
                        }
                    }
                    else
                    {
                        string warning = string.Format("Upc {0}: Not assigned to missing group '{1}'", block.Upc, block.GroupNamePrefix);
                        result.Warnings.Add(
                            new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.ItemProcess,
                                Type = ImportWarningEventType.ValidationWarning,
                                Upc = block.Upc,
                                Message = warning
                            });
                    }
                }
            }

            #endregion

            #region update sign (50)

            // The sign row is updated only when brand or description is present, and each is cut
            // to 50 characters. For example, a 62-character description keeps its first 50.
            if (!string.IsNullOrEmpty(block.BrandName) || !string.IsNullOrEmpty(block.ItemDescr))
            {
                ProductSignEntity prodSign = new ProductSignEntity(expandedUpc);
                // When no sign row exists the fetch leaves a new entity, so the save below inserts
                // instead of updating.
                Adapter.FetchEntity(prodSign); // fetch before attempting to update if it exists.

                if (!string.IsNullOrEmpty(block.BrandName))
                {
                    var namestr = block.BrandName;
                    if (namestr.Length > 50)
                        namestr = namestr.Substring(0, 50);

                    prodSign.DisplayBrand = namestr;
                }
                if (!string.IsNullOrEmpty(block.ItemDescr))
                {
                    var namestr = block.ItemDescr;
                    if (namestr.Length > 50)
                        namestr = namestr.Substring(0, 50);

                    prodSign.DisplayDescription = namestr;
                }

                Adapter.SaveEntity(prodSign);
            }

            #endregion

            // The department row is fetched once here and reused for every store; dept stays null
            // unless the department is valid and either changed or the item is new.
            DepartmentEntity dept = null;
            if (isSetDepartment && (hasChangedDepartment || newItem))
            {
                dept = new DepartmentEntity(block.DepartmentId);
                Adapter.FetchEntity(dept);
            }

            // PosValid/TaxableVat etc
            foreach (short storeNo in Stores)
            {
                // Each store row is fetched first, so only the fields set below change. A missing
                // row is saved as a new one.
                ProductStoreEntity prodStore = new ProductStoreEntity(storeNo, expandedUpc);
                Adapter.FetchEntity(prodStore);

                // Copies WIC, tax A to E, food stamp and trading stamp flags from the department
                // into each store's row.
                if (dept != null && (hasChangedDepartment || newItem))
                {
                    // Inherit the flags from the Department
                    prodStore.Wic = dept.Wic;
                    prodStore.TaxA = dept.TaxA;
                    prodStore.TaxB = dept.TaxB;
                    prodStore.TaxC = dept.TaxC;
                    prodStore.TaxD = dept.TaxD;
                    prodStore.TaxE = dept.TaxE;
                    prodStore.FoodStamp = dept.FoodStamp;
                    prodStore.TradingStamp = dept.TradingStamp;
                }

                // Applied only when a POS-valid list was configured. For example, with list [1,3]
                // and stores [1,2,3], store 2 is set not valid.
                if (this.PosValidStores.Count > 0)
                    prodStore.Posvalid = PosValidStores.Contains(storeNo);

                prodStore.AuditorToUse = null;
                Adapter.SaveEntity(prodStore);

                // Regular price update
                ProductPriceEntity prodPriceNonPromo = new ProductPriceEntity("N", storeNo, expandedUpc);
                // Only an existing regular "N" price row is updated; a store without one gets no
                // price.
                if (Adapter.FetchEntity(prodPriceNonPromo))
                {
                    prodPriceNonPromo.Price = block.PriceAmt;
                    if (block.PriceMult > 0)
                    {
                        prodPriceNonPromo.DealQty = block.PriceMult;
                        if (block.PriceMult == 1)
                            prodPriceNonPromo.PriceMethod = "A";
                        else
                            prodPriceNonPromo.PriceMethod = "B";
                    }

                    prodPriceNonPromo.AuditorToUse = null;
                    Adapter.SaveEntity(prodPriceNonPromo);
                }

                // Register row keyed by UPC and store, fetched before editing so only these fields
                // change.
                Register4680Entity item = new Register4680Entity(expandedUpc, storeNo);
                Adapter.FetchEntity(item);

                // The POS description is taken from ItemDescr and cut to the smaller of 20 and the
                // configured maximum. With a maximum of 18 a 25-character text keeps 18
                // characters; with a maximum of 40 it keeps 20.
                if (!string.IsNullOrEmpty(block.ItemDescr))
                {
                    // Set pos description if sent
                    if (block.ItemDescr.Length > Math.Min(20, Settings.Shared.PosDescriptionMaxLength))
                        item.Posdescription = block.ItemDescr.Substring(0, Math.Min(20, Settings.Shared.PosDescriptionMaxLength));
                    else
                        item.Posdescription = block.ItemDescr;
                }
                // A zero price marks the item as requiring price entry; a non-zero price leaves
                // the flag as stored.
                if (block.PriceAmt == 0)
                    item.PriceRequired = true;

                item.AuditorToUse = null;
                Adapter.SaveEntity(item);
            }
        }

        /// <summary>
        /// Writes only description, size and unit of measure for an existing product and always
        /// sets result.Updated. Department, brand, tags, sign, store and price rows are not
        /// touched.
        /// </summary>
        private void ProcessProductTablesForExistingItem(ItemBlock block, ProductEntity prod, ItemBlockResult result)
        {
            #region update product table info

            // Calls Product_Update
            if (!string.IsNullOrEmpty(block.ItemDescr))
                prod.BrandItemDescription = block.ItemDescr;

            if (block.Size > 0)
                prod.ProductSize = block.Size;

            // Creates a missing unit-of-measure row before the product refers to the code.
            if (!string.IsNullOrEmpty(block.UomCd))
            {
                UnitOfMeasureEntity uom = new UnitOfMeasureEntity(block.UomCd);

                bool found = Adapter.FetchEntity(uom);
                
                // This fetch decides whether the unit row must be inserted; both branches then set
                // the product's unit to the block's code.
                if (!Adapter.FetchEntity(uom))
                {
                    uom.Uomdescription = block.UomCd;
                    Adapter.SaveEntity(uom, true);

                    prod.ProductUom = block.UomCd;
                }
                else
                    prod.ProductUom = block.UomCd;
            }

            prod.AuditSource = AUDIT_SOURCE;
            prod.AuditorToUse = null;
            Adapter.SaveEntity(prod);

            // Reaching this line means the product save succeeded, since a failing save throws
            // into ProcessItemBlock's catch.
            result.Updated = true;

            #endregion
        }

        /// <summary>
        /// Updates the product tables of an added or changed item.
        /// </summary>
        /// <param name="block"></param>
        /// <param name="prod"></param>
        /// <param name="expandedUpc"></param>
        /// <param name="result"></param>
        /// <param name="newItem"></param>
        private void ProcessProductTables(ItemBlock block, ProductEntity prod, string expandedUpc, ItemBlockResult result, bool newItem)
        {
            #region update product table info

            // Calls Product_Update
            if (!string.IsNullOrEmpty(block.ItemDescr))
                prod.BrandItemDescription = block.ItemDescr;

            // The department, brand, unit, tag and sign steps match
            // ProcessProductTablesForNewItem. This path does not apply Options.DepartmentId, and
            // it also copies product status and dates.
            if (block.Size > 0)
                prod.ProductSize = block.Size;

            // Get the dept assigned to the section
            if (block.SectionId > 0)
            {
                prod.SectionId = block.SectionId;

                // The section's department is looked up only for new items, so an existing item
                // with no department in the block keeps its own.
                if (block.DepartmentId == 0 && newItem)
                {
                    short? sectionDept = Cn.Query<short?>(@"SELECT CategoryClassDept FROM CategoryClass WHERE CategoryClassId = @p1", new { p1 = block.SectionId }, buffered: true).FirstOrDefault();

                    if ((sectionDept ?? 0) > 0)
                        block.DepartmentId = sectionDept.Value;
                }
            }

            bool hasChangedDepartment = false;
            bool isSetDepartment = false;
            // The same shared _depts cache and the same warning are used as in the new-item path.
            if (block.DepartmentId > 0)
            {
                if (_depts.ContainsKey(block.DepartmentId))
                {
                    if (_depts[block.DepartmentId])
                    {
                        isSetDepartment = true;
                        if (block.DepartmentId != prod.DepartmentId)
                        {
                            prod.DepartmentId = block.DepartmentId;
                            hasChangedDepartment = true;
                        }
                    }
                }
                else
                {
                    DepartmentEntity newDept = new DepartmentEntity(block.DepartmentId);
                    if (Adapter.FetchEntity(newDept))
                    {
                        _depts.Add(block.DepartmentId, true);
                        isSetDepartment = true;
                        if (block.DepartmentId != prod.DepartmentId)
                        {
                            prod.DepartmentId = block.DepartmentId;
                            hasChangedDepartment = true;
                        }
                    }
                    else
                    {
                        _depts.Add(block.DepartmentId, false);
                    }
                }

                if (!isSetDepartment)
                    result.Warnings.Add(
                        new ImportWarningEventArgs
                        {
                            Task = ImportEventTask.ItemProcess,
                            Type = ImportWarningEventType.ValidationError,
                            Upc = block.Upc,
                            Message = string.Format("Upc {0}: Invalid department '{1}' ignored", block.Upc, block.DepartmentId)
                        });
            }

            // Brand_Insert returns the brand id through its output parameter, as in the new-item
            // path.
            if (!string.IsNullOrEmpty(block.BrandName))
            {
                SqlParameter[] p = new SqlParameter[2];
                p[0] = new SqlParameter("@newBrandName", block.BrandName);
                p[1] = new SqlParameter("@newBrandId", null);
                p[1].DbType = DbType.Int32;
                p[1].Direction = System.Data.ParameterDirection.Output;
                Adapter.CallActionStoredProcedure("Brand_Insert", p);

                prod.BrandId = (int)p[1].Value;
            }

            if (!string.IsNullOrEmpty(block.UomCd))
            {
                // Insert new record into uom table if doesnt exist
                UnitOfMeasureEntity uom = new UnitOfMeasureEntity(block.UomCd);
                if (!Adapter.FetchEntity(uom))
                {
                    uom.Uomdescription = block.UomCd;
                    Adapter.SaveEntity(uom, true);

                    prod.ProductUom = block.UomCd;
                }
                else
                    prod.ProductUom = block.UomCd;
            }
            // A status code is applied only when a ProductStatus row with that code exists; an
            // unknown code is dropped without a warning.
            if (!string.IsNullOrEmpty(block.ProductStatusCd))
            {
                ProductStatusEntity prodStatus = new ProductStatusEntity(block.ProductStatusCd);
                if (Adapter.FetchEntity(prodStatus))
                    prod.ProductStatus = block.ProductStatusCd;
            }

            // DateTime.MinValue means no date was supplied, so the stored value is kept.
            if (block.ProductStatusDate != DateTime.MinValue)
                prod.StatusModifiedDate = block.ProductStatusDate;

            // The same MinValue rule applies to the available date.
            if (block.ProductAvailableDate != DateTime.MinValue)
                prod.ProductAvailableDate = block.ProductAvailableDate;

            prod.AuditSource = AUDIT_SOURCE;
            prod.AuditorToUse = null;
            Adapter.SaveEntity(prod);

            #endregion

            #region update tag info

            // Tag linking uses the same patterns and warnings as in the new-item path, including
            // SingleOrDefault throwing when a group type matches several tags.
            if (!string.IsNullOrEmpty(block.GroupNamePrefix))
            {
                // Add item to tag group if group prefix exists (with no block)
                if (!string.IsNullOrEmpty(Options.GroupType))
                {
                    // Single tag within Options.GroupType whose name starts with prefix plus
                    // terminator.
                    TagPoco tag = Cn.Query<TagPoco>(
                        "SELECT * FROM Tag WHERE TagGroup=@tagGroup AND TagName LIKE @tagName",
                        new { tagGroup = Options.GroupType, tagName = string.Format("{0}{1}%", block.GroupNamePrefix, Options.GroupNameTerminator) }, buffered: true)
                        .SingleOrDefault();
                    if (tag != null)
                    {
                        ProductTagEntity prodTag = new ProductTagEntity(tag.TagId, expandedUpc);
                        if (!Adapter.FetchEntity(prodTag))
                        {
                            prodTag.AuditSource = AUDIT_SOURCE;
                            prodTag.AuditorToUse = null;
                            Adapter.SaveEntity(prodTag);
                        }
                    }
                    else
                    {
                        string warning = string.Format("Upc {0}: Not assigned to missing group '{1}'", block.Upc, block.GroupNamePrefix);
                        result.Warnings.Add(
                            new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.ItemProcess,
                                Type = ImportWarningEventType.ValidationWarning,
                                Upc = block.Upc,
                                Message = warning
                            });
                    }
                }
                else // There is no group name so try to find any tag with this name prefix.
                {
                    // Without a group type, all tags matching the name pattern are linked.
                    var tags = Cn.Query<TagPoco>(
                        "SELECT * FROM Tag WHERE TagName LIKE @tagName",
                        new { tagName = string.Format("{0}{1}%", block.GroupNamePrefix, Options.GroupNameTerminator) },
                        buffered: true);

                    if (tags.Count() > 0)
                    {
                        foreach (TagPoco tag in tags)
                        {
                            ProductTagEntity prodTag = new ProductTagEntity(tag.TagId, expandedUpc);
                            if (!Adapter.FetchEntity(prodTag))
                            {
                                prodTag.AuditSource = AUDIT_SOURCE;
                                prodTag.AuditorToUse = null;
                                Adapter.SaveEntity(prodTag);
                            }
                        }
                    }
                    else
                    {
                        string warning = string.Format("Upc {0}: Not assigned to missing group '{1}'", block.Upc, block.GroupNamePrefix);
                        result.Warnings.Add(
                            new ImportWarningEventArgs
                            {
                                Task = ImportEventTask.ItemProcess,
                                Type = ImportWarningEventType.ValidationWarning,
                                Upc = block.Upc,
                                Message = warning
                            });
                    }
                }
            }

            #endregion

            #region update sign (50)

            // Sign brand and description are cut to 50 characters, and a missing sign row is
            // inserted.
            if (!string.IsNullOrEmpty(block.BrandName) || !string.IsNullOrEmpty(block.ItemDescr))
            {
                ProductSignEntity prodSign = new ProductSignEntity(expandedUpc);
                Adapter.FetchEntity(prodSign); // fetch before attempting to update if it exists.
                if (!string.IsNullOrEmpty(block.BrandName))
                {
                    var namestr = block.BrandName;
                    if (namestr.Length > 50)
                        namestr = namestr.Substring(0, 50);

                    prodSign.DisplayBrand = namestr;
                }
                if (!string.IsNullOrEmpty(block.ItemDescr))
                {
                    var namestr = block.ItemDescr;
                    if (namestr.Length > 50)
                        namestr = namestr.Substring(0, 50);

                    prodSign.DisplayDescription = namestr;
                }

                Adapter.SaveEntity(prodSign);
            }

            #endregion

            // Fetched once for all stores, and only when a valid department changed or the item is
            // new.
            DepartmentEntity dept = null;
            if (isSetDepartment && (hasChangedDepartment || newItem))
            {
                dept = new DepartmentEntity(block.DepartmentId);
                Adapter.FetchEntity(dept);
            }

            // PosValid/TaxableVat etc
            foreach (short storeNo in Stores)
            {
                ProductStoreEntity prodStore = new ProductStoreEntity(storeNo, expandedUpc);
                Adapter.FetchEntity(prodStore);

                // Copies WIC and tax A to E from the department; food stamp and trading stamp
                // flags are not copied on this path.
                if (dept != null && (hasChangedDepartment || newItem))
                {
                    // Inherit the flags from the Department
                    prodStore.Wic = dept.Wic;
                    prodStore.TaxA = dept.TaxA;
                    prodStore.TaxB = dept.TaxB;
                    prodStore.TaxC = dept.TaxC;
                    prodStore.TaxD = dept.TaxD;
                    prodStore.TaxE = dept.TaxE;
                }

                // The POS-valid rule is the same as in the new-item path; an empty list leaves
                // Posvalid as stored.
                if (this.PosValidStores.Count > 0)
                    prodStore.Posvalid = PosValidStores.Contains(storeNo);

                prodStore.AuditorToUse = null;
                Adapter.SaveEntity(prodStore);

                // Regular prices are written only for new items, and only into existing "N" rows.
                if (newItem)
                {
                    // price update only to add new items. Price for updates is taken from the ItemPrice import tool.

                    ProductPriceEntity prodPriceNonPromo = new ProductPriceEntity("N", storeNo, expandedUpc);
                    if (Adapter.FetchEntity(prodPriceNonPromo))
                    {
                        prodPriceNonPromo.Price = block.PriceAmt;
                        if (block.PriceMult > 0)
                        {
                            prodPriceNonPromo.DealQty = block.PriceMult;
                            if (block.PriceMult == 1)
                                prodPriceNonPromo.PriceMethod = "A";
                            else
                                prodPriceNonPromo.PriceMethod = "B";
                        }

                        prodPriceNonPromo.AuditorToUse = null;
                        Adapter.SaveEntity(prodPriceNonPromo);
                    }
                }

                // The register row is fetched and saved for each store even when no POS
                // description is supplied.
                Register4680Entity item = new Register4680Entity(expandedUpc, storeNo);
                Adapter.FetchEntity(item);

                // The description here comes from PosDescr, not ItemDescr, and is cut to the
                // smaller of 20 and the configured maximum.
                if (!string.IsNullOrEmpty(block.PosDescr))
                {
                    // Set pos description if sent
                    if (block.PosDescr.Length > Math.Min(20, Settings.Shared.PosDescriptionMaxLength))
                        item.Posdescription = block.PosDescr.Substring(0, Math.Min(20, Settings.Shared.PosDescriptionMaxLength));
                    else
                        item.Posdescription = block.PosDescr;
                }

                item.AuditorToUse = null;
                Adapter.SaveEntity(item);
            }
        }

        /// <summary>
        /// Adds or refreshes the block's supplier as a non-primary supplier. Returns true when a
        /// new supplier-product row or any new multi-store row was created. A block without a
        /// SupplierId returns false and changes nothing.
        /// </summary>
        private bool LinkSecondarySupplier(ItemBlock block, string expandedUpc)
        {
            if (string.IsNullOrEmpty(block.SupplierId))
                return false;

            // Fill Supplier List if not done so already 
            if (_supplierList == null)
            {
                // Loaded once and shared with LinkPrimarySupplier; the query runs on Cn, outside
                // the adapter transaction.
                _supplierList = Cn.Query<SupplierPoco>("SELECT * FROM Supplier").ToList();
            }

            // An unknown SupplierId gives null, which sets both authorization flags to false
            // below; a duplicate SupplierId in the list would make SingleOrDefault throw.
            SupplierPoco supplier = _supplierList.Where(x => x.SupplierId == block.SupplierId).SingleOrDefault();

            SupplierProductEntity supplierProduct = new SupplierProductEntity(block.SupplierId, expandedUpc);

            // Only a newly created supplier-product row sets this flag; updating an existing row
            // does not.
            bool updatedSupplier = false;
            // A new row gets every block value, using defaults when the block has none: a pack
            // size of 1 when CasePack is not positive, and a null SKU when there is no order code.
            if (!Adapter.FetchEntity(supplierProduct))
            {
                // A fresh entity is built instead of reusing the one that failed to fetch.
                supplierProduct = new SupplierProductEntity(block.SupplierId, expandedUpc);
                if (block.CasePack > 0)
                    supplierProduct.PackageSize = block.CasePack;
                else
                    supplierProduct.PackageSize = 1;
                supplierProduct.ProductCost = block.CaseCost;
                // ExpandSku is used here, while LinkPrimarySupplier pads the order code to 13
                // digits with leading zeros.
                if (!string.IsNullOrEmpty(block.OrderCode))
                    supplierProduct.SupplierSku = StringUtils.ExpandSku(block.OrderCode);
                else
                    supplierProduct.SetNewFieldValue((int)SupplierProductFieldIndex.SupplierSku, null);
                // Authorization flags come from the Supplier row and are set only when the link is
                // created; existing links keep theirs.
                supplierProduct.IsAuthorizedForReceiving = supplier != null ? supplier.IsAuthorizedForReceiving : false;
                supplierProduct.IsAuthorizedForOrdering = supplier != null ? supplier.IsAuthorizedForOrdering : false;
                if (!string.IsNullOrEmpty(block.ShipType))
                    supplierProduct.ShipType = block.ShipType;
                supplierProduct.Smi = block.SMI;
                supplierProduct.CaseUpc = block.CaseUpc;
                supplierProduct.CaseWeight = block.CaseWeight;

                supplierProduct.AuditorToUse = null;
                Adapter.SaveEntity(supplierProduct);

                updatedSupplier = true;
            }
            else
            {
                // An existing row keeps its pack size and cost unless the block has positive
                // values, but SMI, case UPC and case weight are always overwritten, even with
                // empty values.
                if (block.CasePack > 0)
                    supplierProduct.PackageSize = block.CasePack;
                if (block.CaseCost > 0)
                    supplierProduct.ProductCost = block.CaseCost;
                if (!string.IsNullOrEmpty(block.OrderCode))
                    supplierProduct.SupplierSku = StringUtils.ExpandSku(block.OrderCode);
                if (!string.IsNullOrEmpty(block.ShipType))
                    supplierProduct.ShipType = block.ShipType;
                supplierProduct.Smi = block.SMI;
                supplierProduct.CaseUpc = block.CaseUpc;
                supplierProduct.CaseWeight = block.CaseWeight;

                supplierProduct.AuditorToUse = null;
                Adapter.SaveEntity(supplierProduct);
            }

            // Missing per-store rows are created as non-primary with the supplier's authorization
            // flags; existing rows, primary or not, are left unchanged.
            bool updatedMultiStoreSupplier = false;
            foreach (short storeNo in Stores)
            {
                MultiStoreSupplierEntity msSuppMatch = new MultiStoreSupplierEntity(block.SupplierId, expandedUpc, storeNo);
                if(!Adapter.FetchEntity(msSuppMatch))
                {
                    MultiStoreSupplierEntity msSupp = new MultiStoreSupplierEntity(block.SupplierId, expandedUpc, storeNo);
                    msSupp.IsPrimarySupplier = 0;
                    msSupp.IsAuthorizedForReceiving = supplier != null ? supplier.IsAuthorizedForReceiving : false;
                    msSupp.IsAuthorizedForOrdering = supplier != null ? supplier.IsAuthorizedForOrdering : false;

                    msSupp.AuditorToUse = null;
                    Adapter.SaveEntity(msSupp);

                    updatedMultiStoreSupplier = true;
                }
            }

            // For example, an existing supplier-product row with every store row present returns
            // false, even though the existing row was just updated.
            return updatedSupplier || updatedMultiStoreSupplier;
        }

        // Some items (mostly department computer generated items) were not assigned to a supplier.
        private void LinkPrimarySupplier(ItemBlock block, string expandedUpc)
        {
            // Without a supplier id nothing is deleted, so existing links survive.
            if (string.IsNullOrEmpty(block.SupplierId))
                return;

            // MultiStoreSupplier and SupplierProduct records of the item are recreated here.

            RelationPredicateBucket msBucket = new RelationPredicateBucket();
            // Deletes every multi-store supplier row for the UPC, for all suppliers and stores,
            // including rows cloned from the template.
            msBucket.PredicateExpression.Add(MultiStoreSupplierFields.Upc == expandedUpc);
            Adapter.DeleteEntitiesDirectly(typeof(MultiStoreSupplierEntity), msBucket);

            RelationPredicateBucket prBucket = new RelationPredicateBucket();
            prBucket.PredicateExpression.Add(SupplierProductFields.Upc == expandedUpc);
            // Likewise removes every supplier-product row for the UPC, so the block's supplier
            // ends up the only supplier.
            Adapter.DeleteEntitiesDirectly(typeof(SupplierProductEntity), prBucket);

            // Fill Supplier List if not done so already 
            if (_supplierList == null)
            {
                // Shares the cached list with LinkSecondarySupplier.
                _supplierList = Cn.Query<SupplierPoco>("SELECT * FROM Supplier").ToList();
            }

            SupplierProductEntity supplierProduct = new SupplierProductEntity(block.SupplierId, expandedUpc);
            if (block.CasePack > 0)
                supplierProduct.PackageSize = block.CasePack;
            else
                supplierProduct.PackageSize = 1;
            supplierProduct.ProductCost = block.CaseCost;
            // The order code is padded to 13 characters with leading zeros, for example "1234"
            // becomes "0000000001234"; longer codes are unchanged, and no code stores null.
            if (!string.IsNullOrEmpty(block.OrderCode))
                supplierProduct.SupplierSku = block.OrderCode.PadLeft(13, '0');
            else
                supplierProduct.SetNewFieldValue((int)SupplierProductFieldIndex.SupplierSku, null);
            if (!string.IsNullOrEmpty(block.ShipType))
                supplierProduct.ShipType = block.ShipType;

            // Find and add the Supplier Auth settings based on 
            // which permissions are set in the Suppliers table.
            SupplierPoco supplier = _supplierList.Where(x => x.SupplierId == block.SupplierId).SingleOrDefault();
            // An unknown supplier gets both authorization flags false, on the product row and on
            // every store row.
            supplierProduct.IsAuthorizedForOrdering = supplier != null ? supplier.IsAuthorizedForOrdering : false;
            supplierProduct.IsAuthorizedForReceiving = supplier != null ? supplier.IsAuthorizedForReceiving : false;

            supplierProduct.Smi = block.SMI;
            supplierProduct.CaseUpc = block.CaseUpc;
            supplierProduct.CaseWeight = block.CaseWeight;

            supplierProduct.AuditorToUse = null;
            Adapter.SaveEntity(supplierProduct, true); //saver uncpomplete entity with EmptyStatus  

            // The deletes above removed all rows, so each store gets a new primary-supplier row
            // with no fetch beforehand.
            foreach (short storeNo in Stores)
            {
                MultiStoreSupplierEntity msSupp = new MultiStoreSupplierEntity(block.SupplierId, expandedUpc, storeNo);
                // IsPrimarySupplier is 1 here, where the secondary path uses 0.
                msSupp.IsPrimarySupplier = 1;
                msSupp.IsAuthorizedForOrdering = supplier != null ? supplier.IsAuthorizedForOrdering : false;
                msSupp.IsAuthorizedForReceiving = supplier != null ? supplier.IsAuthorizedForReceiving : false;

                msSupp.AuditorToUse = null;
                Adapter.SaveEntity(msSupp); //saver uncpomplete entity with EmptyStatus  
            }
        }

        /// <summary>
        /// Parses Options.PosValidStores, a comma-separated list of store numbers, into a list
        /// without duplicates that keeps first-seen order. For example, "3,1,3" gives [3,1].
        /// </summary>
        private List<short> GetPosValidStores()
        {
            List<short> posValidStores = new List<short>();

            // A null or empty option yields an empty list, which turns off the Posvalid update in
            // the product-table helpers.
            if (!string.IsNullOrEmpty(Options.PosValidStores))
            {
                // Int16.Parse accepts surrounding spaces, so "1, 2" works, but an empty entry such
                // as "1,,2" or a value outside the short range throws. Since the constructors call
                // this method, that makes construction fail.
                short[] stores = Array.ConvertAll(Options.PosValidStores.Split(",".ToCharArray()), new Converter<string, short>(Int16.Parse));
                for (int i = 0; i < stores.Length; i++)
                {
                    // Contains keeps duplicates out; the order of first appearance is kept.
                    if (!posValidStores.Contains(stores[i]))
                        posValidStores.Add(stores[i]);
                }
            }

            // Stored by the constructors in PosValidStores and read for every store row saved.
            return posValidStores;
        }

        #endregion
    }
}
