/*
 * Reads every item record from the POS controller's item file and copies chosen flags (WIC, WIC
 * CVV, FSA RX, FSA QHP) onto the matching store product rows. Main checks the arguments, refuses
 * to run at chain headquarters and takes a single-instance mutex before calling DoWork. DoWork
 * connects, starts a read in the record length set for the store, then reads records until one
 * comes back null. For each record it expands the item code, loads the product-store entity,
 * compares the selected flags and saves only the entities that changed.
 */
using System;
using Serilog;
using Serilog.Events;

namespace UpdatePosFlagsFromIbmSa
{
    internal class UpdatePosFlagsFromIbmSaProgram
    {
        private static int Main(string[] args)
        {
            try
            {
                using (CydeRex.ConsoleApp consoleApp = new CydeRex.ConsoleApp(args, false))
                {
                    // The usage text is shown when there are no parameters, when "?" is given or
                    // when "-f" is missing, and this path exits with 0, not an error code.
                    if (consoleApp.CommandLineParser.Params.Count == 0
                        || consoleApp.CommandLineParser.Params.ContainsKey("?")
                        || !consoleApp.CommandLineParser.Params.ContainsKey("f"))
                    {
                        Console.WriteLine("");
                        Console.WriteLine("USAGE: UpdatePosFlagsFromIbmSa -f [1,2,3,4]");
                        Console.WriteLine("       1 = Update Wic");
                        Console.WriteLine("       2 = Update WicCvv");
                        Console.WriteLine("       3 = Update FSA RX");
                        Console.WriteLine("       4 = Update FSA QHP");
                        Console.WriteLine("       ------------------");
                        Console.WriteLine("       0 = All of these");
                        Console.WriteLine("");
                        return 0;
                    }

                    // Headquarters installs are rejected with -1 before the mutex or the POS
                    // connection is touched.
                    if (CydeRex.Settings.Licensing.StoreType == CydeRex.StoreType.ChainHq)
                    {
                        Log.Warning("Only allowed for CS and SS");
                        return -1;
                    }

                    // A second running copy fails to get the mutex and exits with -1 without doing
                    // any work.
                    if (!consoleApp.AcquireMutex())
                        return -1;

                    return DoWork(consoleApp);
                }
            }
            catch (Exception ex)
            {
                // Any exception from setup or from DoWork is logged at Error level and turned into
                // exit code -1.
                CydeRex.ExceptionHandler.Handle(ex, null, LogEventLevel.Error);
                return -1;
            }
        }

        private static int DoWork(CydeRex.ConsoleApp ca)
        {
            int result = 0;

            CydeRex.Pos.Ibm.ManagedRco.Connect();

            // If the record-length setting is neither value, no read is begun and the loop below
            // reads nothing, so record stays null and the loop ends with zero items processed.
            if (CydeRex.Settings.Store.Pos_Ibm_SaItemRecordLength == CydeRex.IbmSAItemRecordLength.Standard46Byte)
                CydeRex.Pos.Ibm.ManagedRco.BeginReadAllItemRecords46Byte();
            else if (CydeRex.Settings.Store.Pos_Ibm_SaItemRecordLength == CydeRex.IbmSAItemRecordLength.Extended56Byte)
                CydeRex.Pos.Ibm.ManagedRco.BeginReadAllItemRecords56Byte();

            using (CydeRex.Shared.Biz.Utils.NewAdapter(CydeRex.ConnectionType.Store))
            {
                CydeRex.Shared.Biz.ProductService productService =
                    new CydeRex.Shared.Biz.ProductService(CydeRex.ConnectionType.Store);

                int processed = 0;
                int updated = 0;

                // The loop's only exit is a null record, which marks the end of the item file.
                while (true)
                {
                    CydeRex.Pos.Ibm.ItemRecord record = null;

                    if (CydeRex.Settings.Store.Pos_Ibm_SaItemRecordLength == CydeRex.IbmSAItemRecordLength.Standard46Byte)
                        record = CydeRex.Pos.Ibm.ManagedRco.ReadNextItemRecord46Byte();
                    else if (CydeRex.Settings.Store.Pos_Ibm_SaItemRecordLength == CydeRex.IbmSAItemRecordLength.Extended56Byte)
                        record = CydeRex.Pos.Ibm.ManagedRco.ReadNextItemRecord56Byte();

                    if (record == null)
                        break;

                    // All-zero codes and codes containing ':' or '.' are skipped before counting,
                    // so they appear in neither progress figure.
                    if (record.ItemCode == "000000000000" || record.ItemCode.Contains(":") || record.ItemCode.Contains("."))
                        continue;

                    processed++;

                    // Progress is logged once per 1000 counted items, for example at 1,000 and
                    // 2,000.
                    if (processed % 1000 == 0)
                        Log.Debug("{0:n0} items processed, {1:n0} updated", processed, updated);

                    string itemCode = WELVANIX.Common.StringUtils.ExpandUpc(record.ItemCode);
                    CydeRex.Shared.Dal.EntityClasses.ProductStoreEntity productStore = productService.GetProductStoreEntity(itemCode);

                    // A new entity means no product row exists for this code, and the tool never
                    // creates rows.
                    if (productStore.IsNew)
                        continue;

                    bool changed = false;
                    // The raw "-f" value is tested with Contains, so "-f 13" updates WIC and FSA
                    // RX, and any value containing "0" updates all four flags.
                    var flags = ca.CommandLineParser.Params["f"];

                    if (flags.Contains("1") || flags.Contains("0"))
                    {
                        if (productStore.Wic != record.WicItem)
                        {
                            productStore.Wic = record.WicItem;
                            changed = true;
                        }
                    }

                    if (flags.Contains("2") || flags.Contains("0"))
                    {
                        if (productStore.WicCvv != record.WicCvbItem)
                        {
                            productStore.WicCvv = record.WicCvbItem;
                            changed = true;
                        }
                    }

                    if (flags.Contains("4") || flags.Contains("0"))
                    {
                        if (productStore.QhpQualifiedHealthcareItem != record.FsaQhpItem)
                        {
                            productStore.QhpQualifiedHealthcareItem = record.FsaQhpItem;
                            changed = true;
                        }
                    }

                    if (flags.Contains("3") || flags.Contains("0"))
                    {
                        if (productStore.RxPrescriptionItem != record.FsaRxItem)
                        {
                            productStore.RxPrescriptionItem = record.FsaRxItem;
                            changed = true;
                        }
                    }

                    // The audit source is set only on rows being saved, and rows whose selected
                    // flags already match are not written.
                    if (changed)
                    {
                        productStore.AuditSource = "UpdatePosFlagsFromIbmSa";
                        productService.SaveEntity(productStore);
                        updated++;
                    }
                }
            }

            // result is never changed, so a run that finishes returns 0.
            return result;
        }
    }
}
