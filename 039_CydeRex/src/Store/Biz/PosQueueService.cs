/*
 * Turns product batches or plain UPC lists into POS queue batches. Each POS batch is a header row
 * plus one item row per UPC, saved together in one unit of work and optionally announced as an
 * EslUpdate job in the job queue. The batch path first checks the batch. It may then write the
 * batch prices into each product's 'N' price row and apply per-item PosValid overrides, auditing
 * each change through ProductBatchService, before it queues the selected items. The UPC-list
 * overloads skip that batch logic and only de-duplicate and queue. Smaller members pass lookups
 * and skips to PosQueueRepository and send status messages to monitors as UDP datagrams.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Net;
using ServiceStack;
using ServiceStack.Text;
using WELVANIX.Framework;
using WELVANIX.Common;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Store.Biz.Repositories;

namespace CydeRex.Store.Biz
{
    /// <summary>
    /// Uses the inherited ConnectionType, which stays at the base default of Store because nothing
    /// in this class reassigns it.
    /// </summary>
    public class PosQueueService : StoreBizService
    {
        public PosQueueService()
        {

        }
        /// <summary>
        /// Runs CreatePosUpdateBatch for each id in order with no UPC filter and collects every
        /// message. Successful on the combined result is never set here, so it keeps
        /// ServiceResult's default whatever the individual batches report. A failing batch does not
        /// stop the rest, because the per-batch method catches exceptions raised in its main body.
        /// </summary>
        public ServiceResult CreatePosUpdateBatches(List<int> batches, string userName, string source, 
            string reason, IProgressReporter progressRecipient, string assemblyName)
        {
            ServiceResult r = new ServiceResult();

            foreach (int batchId in batches)
            {
                ServiceResult sr = this.CreatePosUpdateBatch(batchId, null, userName, source, reason, progressRecipient, assemblyName);			
                foreach (string msg in sr.Messages)
                { r.Messages.Add(msg); }
            }
            
            return r;

        }

        /// <summary>
        /// Queues the details of one released batch for POS, optionally limited to the UPCs in
        /// upcs, where null or empty means all. The steps run in this order: check the batch, apply
        /// prices if the batch is in effect, apply ForcePosValid per item, build the queue items,
        /// commit them, then create the ESL job and audit. An exception inside the try is audited
        /// as 'POS Update Error' and returned as a failed result rather than thrown.
        /// </summary>
        public ServiceResult CreatePosUpdateBatch(int batchId, List<string> upcs, string userName, string source, 
            string reason, IProgressReporter progressRecipient, string assemblyName)
        {
            ServiceResult r = new ServiceResult();

            ProductBatchService batchService = new ProductBatchService();
            CydeRex.Shared.Biz.ProductService productService = new CydeRex.Shared.Biz.ProductService();
            try
            {
                if (progressRecipient != null) { progressRecipient.SetMsg2(string.Format("sending batch {0:n0}", batchId)); }
                ProductBatchHeaderEntity batch = batchService.GetByBatchId(batchId, true);

                // GetByBatchId yields an unsaved entity when no row matches, so IsNew means the id
                // was not found.
                if (batch.IsNew)
                {
                    r.Successful = false;
                    r.Messages.Add(string.Format("Batch Id {0} was not found", batchId));
                    return r;
                }

                // Tests the value as loaded from the database, so a batch never released is
                // refused.
                if(batch.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.ReleasedTime ))
                {
                    r.Successful = false;
                    r.Messages.Add(string.Format("Batch Id {0} is not released.", batchId));
                    return r;
                }

                // An empty batch is reported as success with nothing queued, unlike a filter that
                // matches nothing, which fails further down.
                if (batch.ProductBatchDetail.Count < 1)
                {
                    r.Successful = true;
                    r.Messages.Add(string.Format("Batch Id {0} contains no items.", batchId));
                    return r;
                }
                
                PosQueueHeaderEntity pqh = new PosQueueHeaderEntity();                
                pqh.Priority = 0;
                pqh.SubmitTime = DateTime.Now;
                if (!string.IsNullOrEmpty(userName)) { pqh.LoginName = userName; } else { pqh.LoginName = "n/a"; }
                pqh.Source = source;                
                string comments = reason;
                // With no reason the comment becomes the batch id; for example, batch 12345 gives
                // 'BatchId 12,345' under an en-US culture.
                if (string.IsNullOrEmpty(reason)) { comments = string.Format("BatchId {0:n0}", batchId); }
                pqh.Comments = comments;                                

                // Sort works in place, so the caller's list comes back reordered.
                if(upcs != null) { upcs.Sort();  }  // must be in sorted order for BinarySearch below to work

                // Prices are written only for a batch that has started (StartDate today or
                // earlier) and has no EndDate as loaded. A batch with an end date, or one starting
                // tomorrow, goes straight to queuing and leaves product prices untouched.
                if (batch.StartDate <= DateTime.Today && batch.TestOriginalFieldValueForNull(ProductBatchHeaderFieldIndex.EndDate))
                {                    
                    if (progressRecipient != null) { progressRecipient.SetMsg2("changing prices..."); }
                    foreach (ProductBatchDetailEntity bd in batch.ProductBatchDetail)
                    {
                        // BinarySearch returns a negative index for UPCs not in the sorted
                        // selection. The queue loop below repeats the same filter, so both loops
                        // act on the same items.
                        if (upcs != null && upcs.Count > 0 && upcs.BinarySearch(bd.Upc) < 0)
                        {
                            // skip unselected upcs
                            continue;
                        }
                        if (progressRecipient != null) { progressRecipient.SetMsg2(string.Format("{0} -> {1}/{2}", bd.Upc, bd.BatchDealQty, bd.BatchSpecialPrice)); }
                        // Loads the product's price row for type 'N'. A product without one is
                        // skipped with no message or audit.
                        ProductPriceEntity pp = productService.GetProductPriceEntity(bd.Upc, "N");
                        if (!pp.IsNew)
                        {
                            short oldQty = pp.DealQty;
                            decimal oldPrice = pp.Price;
                            pp.PriceMethod = bd.BatchPriceMethod;
                            pp.Price = bd.BatchSpecialPrice;                    
                            pp.DealQty = bd.BatchDealQty;
                            pp.MultiPriceGroup = (byte)bd.BatchMultiPriceGroup;
                            // A null deal price in the detail is stored as 0.
                            if (!bd.TestCurrentFieldValueForNull(ProductBatchDetailFieldIndex.BatchDealPrice)) { pp.DealPrice = bd.BatchDealPrice; }
                            else { pp.DealPrice = 0m; }
                            pp.AuditSource = source;
                            pp.AuditRowDescr = string.Format("BatchId: {0}", batch.BatchId);
                            // Each price row is saved on its own, outside the later unit of work,
                            // so price changes already saved remain if queuing fails afterwards.
                            productService.SaveEntity(pp);

                            string msg = string.Format("{0} normal price changed to {2}/{1:n2} via batch id {5:n0} (was {3}/{4:n2})", bd.Upc, bd.BatchSpecialPrice, bd.BatchDealQty, oldQty, oldPrice, batchId);
                            batchService.Audit(batchId, "POS Update", msg, userName, source, assemblyName);
                            r.Messages.Add(msg);
                        }                        
                    }
                }
                // Queue for POS                
                int counter = 0;
                int itemCount = batch.ProductBatchDetail.Count;
                // With a filter, the progress total is the selection size, so selected UPCs
                // missing from the batch leave the counter short of it. For example, 3 matches out
                // of 5 selected ends at '(3/5)'.
                if (upcs != null && upcs.Count > 0) { itemCount = upcs.Count; }
                foreach (ProductBatchDetailEntity bd in batch.ProductBatchDetail)
                {
                    if (upcs != null && upcs.Count > 0 && upcs.BinarySearch(bd.Upc) < 0)
                    {
                        // skip unselected upcs
                        continue;
                    }

                    counter++;
                    if (progressRecipient != null) { progressRecipient.SetMsg2(string.Format("{0} ({1}/{2})", bd.Upc, counter, itemCount)); }
                    // A null or -1 ForcePosValid leaves the product's PosValid alone; 0 forces it
                    // off and 1 forces it on. Any other value matches no case and changes nothing.
                    if (!bd.TestOriginalFieldValueForNull(ProductBatchDetailFieldIndex.ForcePosValid) && bd.ForcePosValid != -1)
                    {
                        ProductStoreEntity ps = productService.GetProductStoreEntity(bd.Upc);
                        if (!ps.IsNew)
                        {
                            switch (bd.ForcePosValid)
                            {
                                case 0:
                                    // An item already at the target value gets no save, message or
                                    // audit.
                                    if (ps.Posvalid)
                                    {
                                        ps.Posvalid = false;
                                        ps.AuditSource = source;
                                        productService.SaveEntity(ps);
                                        string msg = string.Format("Set PosValid=No on {0}", ps.Upc);
                                        r.Messages.Add(msg);
                                        batchService.Audit(batchId, "POS Update", msg, userName, source, assemblyName);
                                    }
                                    break;
                                case 1:
                                    if (!ps.Posvalid)
                                    {
                                        ps.Posvalid = true;
                                        ps.AuditSource = source;
                                        productService.SaveEntity(ps);
                                        string msg = string.Format("Set PosValid=Yes on {0}", ps.Upc);
                                        r.Messages.Add(msg);
                                        batchService.Audit(batchId, "POS Update", msg, userName, source, assemblyName);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // With no ProductStore row, only a forced 0 acts: it saves the new
                            // entity with PosValid, the stamp, WIC and tax A–E flags false and
                            // TaxF 0. That change is audited but not added to the returned
                            // messages, and a forced 1 on a missing row does nothing.
                            if (bd.ForcePosValid == 0)
                            {
                                 ps.Posvalid = false;
                                 ps.FoodStamp = false; ps.TradingStamp = false; ps.Wic = false;
                                 ps.TaxA = false; ps.TaxB = false; ps.TaxC = false; ps.TaxD = false; ps.TaxE = false;
                                 ps.TaxF = 0;                                 
                                 ps.AuditSource = source;
                                 productService.SaveEntity(ps);
                                 string msg = string.Format("Set PosValid=No on {0}", ps.Upc);                                 
                                 batchService.Audit(batchId, "POS Update", msg, userName, source, assemblyName);
                            }
                        }                        
                    }

                    // Every selected detail is queued, whatever the PosValid step did, and the
                    // item carries the detail's batch id.
                    PosQueueItemEntity pqi = pqh.PosQueueItem.AddNew();
                    pqi.Upc = bd.Upc;
                    pqi.Batchid = bd.BatchId;
                    pqi.ItemPriority = 0;
                    pqh.PosQueueItem.Add(pqi);
                }

                // Reached when the UPC filter matched no detail. Nothing is queued, and no price
                // changes were made either, since the same filter governed them.
                if (pqh.PosQueueItem.Count == 0)
                {
                    r.Successful = false;
                    r.Messages.Add(string.Format("No items sent for batch {0}", batchId));
                    return r;
                }

                if (progressRecipient != null) { progressRecipient.SetMsg2("saving POS batch..."); }
                // Header and items are committed together on one adapter, with CommitOrder running
                // all inserts before updates.
                UnitOfWork2 uow = new UnitOfWork2();
                uow.AddCollectionForSave(pqh.PosQueueItem);
                uow.AddForSave(pqh);
                UnitOfWorkBlockType[] blockTypes = new UnitOfWorkBlockType[2] { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
                uow.CommitOrder = new List<UnitOfWorkBlockType>(blockTypes);
                
                // SaveUnitOfWork either returns Successful true or throws into the catch below.
                // HeaderKey is read only after this commit, so the ESL job and the summary message
                // must come after it.
                ServiceResult sr = this.SaveUnitOfWork(uow);
                r.Successful = sr.Successful;

                // throw it in the aperion job queue, lol
                if (Settings.Store.Esl_AperionEnabled) { CreateEslJob(pqh, source);  }

                // Placeholders are filled out of order: {0} is the item count, {1} the POS header
                // key, {2} the batch id and {3} the batch description.
                string string1 = string.Format("{0:n0} items from '{3}' [BatchId {2:n0}] queued for POS update.  POS batch id: {1:n0}", pqh.PosQueueItem.Count, pqh.HeaderKey, batch.BatchId, batch.Description);
                batchService.Audit(batchId, "POS Update", string1, userName, source, assemblyName);
                r.Messages.Add(string1);

            }
            catch (Exception ex)
            {
                // Errors are audited against the batch and turned into a failed result, so
                // exceptions from inside the try do not reach the caller.
                batchService.Audit(batchId, "POS Update Error", ex.Message, userName, source, assemblyName);
                r.Successful = false;
                r.Messages.Add(ex.Message);
            }

            return r;
        }

        /// <summary>
        /// Inserts one EslUpdate row into JobQueue with IntData1 set to the POS header key and
        /// StringData1 set to 'PosBatch'. It runs on its own Store connection with no transaction,
        /// so it is not part of the queue commit. The timestamp is UTC, unlike the header's local
        /// SubmitTime.
        /// </summary>
        private void CreateEslJob(PosQueueHeaderEntity pqh, string source)
        {
            using (AppDb appDb = new AppDb(Utils.NewConnection(ConnectionType.Store), source, null, false, true))
            {
                appDb.JobQueue.Insert(
                    new JobQueue()
                    {
                        CreateTmspUtc = DateTime.UtcNow
                        , JobType = "EslUpdate"
                        , IntData1 = pqh.HeaderKey
                        , StringData1 = "PosBatch", StringData2 = "", StringData3 = "", StringData4 = "", StringData5 = ""
                    }
                    , (SqlTransaction)null
                );
            }
        }


        /// <summary>
        /// Wraps one UPC in a list and uses the list overload with no progress reporter; note that
        /// here source comes before reason and user.
        /// </summary>
        public ServiceResult CreatePosUpdateBatch(string upc, string source, string reason, string user)
        {            
            List<string> upcs = new List<string>();
            upcs.Add(upc);
            return CreatePosUpdateBatch(upcs, source, reason, user);
        }

        public ServiceResult CreatePosUpdateBatch(List<string> upcCodes, string source, string reason, string user)
		{
            return CreatePosUpdateBatch(upcCodes, source, reason, user, null);
        }

        /// <summary>
        /// Builds one header and one item per distinct UPC, with no batch link and no price or
        /// PosValid work. Each UPC goes through ExpandUpc first and is skipped when an item with
        /// the same result already exists, so two inputs that expand alike yield one item. Commit
        /// errors propagate as exceptions; otherwise the result is successful, even for an empty
        /// list, which still saves a header with no items.
        /// </summary>
        public ServiceResult CreatePosUpdateBatch(List<string> upcCodes, string source, string reason, string user, IProgressReporter prog)
        {
            ServiceResult sr = new ServiceResult();            

            PosQueueHeaderEntity h = new PosQueueHeaderEntity();
            
            h.Priority = 0;                        
            h.SubmitTime = DateTime.Now;
            h.Source = source;            
            h.Comments = reason;
            h.LoginName = user;            

            foreach (string upc in upcCodes)
            {
                if (prog != null) { prog.SetMsg2(StringUtils.FormatUpc(upc)); }
                string strippedUpc = StringUtils.ExpandUpc(upc);
                // FindMatches searches only the items added in memory so far, not the database.
                List<int> matchingItems = h.PosQueueItem.FindMatches(new PredicateExpression(PosQueueItemFields.Upc == strippedUpc));
                if (matchingItems.Count > 0)
                {
                    continue;
                }
                else
                {
                    PosQueueItemEntity item = h.PosQueueItem.AddNew();
                    item.Upc = strippedUpc;
                    item.ItemPriority = 0;
                }                
            }

            UnitOfWork2 uow = new UnitOfWork2();
            uow.AddForSave(h);
            uow.AddCollectionForSave(h.PosQueueItem);
            UnitOfWorkBlockType[] blockTypes = new UnitOfWorkBlockType[2] { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
            uow.CommitOrder = new List<UnitOfWorkBlockType>(blockTypes);

            SaveUnitOfWork(uow);
            // throw it in the aperion job queue, lol
            if (Settings.Store.Esl_AperionEnabled) { CreateEslJob(h, source); }

            // HeaderKey holds the saved key here only because the commit has already run.
            string resultString = string.Format("{0} items queued for POS updates.  POS batch id: {1:n0}", h.PosQueueItem.Count, h.HeaderKey);
            sr.Messages.Add(resultString);
            sr.Successful = true;

            return sr;

        }

        /// <summary>
        /// Follows the same flow as the progress-reporting overload, except that every item carries
        /// batchId and no progress is reported.
        /// </summary>
        public ServiceResult CreatePosUpdateBatch(List<string> upcCodes, string source, string reason, string user, int batchId)
        {
            ServiceResult sr = new ServiceResult();

            PosQueueHeaderEntity h = new PosQueueHeaderEntity();

            h = new PosQueueHeaderEntity();
            h.Priority = 0;
            h.SubmitTime = DateTime.Now;
            h.Source = source;
            h.Comments = reason;
            h.LoginName = user;

            foreach (string upc in upcCodes)
            {
                string strippedUpc = StringUtils.ExpandUpc(upc);
                List<int> matchingItems = h.PosQueueItem.FindMatches(new PredicateExpression(PosQueueItemFields.Upc == strippedUpc));
                if (matchingItems.Count > 0)
                {
                    continue;
                }
                else
                {
                    PosQueueItemEntity item = h.PosQueueItem.AddNew();
                    item.Upc = strippedUpc;
                    item.ItemPriority = 0;
                    item.Batchid = batchId;
                }
            }

            UnitOfWork2 uow = new UnitOfWork2();

            uow.AddForSave(h);

            uow.AddCollectionForSave(h.PosQueueItem);

            UnitOfWorkBlockType[] blockTypes = new UnitOfWorkBlockType[2] { UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
            uow.CommitOrder = new List<UnitOfWorkBlockType>(blockTypes);

            this.SaveUnitOfWork(uow);
            // throw it in the aperion job queue, lol
            if (Settings.Store.Esl_AperionEnabled) { CreateEslJob(h, source); }

            string resultString = string.Format("{0} items queued for POS updates.  POS batch id: {1:n0}", h.PosQueueItem.Count, h.HeaderKey);
            sr.Messages.Add(resultString);
            sr.Successful = true;

            return sr;

        }

        /// <summary>
        /// Each call builds a new repository on the service's ConnectionType.
        /// </summary>
        public PosQueueHeaderEntity GetPosQueueHeaderByHeaderKey(int headerKey, bool includeDetail)
        {
            IPosQueueRepository repository = new PosQueueRepository(this.ConnectionType);
            return repository.GetPosQueueHeaderByHeaderKey(headerKey, includeDetail);
        }


        /// <summary>
        /// Returns the repository's DataTable as is.
        /// </summary>
        public DataTable GetPosHistoryByUpc(string upc)
        {
            IPosQueueRepository repository = new PosQueueRepository(this.ConnectionType);
            return repository.GetPosHistoryByUpc(upc);
        }

        /// <summary>
        /// Defaults to black text on a white background.
        /// </summary>
        public void LogToMonitor(string message)
        {
            PosMonitorMessage msg = new PosMonitorMessage(message, Color.Black, Color.White);
            LogToMonitor(msg);
        }

        public void LogToMonitor(string message, Color foreColor, Color backColor)
        {
            PosMonitorMessage msg = new PosMonitorMessage(message, foreColor, backColor);
            LogToMonitor(msg);
        }

        /// <summary>
        /// Sends msg as one JSON UDP datagram to port 1313 of the group address, with a multicast
        /// TTL of 20 router hops. Connect on a datagram socket only fixes the destination for Send.
        /// SocketException is swallowed so monitor output never breaks the caller, but other
        /// exceptions, such as a FormatException from an unparsable PosMonitorAddress, still
        /// propagate.
        /// </summary>
        public void LogToMonitor(PosMonitorMessage msg)
        {
            try
            {
                // The monitors' multicast group; the PosMonitorAddress setting may point it at one machine.
                IPAddress group = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["PosMonitorAddress"] ?? "224.3.3.3");
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 20);
                string j = msg.ToJson();
                // Encoding.Default is the platform's default code page, so receivers decode with
                // the matching one.
                byte[] json = System.Text.Encoding.Default.GetBytes(j);
                IPEndPoint ipep = new IPEndPoint(group, 1313);
                s.Connect(ipep);

                s.Send(json, json.Length, SocketFlags.None);
                s.Close();
            }
            catch (SocketException) { }

        }
               
        /// <summary>
        /// Passes the skip and the user name to the repository.
        /// </summary>
        public void SkipPosQueue(int headerKey, string userName)
        {
            IPosQueueRepository repository = new PosQueueRepository(this.ConnectionType);
            repository.SkipPosQueueBatch(headerKey, userName);

        }

        /// <summary>
        /// Passes this service instance to the repository along with the query.
        /// </summary>
        public int GetNextUnprocessedPosQueueHeaderKey()
        {
            IPosQueueRepository repository = new PosQueueRepository(this.ConnectionType);
            return repository.GetNextUnprocessedPosQueueHeaderKey(this);
        }

    }

}
