/*
 * Turns queued POS maintenance into an ADDMI batch file and uploads it over SFTP to a POS
 * controller, running as a single-instance console job. Execute reads the store config and the
 * local Ace folder, then loops: about once a minute it auto-applies due product batches, and it
 * polls the unapplied queue headers. ProcessPosBatch runs ProcessOnePosQueueItem for each queue
 * item; that method validates the product, resolves its price, saves the price, register and store
 * rows, and returns records built by CreateAddmiRecord. All records from one pass go into one
 * file, which SaveLocal writes and Upload sends after the controller has consumed the previous
 * file. The static fields carry the services and database contexts between these methods, so
 * Execute must assign _appDb and _appDbNoTrack before ProcessPosBatch runs.
 */
using ByteSizeLib;
using WELVANIX.Common;
using WELVANIX.Framework;
using Humanizer;
using Serilog;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz;
using CydeRex.Store.Biz;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using WinSCP;
using ToshibaAce;
using CydeRex;
using Serilog.Events;

namespace AcePosUpdate
{
    /// <summary>
    /// Every member is static, so this class is the whole job, and its fields are shared by the
    /// loop in Execute and the per-item methods it calls.
    /// </summary>
    class AcePosUpdateProgram
    {
        /// <summary>
        /// CheckConnection adds one of these two messages to its ServiceResult, which tells the
        /// caller whether opening the session failed or the later remote file query failed.
        /// </summary>
        const string ERR_ACCESSING_EAMMAINT = "ERROR ACCESSING EAMMAINT.DAT PATH";
        const string ERR_OPENING_SFTP_SESSION = "ERROR OPENING SFTP SESSION";
        /// <summary>
        /// Set by ReadConfig to the local Ace folder, where SaveLocal writes each batch file. It
        /// stays null until ReadConfig has run.
        /// </summary>
        static string _acePath;
        /// <summary>
        /// Execute replaces this and the two fields below on every pass that has work.
        /// ProcessPosBatch and ProcessOnePosQueueItem read them, so they must not be called before
        /// the first such pass.
        /// </summary>
        static AppDb _appDb;
        static AppDb _appDbNoTrack;
        static SqlConnection _cnNoTrack;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first loop pass in Execute runs
        /// ProcessAutoApplyBatches at once. Only a completed ProcessAutoApplyBatches moves it
        /// forward.
        /// </summary>
        static DateTime _lastAutoApplyCheck;
        static DateTime _lastHeatbeat;
        /// <summary>
        /// This field and the three service fields below are created at the top of Execute. The
        /// per-item methods use them and never create their own.
        /// </summary>
        static PosQueueService _posQueueService;
        static CydeRex.Store.Biz.ProductService _storeProdService;
        static CydeRex.Shared.Biz.ProductBatchService _prodBatchService;
        static CydeRex.Shared.Biz.ProductService _prodService;
        /// <summary>
        /// ReadConfig loads this for the configured store number. Execute stops the process when it
        /// is still null afterwards.
        /// </summary>
        static StoreConfig _storeConfig;

        /// <summary>
        /// Returns the process exit code. It returns -1 when the mutex is not acquired, when the
        /// store type is ChainHq, or when an exception escapes. Otherwise it returns Execute's
        /// result, although Execute normally ends the process through Environment.Exit first.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                using (var ca = new ConsoleApp(args, false))
                {
                    // When AcquireMutex reports false, the run ends with -1 before any database or
                    // SFTP work.
                    if (!ca.AcquireMutex()) return -1;
                    if (CydeRex.Settings.Licensing.StoreType == StoreType.ChainHq)
                    {
                        Log.Information("Not allowed for InstallType 'ChainHq'");
                        return -1;
                    }
                    // The using block disposes ConsoleApp when Execute returns normally or throws
                    // into the catch below.
                    return Execute(ca);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
                return -1; //fatal error
            }
        }

        /// <summary>
        /// Runs in two stages: open an SFTP session using the store's controller settings, then
        /// query the remote maintenance file. Only an exception fails a stage, so the file's
        /// absence still counts as success. TestPosInterface calls this repeatedly until Successful
        /// is true.
        /// </summary>
        private static ServiceResult CheckConnection()
        {
            ServiceResult ret = new ServiceResult();
            Session sftp = null;

            try
            {
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = Protocol.Sftp,
                    HostName = Settings.Store.Pos_ToshibaAceController,
                    UserName = Settings.Store.Pos_ToshibaAceUserId,
                    Password = Settings.Store.Pos_ToshibaAcePassword
                };

                // The condition holds because Protocol is set just above. With AcceptNew, the host
                // key is accepted on first contact instead of needing a fingerprint in the
                // options.
                if (sessionOptions.Protocol == Protocol.Sftp) sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;

                sftp = new Session();

                Log.Debug("opening sftp session to {0} as {1}", sessionOptions.HostName, sessionOptions.UserName);

                // Open throws on connect or login failure, which sends control to the first catch
                // with ERR_OPENING_SFTP_SESSION.
                sftp.Open(sessionOptions);

                Log.Debug("session opened OK");
            }
            catch (Exception ex)
            {
                // The session did not open, so it is only disposed here. The caller keeps
                // retrying on a failed result.
                if (sftp != null) sftp.Dispose();
                ret.Successful = false;
                ret.Messages.Add(ERR_OPENING_SFTP_SESSION);
                ret.Exception = ex;
                return ret;
            }

            // This stage runs only with an open session, and its finally block disposes that
            // session on both success and failure.
            try
            {
                string remotePath = "/opt/vx4690/fuse/c_drive/adx_idt1";
                string remoteFileName = remotePath + "/eammaint.dat";

                Log.Debug("verifying EAMMAINT.DAT path: {path}", remoteFileName);

                RemoteFileInfo targetDir;
                // TryGetFileInfo returns false when the file is missing, so the text is only
                // logged and either outcome succeeds. For example, a 2048-byte file logs "EXISTS
                // 2048b, " followed by its round-trip write time.
                var msg = sftp.TryGetFileInfo(remoteFileName, out targetDir) ? string.Format("EXISTS {0}b, {1:O}", targetDir.Length, targetDir.LastWriteTime) : "does not exist (this is fine)";
                Log.Debug("path verified, EAMMAINT.DAT {msg}", msg);
                ret.Successful = true;
                return ret;
            }
            catch (Exception ex)
            {
                // An exception while querying the path, such as a missing or unreadable remote
                // folder, makes the check fail with ERR_ACCESSING_EAMMAINT.
                ret.Successful = false;
                ret.Messages.Add(ERR_ACCESSING_EAMMAINT);
                ret.Exception = ex;
                return ret;
            }
            finally
            {
                // The earlier return from the first catch skips this finally block, so the session
                // is disposed once on every path.
                sftp.Dispose();
            }
        }

        /// <summary>
        /// Holds the main loop. It sets up the services and config, then repeats: auto-apply check,
        /// poll for unapplied queue headers, and on work, build one ADDMI batch from every header
        /// and upload it. It returns only through Environment.Exit or the fatal handler.
        /// </summary>
        static int Execute(ConsoleApp ca)
        {
            _posQueueService = new PosQueueService();
            _storeProdService = new CydeRex.Store.Biz.ProductService();
            _prodBatchService = new CydeRex.Shared.Biz.ProductBatchService();
            _prodService = new CydeRex.Shared.Biz.ProductService();

            try
            {
                // ReadConfig must run first because it sets both _storeConfig and _acePath, and
                // SaveLocal later depends on _acePath.
                ReadConfig();
                if (_storeConfig == null)
                {
                    Log.Error(@"Unable to read StoreConfig for StoreId={StoreId}", Settings.Shared.StoreNumber);
                    // Environment.Exit ends the process here, so the return after it is not
                    // reached in practice.
                    Environment.Exit(-1);
                    return -1;
                }

                //Confirm that maintenance can be sent at startup
                Log.Debug("checking pos connection at startup");
                // TestPosInterface blocks until CheckConnection succeeds, so startup waits for the
                // controller before any queue is read.
                TestPosInterface();

                bool loopMore = true;
                // The timer measures total run time. At the end of a pass that had work, the loop
                // stops once an hour has passed.
                var timer = Stopwatch.StartNew();
                // Limits the idle "." debug line to one per hour. After a pass with work, the hour
                // restarts from that point.
                var nextTimerMessage = DateTime.Now.AddMinutes(60);
                while (loopMore)
                {
                    PosMonitorMessage pmm = null;

                    //auto-apply product_batch_header entries where sent prices and batch_header has autoapply flag set
                    if (DateTime.Now.Subtract(_lastAutoApplyCheck).TotalSeconds > 60) ProcessAutoApplyBatches(ca);

                    //read unapplied PQH records
                    List<int> unappliedBatches;
                    AddmiBatch batch;

                    try
                    {
                        // GetUnappliedPosBatches already retries some SQL errors itself. Whatever
                        // it still throws is caught below, reported to the monitor, and the next
                        // pass starts without sleeping.
                        unappliedBatches = GetUnappliedPosBatches();
                        if (unappliedBatches.Count == 0)
                        {
                            pmm = new PosMonitorMessage("No POS maintenance to send.", Color.Black, Color.White);
                            pmm.SignalRefresh = false;
                            _posQueueService.LogToMonitor(pmm);
                            // A forced full collection runs on every idle pass before the sleep.
                            GC.Collect(2, GCCollectionMode.Default);
                            if (DateTime.Now > nextTimerMessage)
                            {
                                Log.Debug(".");
                                nextTimerMessage = DateTime.Now.AddHours(1);
                            }
                            // The setting is in seconds. For example, a value of 30 sleeps 30000
                            // ms. The continue skips the run-time check at the end of the loop
                            // body, so idle passes do not reassign loopMore.
                            Thread.Sleep(Settings.Store.Pos_ToshibaAceCheckIntervalSecs * 1000);
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        pmm = new PosMonitorMessage(ex.Message, Color.White, Color.Red) { IsError = true };
                        _posQueueService.LogToMonitor(pmm);
                        ExceptionHandler.Handle(ex);
                        continue;
                    }

                    //if we have work to do, the first thing we do is test the ADDMI interface
                    Log.Debug("{count} unapplied pos batches", unappliedBatches.Count);
                    // With ShowQuantityAs.None, ToQuantity returns only the word, singular or
                    // plural to match the count. For 1 header this gives "1 POS BATCH TO APPLY",
                    // and for 3 it gives "3 POS BATCHES TO APPLY".
                    pmm = new PosMonitorMessage(string.Format("{0:n0} POS {1} TO APPLY", unappliedBatches.Count, @"BATCH".ToQuantity(unappliedBatches.Count, ShowQuantityAs.None).ToUpper()), Color.White, Color.Black);
                    pmm.SignalRefresh = false;
                    pmm.IsError = true;
                    _posQueueService.LogToMonitor(pmm);
                    ca.LoadStaticSettings();

                    Log.Debug("checking pos connection before creating ADDMI maintenance");
                    // The connection is checked again right before building, so a controller that
                    // went down while the job was idle blocks here before any queue item is
                    // stamped.
                    TestPosInterface();

                    //make new ADDMI maintenance
                    _appDb = new AppDb(CydeRex.Store.Biz.Utils.NewConnection(ConnectionType.Operational), "PosUpdate");
                    _cnNoTrack = App.Instance.Connection.NewConnection(null, "NoTrack");
                    _appDbNoTrack = new AppDb(_cnNoTrack, "PosUpdate");

                    // The batch number is today's date as two-digit year, month and day joined
                    // into one six-digit integer. All passes on the same day use the same number.
                    batch = new AddmiBatch(int.Parse(string.Format(@"{0:yyMMdd}", DateTime.Today)));

                    // These flags are OR-ed in, so any flags that the AddmiBatch constructor
                    // already set are kept.
                    batch.Header.Flags1 |= ToshibaAce.AddmiHeaderFlags1.Immediate;
                    batch.Header.Flags1 |= ToshibaAce.AddmiHeaderFlags1.NoWriteChangeFile;
                    batch.Header.Flags2 |= ToshibaAce.AddmiHeaderFlags2.AddCanReplace;

                    // Records from every unapplied header go into the same batch, so one pass
                    // produces at most one file and one upload.
                    foreach (int pqhKey in unappliedBatches)
                    {
                        Log.Debug("processing pos batch {key}", pqhKey);
                        List<AddmiDataRecord> recs = ProcessPosBatch(pqhKey);
                        batch.DataRecords.AddRange(recs);
                    }

                    //process batch if we have data records to send
                    if (batch.DataRecords.Count > 0)
                    {
                        string localpath = SaveLocal(batch);
                        Upload(localpath);
                    }
                    Log.Debug("finished processing {count} unapplied pos batches", unappliedBatches.Count);
                    pmm = new PosMonitorMessage(string.Format(@"Finished processing {0:n0} POS {1}", unappliedBatches.Count, "batch".ToQuantity(unappliedBatches.Count, ShowQuantityAs.None)), Color.Black, Color.White);
                    pmm.SignalRefresh = false;
                    pmm.IsError = true;
                    _posQueueService.LogToMonitor(pmm);
                    nextTimerMessage = DateTime.Now.AddHours(1);
                    GC.Collect(2, GCCollectionMode.Default);
                    // The run-time check happens only here, after a pass with work. Once more than
                    // 60 minutes have passed in total, the loop ends and the process exits with 0.
                    loopMore = timer.Elapsed.TotalMinutes < 60;
                }
                Log.Information("exiting");
                Environment.Exit(0);
                return 0;
            }
            catch (Exception ex)
            {
                // On an exception outside the per-pass handling, ExitFatal runs and then the
                // process is killed, so the return after it is not reached in practice.
                Log.Error("ERROR", ex);
                ca.ExitFatal(ex);
                Process.GetCurrentProcess().Kill();  // shut it down now
                return -1;
            }
        }

        /// <summary>
        /// Given the passed upc, creates an AddmiDataRecord from the loaded dataset
        /// </summary>
        /// <param name="upc"></param>
        /// <returns></returns>
        private static AddmiDataRecord CreateAddmiRecord(string upc)
        {
            // Builds the ADDMI item record for one UPC from that product's "C" price, its first
            // Register4680 row and its first ProductStore row. It throws ApplicationException if
            // any of the three is missing. ProcessOnePosQueueItem calls this inside its try, so
            // such an exception fails the whole queue item and none of that item's records are
            // returned.
            ProductEntity prod = _prodService.GetProductByUpcWithAllDetails(upc);

            // Only the first "C" price row is used. ProcessOnePosQueueItem copies "N" to "C" for
            // linked UPCs, and saves the item's own "C" row, before calling here, so this reads
            // the price resolved for this run.
            List<int> prcIdx = prod.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "C"));
            if (prcIdx.Count == 0) throw new ApplicationException(string.Format("ProductPrice not found.  Upc:{0}, Type:{1}, Store:{2}", prod.Upc, "C", Settings.Shared.StoreNumber));
            ProductPriceEntity prc = prod.ProductPrice[prcIdx[0]];
            if (prod.Register4680.Count == 0) throw new ApplicationException(string.Format("Register4680 not found.  Upc:{0}, Store:{1}", prod.Upc, Settings.Shared.StoreNumber));
            Register4680Entity reg = prod.Register4680[0];
            if (prod.ProductStore.Count == 0) throw new ApplicationException(string.Format("ProductStore not found.  Upc:{0}, Store:{1}", prod.Upc, Settings.Shared.StoreNumber));
            ProductStoreEntity store = prod.ProductStore[0];

            //build ace item record
            AceItemRecord169 aceItem = new AceItemRecord169(prod.Upc);
            // The default label falls through into "A". Any other or null price method becomes
            // A0_SplitPackage.
            switch (prc.PriceMethod)
            {
                default:
                case "A": aceItem.PriceMethod = AcePriceMethod.A0_SplitPackage; break;
                case "B": aceItem.PriceMethod = AcePriceMethod.B1_BasePlusOne; break;
                case "C": aceItem.PriceMethod = AcePriceMethod.C2_GroupThreshold; break;
                case "D": aceItem.PriceMethod = AcePriceMethod.D3_GroupAdjusted; break;
                case "E": aceItem.PriceMethod = AcePriceMethod.E4_UnitAdjusted; break;
            }
            aceItem.SalePrice = prc.Price;
            aceItem.DealPrice = prc.DealPrice;
            aceItem.SaleQty = prc.DealQty;
            aceItem.MpGroup = prc.MultiPriceGroup;
            // ProductType must hold a number that fits in a short. A non-numeric value throws
            // FormatException, which fails the item in the caller.
            aceItem.ItemType = (AceItemType)short.Parse(prod.ProductType);

            if ((int)aceItem.PriceMethod > 0)
            {
                if (aceItem.ItemType == AceItemType.MfgCoupon || aceItem.ItemType == AceItemType.StoreCoupon)
                {
                    aceItem.SalePrice = prc.Price;
                    aceItem.DealPrice = prc.DealPrice;
                }
            }

            // The name is capped at 18 characters. For example, a 22-character description keeps
            // its first 18, and the monitor message reports 4 truncated characters along with both
            // texts.
            if (reg.Posdescription.Length > 18)
            {
                aceItem.ItemName = reg.Posdescription.Substring(0, 18);
                var pmm = new PosMonitorMessage(String.Format("{0}: truncated last {1} chars from POS description '{2}', shortened to '{3}'", WELVANIX.Common.StringUtils.FormatUpc(upc), reg.Posdescription.Length - 18, reg.Posdescription, aceItem.ItemName), Color.White, Color.Red);
                pmm.IsError = true;
                _posQueueService.LogToMonitor(pmm);
                Log.Information(pmm.Text);
            }
            else
            {
                aceItem.ItemName = reg.Posdescription;
            }

            aceItem.Department = prod.DepartmentId;

            //if not an Ace coupon item
            if (aceItem.ItemType != AceItemType.MfgCoupon && aceItem.ItemType != AceItemType.StoreCoupon)
            {
                // /*S*/ LargeLinkedTo = From Linked CouponUPC unless = null, then from link code 
                var cpnUpc = string.Format("{0}", store.CouponUpc).Trim();
                if (cpnUpc != "") aceItem.LargeLinkedTo = store.CouponUpc;
                else if (reg.LinkCode > 0) aceItem.LargeLinkedTo = string.Format("{0:g0}", reg.LinkCode);
            }
            else
            {
                // Coupon items take the link code in all cases, so a LinkCode of 0 gives "0".
                aceItem.LargeLinkedTo = string.Format("{0:g0}", reg.LinkCode);
            }

            // Several indicator bits are set when the register flag is false, for example
            // QtyNotAllowed when QtyAllowed is false. Check the polarity of each line before
            // changing one.
            if (!reg.QtyAllowed) aceItem.Indicat0 |= AceItemIndicat0.QtyNotAllowed;
            if (reg.WeightPriceRequired) aceItem.Indicat0 |= AceItemIndicat0.WeightOrPriceRequired;
            if (reg.QtyRequired) aceItem.Indicat0 |= AceItemIndicat0.QuantityRequired;
            if (reg.PriceRequired) aceItem.Indicat0 |= AceItemIndicat0.PriceRequired;
            if (reg.ExceptLogItemSale) aceItem.Indicat0 |= AceItemIndicat0.ExceptLogItemSale;
            if (!reg.AuthSale) aceItem.Indicat0 |= AceItemIndicat0.ItemNotAuthorizedForSale;
            if (!reg.KeepItemMovement) aceItem.Indicat0 |= AceItemIndicat0.NoMovement;

            if (store.TaxA) aceItem.Indicat1 |= AceItemIndicat1.TaxA;
            if (store.TaxB) aceItem.Indicat1 |= AceItemIndicat1.TaxB;
            if (store.TaxC) aceItem.Indicat1 |= AceItemIndicat1.TaxC;
            if (store.TaxD) aceItem.Indicat1 |= AceItemIndicat1.TaxD;
            if (store.FoodStamp) aceItem.Indicat1 |= AceItemIndicat1.FoodStamp;
            if (store.TradingStamp) aceItem.Indicat1 |= AceItemIndicat1.TradingStamp;
            if (!reg.Discountable) aceItem.Indicat1 |= AceItemIndicat1.NoDiscount;
            if (!reg.CouponMultiple) aceItem.Indicat1 |= AceItemIndicat1.NoCouponMultiple;

            if (!reg.AllowPrint) aceItem.Indicat1A |= AceItemIndicat1A.NoShelfLabel;
            if (!reg.TerminalItemRecord) aceItem.Indicat1A |= AceItemIndicat1A.NoTerminalItemRecord;
            if (reg.Advertized) aceItem.Indicat1A |= AceItemIndicat1A.PointsOnly;
            // Only an ItemLinkToDeposit value of 1 links the deposit. The deposit code comes from
            // UserData2, which ProcessOnePosQueueItem has already checked to exist as a product
            // with a normal price.
            if (reg.ItemLinkToDeposit == 1)
            {
                aceItem.LinkedTo = reg.UserData2;
                aceItem.Indicat1A |= AceItemIndicat1A.ItemLinksToDeposit;
            }

            if (store.Wic) aceItem.Indicat5 |= AceItemIndicat5.WicFlag;
            if (aceItem.ItemType == AceItemType.StoreCoupon)
            {
                if (reg.User3) aceItem.Indicat5 |= AceItemIndicat5.BigCouponLimit;
                if (reg.User4) aceItem.Indicat5 |= AceItemIndicat5.CouponWeightLimit;
            }

            aceItem.UsrExit1 = reg.UserData1;
            aceItem.UsrExit2 = reg.UserData2;
            aceItem.CouponFamily1Current = reg.CouponFamilyCurrent;
            aceItem.CouponFamily2Previous = reg.CouponFamilyPrevious;

            // RestrictSaleHours is tested before User1, so it would win if both were set.
            // ProcessOnePosQueueItem rejects items with both flags before they reach here.
            if (reg.RestrictSaleHours)
            {
                aceItem.RestrictedSaleType = Settings.Store.Pos_Toshiba_AlcoholRestrictedSaleType;
            }
            else if (reg.User1)
            {
                aceItem.RestrictedSaleType = Settings.Store.Pos_Toshiba_TobaccoRestrictedSaleType;
            }
            else
            {
                aceItem.RestrictedSaleType = RestrictedSaleType.None;
            }

            // Tare is taken from ReportingCode only when the original field value is not null.
            // Decimal.TryParse leaves tare at 0 on text it cannot parse, so for example "1.5"
            // gives 1.5 and "abc" gives 0.
            if (!store.TestOriginalFieldValueForNull(ProductStoreFieldIndex.ReportingCode))
            {
                Decimal tare;
                bool ret = Decimal.TryParse(store.ReportingCode, out tare);
                aceItem.TareWeight = tare;
            }
            
            //clean-up
            prod.Register4680.Clear(); prod.Register4680.Dispose();
            prod.ProductPrice.Clear(); prod.ProductPrice.Dispose();
            prod.ProductStore.Clear(); prod.ProductStore.Dispose();
            prod.SupplierProduct.Clear(); prod.SupplierProduct.Dispose();
            prod.MultiStoreSupplier.Clear(); prod.MultiStoreSupplier.Dispose();

            // Uses the None flag, unlike the DeleteRecord flag that ProcessOnePosQueueItem uses to
            // remove an item from the front end.
            return new AddmiDataRecord(aceItem, AddmiItemFlags1.None);
        }

        /// <summary>
        /// Returns the header ids of unapplied queue batches, using its own NoTrack connection and
        /// context, which are disposed on return.
        /// </summary>
        private static List<int> GetUnappliedPosBatches()
        {
            List<int> retVal = null;
            using (var cnNoTrack = App.Instance.Connection.NewConnection(App.Instance.EntryAssemblyName, "NoTrack"))
            {
                using (var appDb = new AppDb(cnNoTrack, App.Instance.EntryAssemblyName))
                {
                    // Up to five attempts. Success sets the counter to -1 to leave the loop. Each
                    // retryable SqlException decrements it, and the fifth one brings it to 0 and
                    // is rethrown. For example, failures on attempts one and two followed by
                    // success on the third mean two 10-second waits.
                    int _retryCount = 5;
                    int retryCounter = 0;
                    while (_retryCount > 0)
                    {
                        try
                        {
                            if (retryCounter > 0) Log.Debug(string.Format("retrying operation (retry count:{0})", retryCounter));
                            retVal = appDb.PosQueueHeader.GetUnappliedBatchIds();
                            _retryCount = -1; //OK the fetch works don't retry
                        }
                        catch (SqlException sx)
                        {
                            Log.Error(sx.Message, sx);
                            // Only these two SQL error numbers are retried. Any other SqlException
                            // is rethrown at once, and non-SQL exceptions are not caught here.
                            if (sx.Number == 1205 || sx.Number == 2)
                            {
                                _retryCount -= 1;
                                retryCounter++;
                                if (_retryCount == 0) throw;
                                Log.Debug("retry in 10 seconds...");
                                Thread.Sleep(10000);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    return retVal;
                }
            }
        }

        /// <summary>
        /// Follows link codes starting from a coupon UPC and returns the chain in order, with the
        /// coupon first. A null or empty coupon gives an empty list. Walking stops at a UPC whose
        /// register row is not on file or has LinkCode 0, or when the next expanded UPC is already
        /// in the list. So if A links to B and B links back to A, the result is [A, B].
        /// </summary>
        private static List<string> GetCouponLinksRecursively(string coupon)
        {
            List<string> retVal = new List<string>();
            if (!string.IsNullOrEmpty(coupon))
            {
                retVal.Add(coupon);
                string moreLinks = coupon;
                while (true)
                {
                    var lreg = _prodService.GetRegister4680Entity(moreLinks);
                    if (lreg.IsNew || lreg.LinkCode == 0)
                    {
                        break;
                    }
                    else
                    {
                        // LinkCode is numeric, so it is expanded to a full UPC before lookup and
                        // before the duplicate check, which compares expanded strings.
                        moreLinks = StringUtils.ExpandUpc(lreg.LinkCode.ToString());
                        if (retVal.Contains(moreLinks))
                        {
                            break;
                        }
                        else
                        {
                            retVal.Add(moreLinks);
                        }
                    }

                }
            }
            return retVal;
        }

        /// <summary>
        /// Queues every batch returned by FindBatchesToAutoApply through CreatePosUpdateBatch,
        /// stamps the header's sent time for the batch's direction, and audits the action. It then
        /// posts a summary to the monitor and records the check time that Execute uses to run this
        /// about once a minute.
        /// </summary>
        private static void ProcessAutoApplyBatches(ConsoleApp ca)
        {
            PosMonitorMessage pmm = null;
            int applyCount = 0;

            CydeRex.Shared.Biz.ProductBatchService pbs = new CydeRex.Shared.Biz.ProductBatchService();

            // All tables in the returned DataSet are handled the same way. Each row must carry
            // BatchId, Description and direction.
            DataSet ds = pbs.FindBatchesToAutoApply();

            using (SqlConnection cn = App.Instance.Connection.NewConnection(App.Instance.EntryAssemblyName, "NoTrack"))
            {
                using (AppDb appDb = new AppDb(cn, App.Instance.EntryAssemblyName))
                {
                    foreach (DataTable dt in ds.Tables)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Direct casts throw on DBNull or on a different column type. That
                            // exception escapes this method and, through Execute, ends the
                            // process.
                            int batchId = (int)dr["BatchId"];
                            string batchDescr = (string)dr["Description"];
                            string direction = (string)dr["direction"];

                            ServiceResult sr = _posQueueService.CreatePosUpdateBatch(batchId, null, "PosUpdate", "PosUpdate", "AutoApply", null, ca.Assembly.GetName().Name);
                            // A failed queue request only logs. The header is not stamped, no
                            // audit is written and applyCount does not grow, so the batch stays a
                            // candidate for the next check.
                            if (!sr.Successful)
                            {
                                Log.Error("Auto-apply of batch {batchId} failed: {msg}", batchId, sr.MessagesToString());
                                continue;
                            }

                            pmm = new PosMonitorMessage(string.Format("Auto-applied batch {0:n0}: {1}.  Direction: {2}", batchId, batchDescr, direction), Color.White, Color.Blue);
                            pmm.SignalRefresh = false;
                            _posQueueService.LogToMonitor(pmm);
                            Log.Information(pmm.Text);

                            ProductBatchHeader pbh = appDb.ProductBatchHeader.Get(batchId);
                            if (pbh != null)
                            {
                                // Only "ON" and "OFF" set a time. Any other direction still runs
                                // Update with no field changed.
                                if (direction == "ON") pbh.AutoApplyOnSentTime = DateTime.Now;
                                else if (direction == "OFF") pbh.AutoApplyOffSentTime = DateTime.Now;
                                appDb.ProductBatchHeader.Update(pbh);
                            }

                            //record AutoApply action on audit tables
                            pbs.Audit(batchId, "AutoApply", 
                                string.Format("Auto-applied for '{0}'", direction), 
                                "PosUpdate", 
                                "PosUpdate",
                                ca.Assembly.GetName().Name);

                            applyCount++;
                        }
                    }
                }
            }

            // SignalRefresh is true only when at least one batch was applied.
            if (applyCount == 0)
            {
                pmm = new PosMonitorMessage("No batches to auto-apply.", Color.Chocolate, Color.WhiteSmoke);
                pmm.SignalRefresh = false;
            }
            else
            {
                string msg = string.Format("{0:n0} batches auto-applied", applyCount);
                pmm = new PosMonitorMessage(msg, Color.White, Color.Blue);
                pmm.SignalRefresh = true;
            }
            _posQueueService.LogToMonitor(pmm);

            // Set only after a full pass. If this method throws, the time is not moved forward.
            _lastAutoApplyCheck = DateTime.Now;
        }

        /// <summary>
        /// Converts one queue item into ADDMI records and writes its outcome back to the item. It
        /// returns null when nothing should be sent, a single DeleteRecord record when the product
        /// is missing or not PosValid, and otherwise the records for linked UPCs followed by the
        /// item itself. Every exit path, including the catch, sets process_stop_time, which
        /// ProcessPosBatch uses to skip finished items after a restart. It requires _appDb and
        /// _appDbNoTrack to be set by Execute.
        /// </summary>
        public static List<AddmiDataRecord> ProcessOnePosQueueItem(PosQueueItem pqi, PosQueueHeader pqh)
        {
            List<AddmiDataRecord> addmiRecords = new List<AddmiDataRecord>();

            StringBuilder sbLog = new StringBuilder();
            ProductEntity prod = null;
            CydeRex.Shared.Dal.EntityClasses.Register4680Entity reg = null;
            ProductStoreEntity store = null;
            ProductPriceEntity prc = null;
            string thisUpc = "";
            try
            {
                // The start time is saved before any work. If the process dies mid-item, the row
                // has a start time and no stop time, and it is processed again on the next run.
                pqi.process_start_time = DateTime.Now;
                _appDb.PosQueueItem.Update(pqi);

                thisUpc = pqi.upc;
                prod = _prodService.GetProductByUpcWithAllDetails(thisUpc);
                // IsNew means no product row was loaded. The item counts as successful and a
                // delete record is sent. The ?? "" guards against a null upc.
                if (prod.IsNew) //item is not on file may have been deleted
                {
                    string msg = string.Format("{0} is not on file.  Will remove from front end.", thisUpc);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);
                    pqi.process_status = "Deleted Item '" + thisUpc + "'";
                    pqi.successful = true;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    return new List<AddmiDataRecord>() { new AddmiDataRecord(new AceItemRecord169(thisUpc ?? ""), AddmiItemFlags1.DeleteRecord) };
                }

                // Upper-casing makes this comparison case-insensitive. The item is marked
                // unsuccessful, nothing is sent, and a DataFix audit row records the reason.
                if (prod.BrandItemDescription.ToUpper() == "MODEL UPC")
                {
                    string msg = string.Format("{0} not sent because description is 'MODEL UPC'", StringUtils.FormatUpc(thisUpc));
                    pqi.process_status = msg;
                    pqi.successful = false;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);

                    //record on audit with "DataFix" modifier
                    _appDb.Audit.Insert(new Audit()
                    {
                        AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                        AuditAction = "DataFix",
                        Key1 = prod.Upc,
                        RowDescr = msg,
                        AppUser = pqh.login_name,
                        StoreId = (int)Settings.Shared.StoreNumber
                    });

                    return null;
                }

                store = _prodService.GetProductStoreEntity(prod, Settings.Shared.StoreNumber);
                // Items that are not PosValid are removed from the front end and count as
                // successful. The batch detail is still marked sent before the return.
                if (!store.Posvalid)
                {
                    string msg = string.Format("{0} is not PosValid.  Will remove from front end.", thisUpc);
                    if (pqi.batchid.HasValue)
                    {
                        // even though we are removing, still mark as Sent, audit trail
                        ServiceResult sr = _appDbNoTrack.ProductBatchDetail.MarkSent(pqi.batchid.Value, pqi.upc);
                        sbLog.Append(sr.MessagesToString());
                    }
                    pqi.process_status = msg;
                    pqi.successful = true;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    return new List<AddmiDataRecord>() { new AddmiDataRecord(new AceItemRecord169(thisUpc ?? ""), AddmiItemFlags1.DeleteRecord) };
                }

                // If no "C" row exists, a new entity keyed by "C", store and UPC is created. The
                // SaveEntity call further down stores it with the resolved price.
                List<int> prcIdx = prod.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "C"));
                if (prcIdx.Count > 0) prc = prod.ProductPrice[prcIdx[0]];
                else prc = new ProductPriceEntity("C", Settings.Shared.StoreNumber, thisUpc);

                if (prod.Register4680.Count == 0)
                {
                    string msg = string.Format("Register4680 not found for {0}", StringUtils.FormatUpc(thisUpc));
                    pqi.process_status = msg;
                    pqi.successful = false;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);

                    //record on audit with "DataFix" modifier
                    _appDb.Audit.Insert(new Audit()
                    {
                        AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                        AuditAction = "DataFix",
                        Key1 = prod.Upc,
                        RowDescr = msg,
                        AppUser = pqh.login_name,
                        StoreId = (int)Settings.Shared.StoreNumber
                    });

                    return null;
                }

                if (prod.ProductStore.Count == 0)
                {
                    string msg = string.Format("ProductStore not found for {0}", StringUtils.FormatUpc(thisUpc));
                    pqi.process_status = msg;
                    pqi.successful = false;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);

                    //record on audit with "DataFix" modifier
                    _appDb.Audit.Insert(new Audit()
                    {
                        AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                        AuditAction = "DataFix",
                        Key1 = prod.Upc,
                        RowDescr = msg,
                        AppUser = pqh.login_name,
                        StoreId = (int)Settings.Shared.StoreNumber
                    });

                    return null;
                }

                // A missing "N" price fails the item with a DataFix audit row, before any price or
                // batch detail is changed.
                ProductPriceEntity prcNormal = _prodService.GetProductPriceEntity(prod, "N", Settings.Shared.StoreNumber);
                if (prcNormal.IsNew)
                {
                    string msg = string.Format("{0} normal price is missing.", StringUtils.FormatUpc(thisUpc));
                    pqi.process_status = msg;
                    pqi.successful = false;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);

                    //record on audit with "DataFix" modifier
                    _appDb.Audit.Insert(new Audit()
                    {
                        AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                        AuditAction = "DataFix",
                        Key1 = prod.Upc,
                        RowDescr = msg,
                        AppUser = pqh.login_name,
                        StoreId = (int)Settings.Shared.StoreNumber
                    });

                    return null;
                }
                reg = prod.Register4680[0];

                // Both flags are rejected because CreateAddmiRecord maps each one to a different
                // restricted sale type and could keep only one.
                if (reg.RestrictSaleHours && reg.User1)
                {
                    string msg = string.Format("{0} cannot have both Alcohol and Tobacco flags enabled", StringUtils.FormatUpc(thisUpc));
                    pqi.process_status = msg;
                    pqi.successful = false;
                    pqi.process_stop_time = DateTime.Now;
                    _appDb.PosQueueItem.Update(pqi);
                    PosMonitorMessage pmmX = new PosMonitorMessage(msg, Color.White, Color.Red);
                    pmmX.IsError = true;
                    _posQueueService.LogToMonitor(pmmX);

                    //record on audit with "DataFix" modifier
                    _appDb.Audit.Insert(new Audit()
                    {
                        AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                        AuditAction = "DataFix",
                        Key1 = prod.Upc,
                        RowDescr = msg,
                        AppUser = pqh.login_name,
                        StoreId = (int)Settings.Shared.StoreNumber
                    });

                    return null;
                }

                //mark batch detail as sent no matter what the action, to ensure that data is removed from batch calculations
                string appliedMsg = null;
                // MarkSent runs only when a detail row for this batch and UPC exists. It goes
                // through the NoTrack context.
                if (pqi.batchid.HasValue)
                {
                    ProductBatchDetail pbd = _appDb.ProductBatchDetail.Get(pqi.batchid.Value, pqi.upc);
                    if (pbd != null)
                    {
                        ServiceResult sr = _appDbNoTrack.ProductBatchDetail.MarkSent(pqi.batchid.Value, pqi.upc); //mark all, regardless of flags
                        appliedMsg = sr.MessagesToString();
                    }
                }
               
                string priceMethod = "";
                decimal price = 0;
                short dealQty = 0;
                decimal dealPrice = 0;
                byte mpGroup = 0;
                string couponUpc = null;
                short promoCode = 0;
                decimal scanUnitPrice = 0.0m;
                ProductPriceEntity priceBatch = null;
                DataTable dt = null;
                // Each retryable failure of FindLowestPriceByUpc waits 30 seconds. The loop stops
                // after five failures, and once the five-minute deadline has passed the exception
                // is rethrown instead. Other SQL errors are rethrown at once.
                var endTimer = DateTime.Now.AddMinutes(5);
                int _retryCount = 5;
                int retryCounter = 0;
                while (_retryCount > 0)
                {
                    try
                    {
                        if (retryCounter > 0) Log.Debug(string.Format("retrying operation (retry count:{0})", retryCounter));
                        dt = _storeProdService.FindLowestPriceByUpc(thisUpc);
                        _retryCount = -1;
                    }
                    catch(SqlException sx)
                    {
                        Log.Error(sx.Message, sx);
                        if (sx.Number == 1205 || sx.Number == -2)
                        {
                            _retryCount -= 1;
                            retryCounter++;
                            if (DateTime.Now > endTimer) throw;
                            Log.Debug("retry in 30 seconds...");
                            Thread.Sleep(30000);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }

                // 0 means the normal price was used. This value is written to pqi.batchid at the
                // end, replacing the queue item's original batch id.
                int batchId = 0;
                using (dt)
                {
                    if (dt.Rows.Count == 0)
                    {
                        string msg = string.Format("Unable to determine pricing for {0}", StringUtils.FormatUpc(thisUpc));
                        pqi.process_status = msg;
                        pqi.successful = false;
                        pqi.process_stop_time = DateTime.Now;
                        _appDb.PosQueueItem.Update(pqi);
                        PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                        pmm.IsError = true;
                        _posQueueService.LogToMonitor(pmm);

                        //record on audit with "DataFix" modifier
                        _appDb.Audit.Insert(new Audit()
                        {
                            AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                            AuditAction = "DataFix",
                            Key1 = thisUpc,
                            RowDescr = msg,
                            AppUser = pqh.login_name,
                            StoreId = (int)Settings.Shared.StoreNumber
                        });

                        return null; //should never happen with a batch on file, or without one we should have caught earlier if no ProcessPriceRecord matches, which are all item upc records only
                    }

                    DataRow dr = dt.Rows[0];
                    // citemExists is true when the loaded prices have no "N" row. Combined with a
                    // row that has no batch id, that leaves no price to send.
                    bool citemExists = false;
                    List<int> prcItemIdx = prod.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "N"));  //record is already loaded
                    if (prcItemIdx.Count > 0) priceBatch = prod.ProductPrice[prcItemIdx[0]];
                    else citemExists = true;
                    if (dr["batchid"] == DBNull.Value && citemExists)
                    {
                        string msg = string.Format("Normal price not found for {0}", StringUtils.FormatUpc(thisUpc));
                        pqi.process_status = msg;
                        pqi.successful = false;
                        pqi.process_stop_time = DateTime.Now;
                        _appDb.PosQueueItem.Update(pqi);
                        PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                        pmm.IsError = true;
                        _posQueueService.LogToMonitor(pmm);

                        //record on audit with "DataFix" modifier
                        _appDb.Audit.Insert(new Audit()
                        {
                            AuditType = CydeRex.AuditType.PosUpdate, //assume that this kind of situation only happens with product updates
                            AuditAction = "DataFix",
                            Key1 = thisUpc,
                            RowDescr = msg,
                            AppUser = pqh.login_name,
                            StoreId = (int)Settings.Shared.StoreNumber
                        });

                        return null; //should never happen with a batch on file, or without one we should have caught earlier if no ProcessPriceRecord matches, which are all item upc records only
                    }
                    else if (dr["batchid"] == DBNull.Value)
                    {
                        batchId = 0;
                        sbLog.Append(", normal price");
                        // Normal-price path: the values come from the "N" row. A deal quantity of
                        // 0 is treated as 1 so the division cannot fail. For example, price 5.00
                        // for 2 gives a unit price of 2.50.
                        priceMethod = priceBatch.PriceMethod;
                        price = priceBatch.Price;
                        dealQty = priceBatch.DealQty;
                        if (dealQty == 0) dealQty = 1;
                        dealPrice = priceBatch.DealPrice;
                        mpGroup = priceBatch.MultiPriceGroup;
                        scanUnitPrice = price / dealQty;
                    }
                    else
                    {
                        // Batch path: the row's values are used. Deal price, coupon UPC and scan
                        // price are optional, so scanUnitPrice stays 0 when scan_price is null.
                        batchId = (int)dr["batchid"];
                        sbLog.AppendFormat(", from batchid {0:n0}", dr["batchid"]);
                        priceMethod = (string)dr["batch_price_method"]; //already checked for nulls by dataset definition
                        price = (decimal)dr["batch_price"];
                        dealQty = (short)dr["batch_multiple"];
                        if (dealQty == 0) dealQty = 1;
                        dealPrice = 0;
                        if (dr["batch_deal_price"] != DBNull.Value) dealPrice = (decimal)dr["batch_deal_price"];
                        mpGroup = (byte)dr["batch_multi_price_group"];
                        promoCode = (short)dr["batch_promo_code"];
                        if (dr["coupon_upc"] != DBNull.Value) couponUpc = (string)dr["coupon_upc"];
                        if (dr["scan_price"] != DBNull.Value) scanUnitPrice = (decimal)dr["scan_price"];
                    }
                }

                // For WIC items, this compares the new unit price with the unit price of the
                // current "C" row, rounded to 2 places. It must run before prc is overwritten
                // below. For example, a "C" row of 3.00 for 2 gives 1.50, and a scan price of 1.25
                // writes an audit with old 1.50 and new 1.25.
                if (store.Wic)
                {
                    decimal origUnitPrice = WELVANIX.Common.MathUtils.SafeDivide(prc.Price, (decimal) prc.DealQty, 2);
                    if (scanUnitPrice != origUnitPrice)
                    {
                        _appDb.Audit.Insert(new Audit()
                        {
                            AuditType = CydeRex.AuditType.PosUpdate,
                            AuditAction = "WIC",
                            Key1 = thisUpc,
                            ColName = "UnitPrice",
                            NewVal = string.Format("{0:n2}", scanUnitPrice), 
                            OldVal = string.Format("{0:n2}", origUnitPrice),  
                            AppUser = pqh.login_name,
                            HostName = Environment.MachineName,
                            StoreId = (int)Settings.Shared.StoreNumber,
                            RowDescr = string.Format("Normal Price: {0}/{1:n2}", priceBatch.DealQty, priceBatch.Price)
                        });
                    }
                }

                // The resolved values overwrite the "C" row, which CreateAddmiRecord later reads
                // for the item itself.
                prc.PriceMethod = priceMethod;
                prc.Price = price;
                prc.DealQty = dealQty;
                prc.DealPrice = dealPrice;
                prc.MultiPriceGroup = mpGroup;
                prc.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                _prodService.SaveEntity(prc);

                if (pqi.batchid.HasValue)
                {
                    ProductBatchHeaderEntity pbh = _prodBatchService.GetByBatchId(pqi.batchid.Value);
                    // Discountable control applies only when the header exists, its BatchStatus
                    // and ShowInProcessItemUpdates are not null, and ShowInProcessItemUpdates is
                    // 1.
                    if (!pbh.IsNew && !pbh.TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex.BatchStatus) && !pbh.TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates))
                    {
                        if (pbh.ShowInProcessItemUpdates == 1)
                        {
                            //not processed yet
                            bool activePrice = false;
                            bool expiredPrice = false;
                            // If the batch ended before today, it counts as active and expired. If
                            // it started on or before today and has not ended, it counts as
                            // active, and as expired only if this UPC's detail row is gone. If it
                            // starts in the future, both stay false and nothing below runs.
                            if (pbh.EndDate < DateTime.Today)
                            {
                                //batch is over, turn on discountable
                                activePrice = true;
                                expiredPrice = true;
                            }
                            else if (pbh.StartDate <= DateTime.Today)
                            {
                                //batch is yet to end AND has started (today or prior)
                                activePrice = true;
                                expiredPrice = false;
                                ProductBatchDetailEntity pbd = _prodBatchService.GetDetailByBatchIdUpc(pbh.BatchId, thisUpc);
                                if (pbd.IsNew) expiredPrice = true; //item was removed by override
                            }

                            // During an active batch, the store row records whether Discountable
                            // was on when the batch took effect. True means it was switched off
                            // here and should come back at batch end. If the row already exists,
                            // nothing changes.
                            if (activePrice && !expiredPrice)
                            {
                                //turn off discountable if it is currently on
                                ProductBatchDetailStore pbds = _appDb.ProductBatchDetailStore.Get(pbh.BatchId, Settings.Shared.StoreNumber, thisUpc);
                                if (reg.Discountable && pbds == null)
                                {
                                    //save a discountable record at this batch so that we'll know to undo it when the batch expires
                                    if (pbds == null)
                                    {
                                        _appDb.ProductBatchDetailStore.Insert(new ProductBatchDetailStore()
                                        {
                                            BatchId = pbh.BatchId,
                                            StoreId = Settings.Shared.StoreNumber,
                                            Upc = thisUpc,
                                            EnableDiscountableAtBatchEnd = true
                                        });
                                    }

                                    sbLog.Append(", Discountable turned off");
                                    reg.Discountable = false;
                                    reg.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                                    _prodService.SaveEntity(reg, true);
                                }
                                else if (pbds == null) //force-save if doesn't exist - in case Discountable is already off
                                {
                                    // Discountable was already off, so the row is stored with
                                    // false and the batch end will not switch it on.
                                    _appDb.ProductBatchDetailStore.Insert(new ProductBatchDetailStore()
                                    {
                                        BatchId = pbh.BatchId,
                                        StoreId = Settings.Shared.StoreNumber,
                                        Upc = thisUpc,
                                        EnableDiscountableAtBatchEnd = false
                                    });
                                }
                            }
                            else if (expiredPrice && !reg.Discountable)
                            {
                                //if no other active batches, restore discountable flag for this batch
                                if (_prodBatchService.CheckActiveControlDiscountableBatchExists(thisUpc) == true)
                                {
                                    sbLog.Append(", No active ControlDiscount batches, Discountable remains as-is");
                                }
                                else
                                {
                                    ProductBatchDetailStore pbds = _appDb.ProductBatchDetailStore.Get(pbh.BatchId, Settings.Shared.StoreNumber, thisUpc);
                                    if (pbds != null)
                                    {
                                        if (pbds.EnableDiscountableAtBatchEnd == true)
                                        {
                                            //turn discountable on
                                            sbLog.Append(", Discountable restored to ON");
                                            reg.Discountable = true;
                                            reg.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                                            _prodService.SaveEntity(reg, true);
                                        }
                                        _appDb.ProductBatchDetailStore.Delete(pbds);
                                    }
                                    else
                                    {
                                        //use legacy method of always turning back on
                                        sbLog.Append(", Discountable turned on (legacy mode)");
                                        reg.Discountable = true;
                                        reg.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                                        _prodService.SaveEntity(reg, true);
                                    }
                                }
                            }

                        }
                    }
                }

                // Except for product types "6" and "7", UserData1 is overwritten with the promo
                // code, which is 0 on the normal-price path. CreateAddmiRecord sends it as
                // UsrExit1.
                if (prod.ProductType != "6" && prod.ProductType != "7")
                {
                    reg.UserData1 = promoCode;
                    reg.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                    _prodService.SaveEntity(reg, true);
                }

                //Link Scancode, Link Code, etc.
                ProductPriceEntity prcLink = null;
                // A batch coupon is stored. Otherwise CouponUpc is explicitly set to null, so a
                // normal-price send clears any coupon link.
                if (couponUpc != null)
                {
                    store.CouponUpc = couponUpc;
                }
                else store.SetNewFieldValue((int)ProductStoreFieldIndex.CouponUpc, null); //to make it null
                store.AuditSource = Assembly.GetEntryAssembly().GetName().Name;
                _prodService.SaveEntity(store);

                // resolve link code(s)
                List<string> lnks = GetCouponLinksRecursively(couponUpc); //list has first variable as first item

                foreach (string lnk in lnks)
                {
                    sbLog.AppendFormat(", LINK->{0}:", StringUtils.Right(lnk, 5));
                    prcLink = _prodService.GetProductPriceEntity(lnk, "N");
                    sbLog.AppendFormat("{0:n2},{1},Limit {2:n0}", prcLink.Price, prcLink.PriceMethod, prcLink.DealQty);
                }

                // A positive link code is expanded to a UPC and added after the coupon chain.
                if (reg.LinkCode > 0)
                {
                    lnks.Add(StringUtils.ExpandUpc(string.Format("{0}", reg.LinkCode)));
                    sbLog.AppendFormat(", link code {0}", reg.LinkCode);
                }

                // Deposit setup is checked for product types other than "6" and "7". A code
                // without the link flag, the link flag without a code, a deposit UPC not on file,
                // or a deposit UPC without a normal price each fail the item without an audit row.
                if (prod.ProductType != "6" && prod.ProductType != "7")
                {
                    //deposit checks
                    if (reg.UserData2 > 0 && reg.ItemLinkToDeposit == 0)
                    {
                        string msg = string.Format("Invalid deposit setup: DepositLink=N but DepositCode={0}", reg.UserData2);
                        pqi.process_status = msg;
                        pqi.successful = false;
                        pqi.process_stop_time = DateTime.Now;
                        _appDb.PosQueueItem.Update(pqi);
                        PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                        pmm.IsError = true;
                        _posQueueService.LogToMonitor(pmm);
                        return null;
                    }

                    if (reg.ItemLinkToDeposit == 1)
                    {
                        if (reg.UserData2 == 0)
                        {
                            string msg = StringUtils.FormatUpc(prod.Upc) + ": Invalid deposit setup: DepositLink=Y but no DepositCode set";
                            pqi.process_status = msg;
                            pqi.successful = false;
                            pqi.process_stop_time = DateTime.Now;
                            _appDb.PosQueueItem.Update(pqi);
                            PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                            pmm.IsError = true;
                            _posQueueService.LogToMonitor(pmm);
                            return null;
                        }

                        string depUpc = StringUtils.ExpandUpc(reg.UserData2.ToString());
                        ProductEntity depProd = _prodService.GetProductByUpc(depUpc);
                        if (depProd.IsNew)
                        {
                            string msg = StringUtils.FormatUpc(prod.Upc) + ": Deposit code " + StringUtils.FormatUpc(depUpc) + " not on file";
                            pqi.process_status = msg;
                            pqi.successful = false;
                            pqi.process_stop_time = DateTime.Now;
                            _appDb.PosQueueItem.Update(pqi);
                            PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                            pmm.IsError = true;
                            _posQueueService.LogToMonitor(pmm);
                            return null;
                        }

                        ProductPriceEntity depPrc = _prodService.GetProductPriceEntity(depUpc, "N");
                        if (depPrc.IsNew)
                        {
                            string msg = string.Format("Missing price for deposit code {0}", StringUtils.FormatUpc(depUpc));
                            pqi.process_status = msg;
                            pqi.successful = false;
                            pqi.process_stop_time = DateTime.Now;
                            _appDb.PosQueueItem.Update(pqi);
                            PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                            pmm.IsError = true;
                            _posQueueService.LogToMonitor(pmm);
                            return null;
                        }
                        // The deposit UPC joins the link list, so its "C" price is refreshed and
                        // its own record is sent in the same batch.
                        lnks.Add(StringUtils.ExpandUpc(reg.UserData2.ToString()));
                        sbLog.AppendFormat(", linked item {0} included", reg.UserData2);
                    }
                }

                if (reg.UserData1 > 0 && (prod.ProductType == "6" || prod.ProductType == "7"))
                {
                    //add main link code to link list
                    if (reg.LinkCode > 0)
                    {
                        lnks.Add(StringUtils.ExpandUpc(reg.LinkCode.ToString()));
                        sbLog.AppendFormat(", link {0}", reg.LinkCode);
                    }
                }

                //copy price from product_price.pricetype='N' to ='C'
                foreach (string lnk in lnks)  _prodService.CopyProductPriceRecord(lnk, "N", "C");
                // Linked records are added before the item's record, so they come first in the
                // file.
                foreach (string lnk in lnks)
                {
                    AddmiDataRecord recL = CreateAddmiRecord(lnk);
                    if (recL != null) addmiRecords.Add(recL);
                }

                AddmiDataRecord rec = CreateAddmiRecord(pqi.upc);
                if (rec != null) addmiRecords.Add(rec);

                if (!string.IsNullOrEmpty(appliedMsg)) sbLog.Append(appliedMsg);

                string msg1 = string.Format("PM:{0}, Price:{1:n2}, DealQty:{2:n0}, DealPrice:{3:n2}, MPGroup:{4:n0}{5}", priceMethod, price, dealQty, dealPrice, mpGroup, sbLog.ToString());
                Log.Debug(msg1);
                // The status is cut to 255 characters after the full text has been logged.
                if (msg1.Length > 255) msg1 = StringUtils.Left(msg1, 255);
                pqi.batchid = batchId;
                pqi.process_status = msg1;
                pqi.successful = true;
                pqi.process_stop_time = DateTime.Now;
                _appDb.PosQueueItem.Update(pqi);

                return addmiRecords;
            }
            catch (Exception ex)
            {
                //mark this record to alert operator that it did not get sent
                string msg = string.Format("Error processing {0} ({1})", StringUtils.FormatUpc(pqi.upc), ex.Message).Replace(Environment.NewLine, "");
                var subEx = new Exception(msg, ex);
                ExceptionHandler.Handle(subEx);
                pqi.process_status = ex.Message.Substring(0, Math.Min(ex.Message.Length, 255));
                pqi.successful = false;
                pqi.process_stop_time = DateTime.Now;
                _appDb.PosQueueItem.Update(pqi);
                PosMonitorMessage pmm = new PosMonitorMessage(msg, Color.White, Color.Red);
                pmm.IsError = true;
                _posQueueService.LogToMonitor(pmm);
                return null;
            }
            finally
            {
                reg = null;
                store = null;
                prc = null;

                // The related collections of the product are released on every exit path,
                // including the early returns above.
                if (prod != null)
                {
                    prod.Register4680.Clear(); prod.Register4680.Dispose();
                    prod.ProductPrice.Clear(); prod.ProductPrice.Dispose();
                    prod.ProductStore.Clear(); prod.ProductStore.Dispose();
                    prod = null;
                }
            }
        }

        /// <summary>
        /// Processes every queue item of one header and returns their combined ADDMI records. It
        /// returns an empty list when the header is not found. It stamps the header's start and
        /// stop times and reports the throughput.
        /// </summary>
        private static List<AddmiDataRecord> ProcessPosBatch(int headerKey)
        {
            List<AddmiDataRecord> batch = new List<AddmiDataRecord>();

            PosQueueHeader headerPQH = _appDb.PosQueueHeader.Get(headerKey);
            IEnumerable<PosQueueItem> items = _appDb.PosQueueItem.All(headerKey);
            if (headerPQH == null)
            {
                return batch;
            }

            PosMonitorMessage pmm = new PosMonitorMessage(string.Format(@"Processing POS batch {0:n0} ({1:n0} items)", headerPQH.header_key, items.Count()), Color.Blue, Color.White);
            pmm.SignalRefresh = true;
            pmm.IsError = true;
            _posQueueService.LogToMonitor(pmm);
            Log.Debug(pmm.Text);
            headerPQH.process_start_time = DateTime.Now;
            _appDb.PosQueueHeader.Update(headerPQH);

            int totalRecords = 0;
            int totalProcessed = 0;
            foreach (var i in items)
            {
                totalRecords++;
                // Items with a stop time were finished in an earlier run. They still count toward
                // the position shown, but not toward totalProcessed.
                if (i.process_stop_time != null) continue; //already processed - can happen with restarts

                string msg = String.Format("Processing {0} ({1:g0}/{2:g0})", WELVANIX.Common.StringUtils.FormatUpc(i.upc), totalRecords, items.Count());
                _posQueueService.LogToMonitor(msg, Color.Green, Color.White);
                Log.Information(msg);
                List<AddmiDataRecord> recsAddmi = ProcessOnePosQueueItem(i, headerPQH);
                // Null results, from skipped or failed items, add nothing. The item's status was
                // already stored by ProcessOnePosQueueItem.
                if (recsAddmi != null) batch.AddRange(recsAddmi);
                totalProcessed++;
            } //end foreach pqi

            headerPQH.process_stop_time = DateTime.Now;
            _appDb.PosQueueHeader.Update(headerPQH);

            var end = headerPQH.process_stop_time.Value;
            var dur = end.Subtract(headerPQH.process_start_time.Value);
            // The rate uses only the items processed in this run. For example, 120 items over 60
            // seconds gives 2.00 items/sec. The duration shows total hours, so 1 h 5 m 3 s prints
            // as 01:05:03.
            var rate = Convert.ToDouble(totalProcessed) / dur.TotalSeconds;
            var pmg = string.Format(@"{0:n0} items processed in {1:00}:{2:00}:{3:00} ({4:n2} items/sec)  Source:{5}", items.Count(), (int)dur.TotalHours, dur.Minutes, dur.Seconds, rate, headerPQH.source);
            pmm = new PosMonitorMessage(pmg, Color.Blue, Color.White);
            pmm.IsError = true;
            pmm.SignalRefresh = true;
            _posQueueService.LogToMonitor(pmm);
            Log.Information(pmm.Text);

            return batch;
        }

        /// <summary>
        /// Loads the store config, waiting up to five minutes for the database, and works out the
        /// local Ace folder from the tlog path setting, creating the folder if needed.
        /// </summary>
        private static void ReadConfig()
        {
            DateTime quitTime = DateTime.Now.AddMinutes(5);
            // WaitForMsSql retries every 15 seconds until the lambda reports that five minutes
            // have passed. The using block disposes the connection it returns.
            using (var cx = WaitForMsSql(App.Instance.Connection.AppConnectString, () => { return DateTime.Now > quitTime; }))
            {
                using (var appDb = new AppDb(cx, App.Instance.EntryAssemblyName))
                {
                    _storeConfig = appDb.StoreConfig.Get(Settings.Shared.StoreNumber);
                }
            }

            //calculate maintenance path, create path if not found
            string tlogPath;
            // Chain stores use the chain tlog path and other store types use the shared one. An
            // empty setting throws with the setting's name as the message.
            if (Settings.Licensing.StoreType == StoreType.ChainStore)
                if (Settings.ChainStore.Cs_TlogPath == "")  throw new Exception("Settings.ChainStore.Cs_TlogPath");
                else
                    tlogPath = Settings.ChainStore.Cs_TlogPath;
            else if (Settings.Shared.Dw_TlogPath == "")
                throw new Exception("Settings.Shared.Dw_TlogPath");
            else
                tlogPath = Settings.Shared.Dw_TlogPath;

            DirectoryInfo di = new DirectoryInfo(tlogPath);
            // This walks up from the tlog path to the nearest folder whose name ends in
            // "cyderex". For example, C:\CydeRex\Data\Tlog resolves to C:\CydeRex, and
            // the files go to C:\CydeRex\Ace. The tlog path must sit under such a folder, or
            // Parent runs out and this throws.
            while (true)
            {
                DirectoryInfo dp = di.Parent;
                if (dp.FullName.ToLower().EndsWith("cyderex"))
                {
                    di = dp;
                    break;
                }
                else
                {
                    di = dp;
                }
            }

            // The Ace folder sits directly under the folder found by the walk above and is created
            // on first use.
            string aceFolderPath = Path.Combine(di.FullName, "Ace");
            if (!Directory.Exists(aceFolderPath))
            {
                Log.Debug(@"{path} not found, will create", aceFolderPath);
                Directory.CreateDirectory(aceFolderPath);
            }

            _acePath = aceFolderPath;
        }

        /// <summary>
        /// Writes the batch to a new local file whose name carries the date and time down to
        /// milliseconds, so successive passes do not overwrite each other. It returns that path for
        /// Upload.
        /// </summary>
        private static string SaveLocal(AddmiBatch batch)
        {
            string localFilename = Path.Combine(_acePath, string.Format("EAMMAINT-{0:yyyyMMdd-HHmmss-fff}.dat", DateTime.Now));
            PosMonitorMessage pmm = new PosMonitorMessage(string.Format("Saving ADDMI batch with {0} records...", batch.DataRecords.Count), Color.Black, Color.White);
            pmm.IsError = true;
            pmm.SignalRefresh = true;
            _posQueueService.LogToMonitor(pmm);
            Log.Information(pmm.Text);

            Log.Debug(@"saving {path}", localFilename);
            var timer = Stopwatch.StartNew();
            batch.Save(localFilename);
            timer.Stop();
            pmm = new PosMonitorMessage(string.Format("Saved {0} in {1:00}:{2:00}.{3:000}", localFilename, timer.Elapsed.Minutes, timer.Elapsed.Seconds, timer.Elapsed.Milliseconds), Color.Black, Color.White);
            pmm.IsError = true;
            pmm.SignalRefresh = false;
            _posQueueService.LogToMonitor(pmm);

            Log.Information(pmm.Text);

            Log.Debug(@"saving {path}", localFilename);
            return localFilename;
        }

        /// <summary>
        /// Blocks until CheckConnection succeeds, retrying every 10 seconds and reporting each
        /// failure to the monitor. If the connection was down, it reports how long the outage
        /// lasted once it recovers.
        /// </summary>
        private static void TestPosInterface()
        {
            PosMonitorMessage pmm = null;
            bool down = false;
            // Starting in 1900 makes the first failure older than 60 minutes, so the first failure
            // goes to ExceptionHandler and later ones do so at most once an hour.
            DateTime lastErrorLogged = new DateTime(1900, 1, 1);
            ServiceResult sr = CheckConnection();
            DateTime firstDown = DateTime.MinValue;
            while (!sr.Successful)
            {
                if (firstDown == DateTime.MinValue) firstDown = DateTime.Now;
                
                //adjust message with failure reasons
                string node = null;

                if (sr.Exception != null)
                {
                    TimeSpan logTime = DateTime.Now.Subtract(lastErrorLogged);
                    TimeSpan durTime = DateTime.Now.Subtract(firstDown);
                    // The general TimeSpan format gives, for example, "0:02:30" after two and a
                    // half minutes down.
                    node = string.Format("{0} [down for {1:g}]", sr.Exception.Message, durTime);
                    // Failures within the hour after an escalation are only written to the error
                    // log.
                    if (logTime.TotalMinutes > 60)
                    {
                        var subEx = new Exception(node, sr.Exception);
                        ExceptionHandler.Handle(subEx);
                        lastErrorLogged = DateTime.Now;
                    }
                    else
                    {
                        Log.Error(node);
                    }
                    pmm = new PosMonitorMessage(node, Color.White, Color.Red);
                    pmm.IsError = true;
                    _posQueueService.LogToMonitor(pmm);
                    Thread.Sleep(10000);

                    sr = CheckConnection();
                    down = true;
                }
            }

            if (down)
            {
                TimeSpan durTime = DateTime.Now.Subtract(firstDown);
                // Only the hours, minutes and seconds components of the outage are shown.
                string msg = string.Format("POS connection restored.  Was down for {0:00}:{1:00}:{2:00}", durTime.Hours, durTime.Minutes, durTime.Seconds);
                pmm = new PosMonitorMessage(msg, Color.White, Color.Green);
                pmm.IsError = true;
                _posQueueService.LogToMonitor(pmm);
            }
            else
            {
                pmm = new PosMonitorMessage(string.Format(@"POS connection is up."), Color.White, Color.Green);
            }
        }

        /// <summary>
        /// Sends a local batch file to the controller as its maintenance file. It first waits until
        /// no such file is present remotely, then uploads, then waits until the file has been
        /// removed, which is taken as the controller having picked it up. Both waits poll every 5
        /// seconds and end only when the remote file is absent.
        /// </summary>
        private static void Upload(string localPath)
        {
            SessionOptions sessionOptions = new SessionOptions
            {
                Protocol = Protocol.Sftp,
                HostName = Settings.Store.Pos_ToshibaAceController,
                UserName = Settings.Store.Pos_ToshibaAceUserId,
                Password = Settings.Store.Pos_ToshibaAcePassword
            };
            if (sessionOptions.Protocol == Protocol.Sftp) sessionOptions.SshHostKeyPolicy = SshHostKeyPolicy.AcceptNew;

            string remotePath = "/opt/vx4690/fuse/c_drive/adx_idt1";
            string remoteFileName = remotePath + "/eammaint.dat";

            using (Session sftp = new Session())
            {
                Log.Debug("opening sftp connection to {0} as {1}", sessionOptions.HostName, sessionOptions.UserName);
                sftp.Open(sessionOptions);

                bool ready;
                do
                {
                    RemoteFileInfo remoteTest;
                    ready = sftp.TryGetFileInfo(remoteFileName, out remoteTest);
                    Log.Debug("existing eammaint.dat {0}", ready ? "FOUND" : "not found");
                    // The loop sleeps once even when the file is already absent, so each upload
                    // starts at least 5 seconds after the session opens.
                    Thread.Sleep(5000);
                } while (ready);

                Log.Debug("uploading {0}", remoteFileName);
                FileInfo localFile = new FileInfo(localPath);
                // ByteSize formats the local file size in readable units for the monitor message.
                var pmm = new PosMonitorMessage(string.Format("Uploading EAMMAINT.DAT to POS controller, {0}...", ByteSize.FromBytes(localFile.Length)), Color.Black, Color.White);
                pmm.IsError = true;
                pmm.SignalRefresh = true;
                _posQueueService.LogToMonitor(pmm);
                var timer = Stopwatch.StartNew();
                using (FileStream localStream = File.OpenRead(localPath))
                {
                    sftp.PutFile(localStream, remoteFileName);
                }
                timer.Stop();
                Log.Debug("upload complete");
                // Seconds is the seconds component of the elapsed time. When it is 0, the message
                // just says the upload finished.
                if (timer.Elapsed.Seconds > 0)
                    pmm = new PosMonitorMessage(string.Format("Upload took {0:00}:{1:00}:{2:00}...", timer.Elapsed.Hours, timer.Elapsed.Minutes, timer.Elapsed.Seconds), Color.Black, Color.White);
                else
                    pmm = new PosMonitorMessage("Upload complete", Color.Black, Color.White);
                pmm.IsError = true;
                pmm.SignalRefresh = true;
                _posQueueService.LogToMonitor(pmm);

                ready = false;
                var pickupTimer = Stopwatch.StartNew();
                // While the file is still present, the controller has not consumed it. The monitor
                // gets the elapsed wait time on each poll.
                do
                {
                    RemoteFileInfo remoteTest;
                    ready = sftp.TryGetFileInfo(remoteFileName, out remoteTest);
                    if (ready)
                    {
                        pmm = new PosMonitorMessage(string.Format("POS controller has not detected EAMMAINT.DAT yet, {0:00}:{1:00}:{2:00}", pickupTimer.Elapsed.Hours, pickupTimer.Elapsed.Minutes, pickupTimer.Elapsed.Seconds), Color.Black, Color.White);
                        pmm.SignalRefresh = true;
                        _posQueueService.LogToMonitor(pmm);
                    }
                    string status = ready ? string.Format("undetected after {0:00}:{1:00}:{2:00}", pickupTimer.Elapsed.Hours, pickupTimer.Elapsed.Minutes, pickupTimer.Elapsed.Seconds) : "PROCESSED";
                    Log.Debug(@"eammaint.dat {0}", status);
                    Thread.Sleep(5000);

                } while (ready);

                pickupTimer.Stop();

                Log.Debug("eammaint.dat detected after {0:00}:{1:00}:{2:00}", pickupTimer.Elapsed.Hours, pickupTimer.Elapsed.Minutes, pickupTimer.Elapsed.Seconds);
                pmm = new PosMonitorMessage(string.Format("EAMMAINT.DAT detected after {0:00}:{1:00}:{2:00}, please allow up to 1 minute for POS controller to begin applying maintenance", pickupTimer.Elapsed.Hours, pickupTimer.Elapsed.Minutes, pickupTimer.Elapsed.Seconds), Color.Black, Color.White);
                pmm.IsError = true;
                pmm.SignalRefresh = true;
                _posQueueService.LogToMonitor(pmm);

                Log.Debug("closing sftp session");
                // The session is closed explicitly before the using block disposes it.
                sftp.Close();

            }

        }


        /// <summary>
        /// Opens and returns a SQL connection, retrying every 15 seconds after any failure. It
        /// returns null if shouldStop is true before an attempt, including before the first one.
        /// The caller owns the returned connection and must dispose it.
        /// </summary>
        static SqlConnection WaitForMsSql(string connectString, Func<bool> shouldStop)
        {
            // result marks the start of the wait and is used to report downtime. retry holds the
            // earliest time the next attempt may run.
            DateTime result = DateTime.Now;
            DateTime retry = DateTime.Now;
            int attempt = 0;

            while (!shouldStop())
            {
                try
                {
                    // On the first attempt retry is already in the past, so it runs at once. Later
                    // attempts sleep out what remains of the 15 seconds.
                    TimeSpan ts = retry.Subtract(DateTime.Now);
                    if (ts.TotalSeconds > 0) Thread.Sleep(Convert.ToInt32(ts.TotalMilliseconds));

                    attempt++;
                    SqlConnection cn = new SqlConnection(connectString);
                    cn.Open();
                    // Downtime is reported only when an earlier attempt failed. For example, two
                    // failures followed by a success report at least 30 seconds, plus the time the
                    // failed opens took.
                    if (attempt > 1)
                    {
                        TimeSpan downTime = DateTime.Now.Subtract(result);
                        Log.Warning("connected to database after {0}h {1}m {2}s downtime", downTime.Hours, downTime.Minutes, downTime.Seconds);
                    }
                    return cn;
                }
                catch (SqlException mssx)
                {
                    Log.Error(mssx, string.Format("{0} ({1}), next attempt in 15s", mssx.Message, mssx.Number), mssx);
                    // Both catch blocks schedule the next attempt 15 seconds from now, and the
                    // loop re-checks shouldStop before sleeping.
                    retry = DateTime.Now.AddSeconds(15);
                    continue;
                }
                catch (Exception ex)
                {
                    Log.Error("{msg}, next attempt in 15s", ex.Message);
                    retry = DateTime.Now.AddSeconds(15);
                    continue;
                }
            }

            return null;
        }
    }
}
