/*
 * Renumbers a store from an old id to a new id across the application's SQL Server databases, then
 * records the new number in the shared settings. Main takes a process mutex and hands the command
 * line to DoWork. DoWork validates -oid and -nid, stops a background service, and picks the
 * databases to change from the licensed store type. CydeRexDb and CydeRexDwDb follow the same
 * pattern on one open connection: disable triggers and constraints, copy the store's config row
 * under the new id, renumber or truncate each table that GetDataSourcesByStoreTypeConnectionType
 * lists, delete the old row, and re-enable. The service is restarted in a finally block whether or
 * not the database work succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using WELVANIX.Common;
using WELVANIX.Framework;
using Dapper;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Biz.Poco;

using Serilog;
using Serilog.Context;

namespace CydeRex {
  /// <summary>
  /// Holds only static members. The two constants are shared by both database routines, and no
  /// other state is kept between calls.
  /// </summary>
  internal class ChangeStoreId {
    /// <summary>
    /// Maximum number of rows one UPDATE pass changes. With 250,000 matching rows a column moves in
    /// passes of 100,000, 100,000 and 50,000, followed by one final pass that changes nothing and
    /// ends the loop.
    /// </summary>
    private const int BATCH_SIZE = 100000;
    /// <summary>
    /// Command timeout in seconds for the long-running statements; 1800 seconds is 30 minutes.
    /// Statements executed without a commandTimeout argument use the provider's default instead.
    /// </summary>
    private const int CN_TIMEOUT = 1800;

    #region " main "

    /// <summary>
    /// Entry point. The ConsoleApp is disposed on every path, including the early return and a
    /// fatal error.
    /// </summary>
    private static void Main(string[] args) {
      using(var ca = new ConsoleApp(args)) {
        try {
          // When the mutex cannot be acquired, the program returns at once and touches no database
          // or service.
          if(!ca.AcquireMutex())
            return;

          // Any exception that escapes DoWork ends up in ExitFatal. This includes one that passes
          // through DoWork's finally block after the service restart.
          DoWork(ca);
        } catch(Exception ex) {
          ca.ExitFatal(ex);
        }
      }
    }

    /// <summary>
    /// Validates the two ids, then runs the database work for the licensed store type between a
    /// service stop and a service restart. On any invalid input it logs an error and returns
    /// without stopping the service or changing data.
    /// </summary>
    private static void DoWork(ConsoleApp ca) {
      // Read once from licensing. It decides which databases are changed and whether the settings
      // are saved.
      var sType = Settings.Licensing.StoreType;

      // Both keys must be present. If either is missing, the usage text is logged and nothing else
      // happens.
      if(!ca.CommandLineParser.Params.ContainsKey("oid") || !ca.CommandLineParser.Params.ContainsKey("nid")) {
        Log.Error("Missing Parameter(s):  Old Store Id(oid) and New Store Id must be provided");
        ShowUsage();
      } else {
        short oldStoreId;
        short newStoreId;

        // Int16 parsing bounds each id to -32768 through 32767. Input such as 70000 or 12a fails
        // here and is logged rather than used.
        var success = Int16.TryParse(ca.CommandLineParser.Params["oid"], out oldStoreId);
        if(!success) {
          Log.Error("Invalid Parameter Old Store Id(oid): {0:g0}", ca.CommandLineParser.Params["oid"]);
        } else {
          success = Int16.TryParse(ca.CommandLineParser.Params["nid"], out newStoreId);
          if(!success) {
            Log.Error("Invalid Parameter New Store Id(nid): {0:g0}", ca.CommandLineParser.Params["nid"]);
          } else if(!(newStoreId != 0 && oldStoreId != 0) || newStoreId == oldStoreId) {
            Log.Error("Invalid Parameters:  Old Store Id(oid): {0:g0}; New Store Id(nid): {1:g0}",
              ca.CommandLineParser.Params["oid"], ca.CommandLineParser.Params["nid"]);
          } else {
            // Only the Region path clears this, and only when the new id belongs to a chain store.
            // Every other path ends by writing the new number to settings.
            bool updateSettings = true;

            // The service is stopped before the first database change. The finally block below
            // restarts it, so the restart also happens when a database step throws.
            ManageServices(true);

            try {
              switch(sType) {
                case StoreType.ChainStore:
                  // ChainStore changes only the main database, using the ChainStore table list.
                  using(var cn = Utils.NewConnection(ConnectionType.CydeRex)) {
                    CydeRexDb(cn, GetDataSourcesByStoreTypeConnectionType(sType, ConnectionType.CydeRex), oldStoreId, newStoreId, sType, ConnectionType.CydeRex);
                  }
                  break;

                case StoreType.Region:
                  // Region first renumbers the secondary database. It then uses the new id's
                  // StoreConfig row to decide whether the warehouse must change too.
                  var chainStore = false;
                  //  chainstore
                  using(var scn = Utils.NewConnection(ConnectionType.CydeRexSec)) {
                    // CydeRexSec is passed both as the connection and as the list key; that
                    // pairing selects the Region table list.
                    CydeRexDb(scn, GetDataSourcesByStoreTypeConnectionType(sType, ConnectionType.CydeRexSec), oldStoreId, newStoreId, sType, ConnectionType.CydeRexSec);
                    // This reads the new id's row, which CydeRexDb has just copied from the old
                    // id unless it already existed.
                    var store = scn.Query<StoreConfigPoco>("SELECT * FROM StoreConfig WHERE StoreId = @StoreId", new { StoreId = newStoreId }).FirstOrDefault();
                    if(store != null) {
                      // The row counts as a chain store when SoftwareVersion, upper-cased and
                      // trimmed, is anything other than HQ, so " hq " counts as HQ. When no row is
                      // found, chainStore stays false and only the secondary database has changed.
                      chainStore = (store.SoftwareVersion.ToUpper().Trim() != "HQ");
                    }
                  }
                  // Logs the decision as yes or no. It shows whether the warehouse step and the
                  // settings save will follow.
                  Log.Debug($"Is store number for a ChainStore? {BooleanUtils.ToYesNo(chainStore)}");

                  // For a chain store the warehouse is renumbered, and the local settings keep
                  // their current store number.
                  if(chainStore) {
                    updateSettings = false;
                    // The warehouse list is chosen by the Dw connection type alone, so Region gets
                    // the same table list as ChainHq here.
                    using(var dcn = Utils.NewConnection(ConnectionType.Dw)) {
                      CydeRexDwDb(dcn, GetDataSourcesByStoreTypeConnectionType(sType, ConnectionType.Dw), oldStoreId, newStoreId, sType);
                    }
                  }
                  break;

                // ChainHq renumbers the main database and then the warehouse. Each uses its own
                // connection, which is disposed before the next one opens.
                case StoreType.ChainHq:
                  using(var scnHq = Utils.NewConnection(ConnectionType.CydeRex)) {
                    CydeRexDb(scnHq, GetDataSourcesByStoreTypeConnectionType(StoreType.ChainHq, ConnectionType.CydeRex), oldStoreId, newStoreId, sType, ConnectionType.CydeRex);
                  }

                  // Reached only when the main database step returned normally. An exception there
                  // skips the warehouse and the settings save.
                  using(var dcn = Utils.NewConnection(ConnectionType.Dw)) {
                     CydeRexDwDb(dcn, GetDataSourcesByStoreTypeConnectionType(StoreType.ChainHq, ConnectionType.Dw), oldStoreId, newStoreId, sType);
                  }
                  break;

                // An unrecognized store type changes no database. updateSettings is still true, so
                // the settings save below still runs.
                default:
                  Log.Warning("Unsupported StoreType");
                  break;
              }

              // Reached only when the switch finished without throwing. An exception skips the
              // save and goes through the finally block to Main.
              if(updateSettings) {
                Log.Debug("changing store # in settings to {0:g0}", newStoreId);
                // The new number is assigned to the shared settings and then persisted with a
                // short change description.
                Settings.Shared.StoreNumber = newStoreId;
                Settings.Save(Settings.Shared, "Change StoreId");
              }
            } finally {
              // Runs on success and on failure, returning the service to running if it is stopped.
              ManageServices(false);
            }
          }
        }
      }
    }

    /// <summary>
    /// Stops each named service when the flag is true and starts it when false, waiting up to 30
    /// seconds for the target state. A service already in the target state is only logged. Errors
    /// are caught for each service and logged, so a missing or slow service does not interrupt the
    /// store-number change or the restart path.
    /// </summary>
    private static void ManageServices(bool stopServices) {
      List<string> serviceNames = new List<string>();
      // The list holds one service name. Any name added here is handled in order by the same loop.
      serviceNames.Add("sgcrond");

      foreach(var sn in serviceNames) {
        try {
          // Reading Status for a service name that is not installed throws
          // InvalidOperationException, which the catch below logs.
          var ctrlr = new ServiceController(sn);
          var wait = new TimeSpan(0, 0, 30);
          switch(ctrlr.Status) {
            case ServiceControllerStatus.Running:
              if(stopServices) {
                Log.Debug("stopping {svc}", sn);
                ctrlr.Stop();
                // WaitForStatus throws System.ServiceProcess.TimeoutException if the state is not
                // reached within 30 seconds. It is caught and logged like any other error, and the
                // run carries on.
                ctrlr.WaitForStatus(ServiceControllerStatus.Stopped, wait);
                Log.Debug("{svc} stopped", sn);
              } else
                Log.Debug("{svc} already running", sn);
              break;
            // On a restart request a stopped service is started. On a stop request it is left as
            // it is.
            case ServiceControllerStatus.Stopped:
              if(stopServices)
                Log.Debug("{svc} already stopped", sn);
              else {
                Log.Debug("starting {svc}", sn);
                ctrlr.Start();
                ctrlr.WaitForStatus(ServiceControllerStatus.Running, wait);
                Log.Debug("{svc} started", sn);
              }
              break;
            default:
              // A transitional status, such as a pending start or stop, is only logged. No wait is
              // made for it to settle.
              Log.Debug("{svc} status is '{status}", sn, ctrlr.Status);
              break;
          }
        } catch (Exception ex) {
          // Logs the service name and goes on to the next name in the list.
          Log.Error("there was a problem managing service {svc}", sn, ex);
        }
      }
    }

    /// <summary>
    /// Renumbers one non-warehouse database on the caller's open connection, which it leaves open.
    /// The order is fixed: disable triggers and constraints, copy the StoreConfig row to the new
    /// id, truncate or batch-update each source table, rewrite price batch descriptions, delete the
    /// old StoreConfig row, then re-enable in finally. The copy must come before the renumbering
    /// and the delete after it, while constraints are off.
    /// </summary>
    private static void CydeRexDb(SqlConnection cn, List<ChangeStoreNumberSource> sources, short oldStoreId, short newStoreId, StoreType storeType, ConnectionType connType) {
      // ServerVersion is a dotted version string that Version parses. Its Major part chooses the
      // UPDATE form below: major version 8 uses SET ROWCOUNT, and every other version uses UPDATE
      // TOP.
      var vrs = new Version(cn.ServerVersion);
      Log.Debug($"Handle CydeRex database [SQL Version: {vrs}]");

      // This is logged before the try. The disable call is inside the try, so a failure inside it
      // still reaches the enable call in finally.
      Log.Information("Disable triggers and constraints");
      try {
        DbTriggerUtils.DisableTriggersConstraintsForStoreNumberChange(cn, storeType, connType);

        // For ChainStore, the copy and the delete happen only when the old id has a StoreConfig
        // row. For the other types they always run; if the old row is missing, the INSERT copies
        // nothing and the DELETE removes nothing.
        bool removeCurrent = true;

        if(storeType == StoreType.ChainStore) {
          var cursc = cn.Query<StoreConfigPoco>("SELECT * FROM StoreConfig WHERE StoreId = @StoreId", new { StoreId = oldStoreId }).FirstOrDefault();
          if(cursc == null)
            removeCurrent = false;
        }

        if(removeCurrent) {
          Log.Information($"Insert new StoreConfig [{newStoreId:g0}]");
          // An existing row for the new id is kept unchanged, and only a warning is logged. The
          // old row is still deleted later when removeCurrent is true.
          var newsc = cn.Query<StoreConfigPoco>("SELECT * FROM StoreConfig WHERE StoreId = @StoreId", new { StoreId = newStoreId }).FirstOrDefault();
          if(newsc == null) {
            // Copies the old StoreConfig row column by column, replacing the id with @NewStoreId.
            // Both ids are passed as Dapper parameters rather than written into the text.
            cn.Execute($@"
INSERT INTO StoreConfig
           ([StoreId]
           ,[StoreName]
           ,[StoreAddress1]
           ,[StoreAddress2]
           ,[StoreCity]
           ,[StoreState]
           ,[StoreZip]
           ,[BillAddress1]
           ,[BillAddress2]
           ,[BillCity]
           ,[BillState]
           ,[BillZip]
           ,[ShipAddress1]
           ,[ShipAddress2]
           ,[ShipCity]
           ,[ShipState]
           ,[ShipZip]
           ,[MaxCashBack]
           ,[AmtDaysNoMove]
           ,[ToleranceType]
           ,[ToleranceAmount]
           ,[ToleranceQtyType]
           ,[ToleranceQtyAmount]
           ,[ReceiveOption]
           ,[CanWriteGeneralLedger]
           ,[OrderSequence]
           ,[HandHeldDisplay]
           ,[LastSILFileNumber]
           ,[DefaultSILId]
           ,[DefaultSILDest]
           ,[AutoAcceptFCost]
           ,[AutoAcceptAllow]
           ,[AutoAcceptCompet]
           ,[AutoAcceptCostBreak]
           ,[AutoAcceptFPrice]
           ,[AutoAcceptFSPrice]
           ,[AllNewItems]
           ,[ItemStatus]
           ,[Pack]
           ,[SupplierSku]
           ,[AutoLowerUPC]
           ,[AutoUpperUPC]
           ,[VersionID]
           ,[SoftwareVersion]
           ,[PhysicalHostName]
           ,[ServiceEndpoint]
           ,[IbmPosIpAddr]
           ,[IbmPosFtpUid]
           ,[IbmPosFtpPwd]
           ,[IbmPosFtpTlogPath]
           ,[IbmPosFtpTlogFilespec]
           ,[ConnectString])
SELECT 
           @NewStoreId
           ,StoreName
           ,StoreAddress1
           ,StoreAddress2
           ,StoreCity
           ,StoreState
           ,StoreZip
           ,BillAddress1
           ,BillAddress2
           ,BillCity
           ,BillState
           ,BillZip
           ,ShipAddress1
           ,ShipAddress2
           ,ShipCity
           ,ShipState
           ,ShipZip
           ,MaxCashBack
           ,AmtDaysNoMove
           ,ToleranceType
           ,ToleranceAmount
           ,ToleranceQtyType
           ,ToleranceQtyAmount
           ,ReceiveOption
           ,CanWriteGeneralLedger
           ,OrderSequence
           ,HandHeldDisplay
           ,LastSILFileNumber
           ,DefaultSILId
           ,DefaultSILDest
           ,AutoAcceptFCost
           ,AutoAcceptAllow
           ,AutoAcceptCompet
           ,AutoAcceptCostBreak
           ,AutoAcceptFPrice
           ,AutoAcceptFSPrice
           ,AllNewItems
           ,ItemStatus
           ,Pack
           ,SupplierSku
           ,AutoLowerUPC
           ,AutoUpperUPC
           ,VersionID
           ,SoftwareVersion
           ,PhysicalHostName
           ,ServiceEndpoint
           ,IbmPosIpAddr
           ,IbmPosFtpUid
           ,IbmPosFtpPwd
           ,IbmPosFtpTlogPath
           ,IbmPosFtpTlogFilespec
           ,ConnectString
FROM StoreConfig
WHERE StoreId = @OldStoreId", new { OldStoreId = oldStoreId, NewStoreId = newStoreId }, commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
          } else
            Log.Warning(string.Format("Store number {0:g0} already found in system", newStoreId));
        }

        // One stopwatch is reset before each table, so each timing line covers a single table.
        var sw = new Stopwatch();
        foreach(var src in sources) {
          // A flagged table is emptied outright with TRUNCATE. This removes rows for every store,
          // not only the old id, and no WHERE clause or batching applies.
          if(src.TruncateData) {
            Log.Information($"clearing {src.TableName}");
            var sbt = new StringBuilder();
            sbt.AppendFormat("TRUNCATE TABLE {0}", src.TableName);
            sw.Reset();
            sw.Start();
            var trcnt = cn.Execute(sbt.ToString(), commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
            sw.Stop();
            Log.Debug($"     > {trcnt:n0} Total Rows");
            Log.Information($"     >> {sw.Elapsed.Hours}h {sw.Elapsed.Minutes}m {sw.Elapsed.Seconds}.{sw.Elapsed.Milliseconds:00}s");
          } else {
            Log.Information($"updating {src.TableName}.{src.ColumnName}");
            var sbu = new StringBuilder();
            // Builds the statement text with the ids written in as numbers. For table
            // ProductStore, column StoreId, old 12 and new 34, the default form is UPDATE TOP
            // (100000) ProductStore SET StoreId = 34 WHERE StoreId = 12. The version 8 form is the
            // same without TOP, because its format string never uses argument 0.
            switch(vrs.Major) {
              case 8:
                sbu.AppendFormat("UPDATE {1} SET {2} = {3:g0} WHERE {2} = {4:g0}", BATCH_SIZE, src.TableName, src.ColumnName, newStoreId, oldStoreId);
                break;
              default:
                sbu.AppendFormat("UPDATE TOP ({0:g0}) {1} SET {2} = {3:g0} WHERE {2} = {4:g0}", BATCH_SIZE, src.TableName, src.ColumnName, newStoreId, oldStoreId);
                break;
            }
            sw.Reset();
            sw.Start();
            var frct = 0;
            var trw = 0;
            // On version 8, the session-level ROWCOUNT caps each UPDATE on this connection at
            // BATCH_SIZE rows. It is reset to 0 after the loop so later statements on the same
            // connection are not capped.
            if(vrs.Major == 8)
              cn.Execute($"SET ROWCOUNT {BATCH_SIZE}");
            // Each pass moves up to BATCH_SIZE rows from the old id to the new one. Moved rows no
            // longer match the WHERE clause, so the next pass takes the rest. The loop stops only
            // on a pass that reports 0 rows, which is why DoWork refuses equal ids.
            do {
              frct = cn.Execute(sbu.ToString(), commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
              // trw is the running total across passes. It is logged after every pass that changed
              // rows.
              trw += frct;
              if(frct == 0)
                break;
              Log.Debug($"     {trw:n0} rows updated");
            } while(true);
            if(vrs.Major == 8)
              cn.Execute("SET ROWCOUNT 0");
            sw.Stop();
            Log.Information($"     >> {sw.Elapsed.Hours}h {sw.Elapsed.Minutes}m {sw.Elapsed.Seconds}.{sw.Elapsed.Milliseconds:00}s");
          }
        }

        // Operates on the same open connection, so it sees the renumbered rows, and leaves it open
        // for the re-enable below and for the caller. The store type comes from the licensing
        // settings, the same value DoWork switched on.
        using(var db = new AppDb(cn, App.Instance.EntryAssemblyName, leaveConnectionOpen: true)) {
          //  raw_ProductStore.description custom processing
          if(Settings.Licensing.StoreType == StoreType.Region || Settings.Licensing.StoreType == StoreType.ChainHq) {
            // Only Region and ChainHq installations rewrite descriptions. The old id is written
            // into a LIKE pattern, such as '%12%' for id 12, so any description containing those
            // digits is selected.
            List<ProductBatchHeader> descs = db.ProductBatchHeader.Where($"Description like '%{oldStoreId:g0}%'");
            if (descs.Count > 0)
              Log.Debug(" replacing '{0:g0}' with '{1:g0}' in {2} price batch descriptions...", oldStoreId, newStoreId, descs.Count);

            foreach (var d in descs) {
              // Every occurrence of the old digits is replaced, so "Store 12 Ad" becomes "Store 34
              // Ad". Each changed row is written back with its own Update call.
              d.Description = d.Description.Replace(string.Format("{0:g0}", oldStoreId), string.Format("{0}", newStoreId));
              db.ProductBatchHeader.Update(d);
            }

            // A second pass for the n0 form, which adds culture-specific group separators; under
            // en-US, id 1234 is written as 1,234. For ids below 1000, the n0 and g0 forms are the
            // same text.
            descs = db.ProductBatchHeader.Where($"Description like '%{oldStoreId:n0}%'");
            if (descs.Count > 0)
              Log.Debug(" replacing '{0:n0}' with '{1:n0}' in {2} price batch descriptions...", oldStoreId, newStoreId, descs.Count);

            foreach (var d in descs) {
              d.Description = d.Description.Replace(string.Format("{0:n0}", oldStoreId), string.Format("{0:n0}", newStoreId));
              db.ProductBatchHeader.Update(d);
            }
          }

          // The old StoreConfig row is deleted only after every listed table has moved to the new
          // id, while triggers and constraints are still disabled.
          if(removeCurrent) {
            Log.Information($"Delete old StoreConfig [{oldStoreId:g0}]");
            cn.Execute("DELETE FROM StoreConfig WHERE StoreId = @StoreId",
              new { StoreId = oldStoreId }, commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
          }
        }
      } finally {
        // Triggers and constraints are re-enabled after the description fixes and the StoreConfig
        // delete, or after the step that failed. Nothing after this point changes store ids.
        DbTriggerUtils.EnableTriggersConstraintsForStoreNumberChange(cn, storeType, connType);
      }
    }

    /// <summary>
    /// Warehouse counterpart of CydeRexDb. It copies the store_dim row, renumbers or clears
    /// each source table, deletes the old store_dim row, and then revalidates the yearly sales fact
    /// constraints.
    /// </summary>
    private static void CydeRexDwDb(SqlConnection cn, List<ChangeStoreNumberSource> sources, short oldStoreId, short newStoreId, StoreType storeType) {
      // The major version chooses the batch form exactly as it does in CydeRexDb.
      var vrs = new Version(cn.ServerVersion);
      Log.Debug($"Handle CydeRexDw database [SQL Version: {vrs}]");

      // Triggers and constraints stay disabled from here until after the old store_dim row is
      // deleted, or until a step fails. This lets fact tables point at a store_key that does not
      // yet exist, or no longer exists, during the moves.
      try {
        DbTriggerUtils.DisableTriggersConstraintsForStoreNumberChange(cn, storeType, ConnectionType.Dw);

        Log.Information($"Insert new store_dim [{newStoreId:g0}]");
        // If the new store_key already exists, its row is kept and only a warning is logged. The
        // old row is still deleted after the renumbering.
        var newstore = cn.Query<dynamic>("SELECT * FROM store_dim WHERE store_key = @StoreId", new { StoreId = newStoreId }).FirstOrDefault();
        if (newstore == null) {
          // The copy writes the new id into store_key, store_id and pharmacy_store_number, and
          // carries the other columns over from the old row.
          cn.Execute($@"
INSERT INTO [store_dim]
           ([store_key]
           ,[store_id]
           ,[short_name]
           ,[long_name]
           ,[opening_date_key]
           ,[tlog_sales_date_offset]
           ,[pharmacy_store_number]
           ,[weather_airport_code]
           ,[store_group])
SELECT
           @NewStoreId
           ,@NewStoreId
           ,short_name
           ,long_name
           ,opening_date_key
           ,tlog_sales_date_offset
           ,@NewStoreId
           ,weather_airport_code
           ,store_group
FROM store_dim 
WHERE store_key = @OldStoreId", new { OldStoreId = oldStoreId, NewStoreId = newStoreId }, commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
        } else
          Log.Warning(string.Format("Store number {0:g0} already found in system", newStoreId));

        var sw = new Stopwatch();
        // Flagged raw_ tables are truncated. Every other entry is renumbered one column at a time,
        // in list order.
        foreach(var src in sources) {
          if(src.TruncateData) {
            Log.Information($"clearing {src.TableName}");
            var sbt = new StringBuilder();
            sbt.AppendFormat("TRUNCATE TABLE {0}", src.TableName);
            sw.Reset();
            sw.Start();
            var trcnt = cn.Execute(sbt.ToString(), commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
            sw.Stop();
            Log.Debug($"     > {trcnt:n0} Total Rows");
            Log.Information($"     >> {sw.Elapsed.Hours}h {sw.Elapsed.Minutes}m {sw.Elapsed.Seconds}.{sw.Elapsed.Milliseconds:00}s");
          } else {
            Log.Information($"updating {src.TableName}.{src.ColumnName}");
            var sbu = new StringBuilder();
            switch(vrs.Major) {
              case 8:
                sbu.AppendFormat("UPDATE {1} SET {2} = {3:g0} WHERE {2} = {4:g0}", BATCH_SIZE, src.TableName, src.ColumnName, newStoreId, oldStoreId);
                break;
              default:
                sbu.AppendFormat("UPDATE TOP ({0:g0}) {1} SET {2} = {3:g0} WHERE {2} = {4:g0}", BATCH_SIZE, src.TableName, src.ColumnName, newStoreId, oldStoreId);
                break;
            }
            sw.Reset();
            sw.Start();
            var frct = 0;
            var trw = 0;
            if(vrs.Major == 8)
              cn.Execute($"SET ROWCOUNT {BATCH_SIZE}");
            // Same batching as in CydeRexDb. Each pass moves rows off the old id until a pass
            // changes nothing.
            do {
              frct = cn.Execute(sbu.ToString(), commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
              trw += frct;
              if(frct == 0)
                break;
              Log.Debug($"     {trw:n0} rows updated");
            } while(true);
            if(vrs.Major == 8)
              cn.Execute("SET ROWCOUNT 0");
            sw.Stop();
            Log.Information($"     >> {sw.Elapsed.Hours}h {sw.Elapsed.Minutes}m {sw.Elapsed.Seconds}.{sw.Elapsed.Milliseconds:00}s");
          }
        }

        Log.Information($"Delete old store_dim [{oldStoreId:g0}]");
        // This delete has no existence check. If no row has the old key, it removes nothing.
        cn.Execute("DELETE FROM store_dim WHERE store_key = @StoreId",
          new { StoreId = oldStoreId }, commandTimeout: CN_TIMEOUT, commandType: CommandType.Text);
      } finally {
        Log.Information("Enable triggers and constraints");
        // Runs even when a step above threw. That exception then passes on to DoWork after this
        // call completes.
        DbTriggerUtils.EnableTriggersConstraintsForStoreNumberChange(cn, storeType, ConnectionType.Dw);
      }

      // Sits after the finally block, so it runs only when everything above succeeded. Each yearly
      // fact table's check constraint, named CK_ plus the table name, is re-validated WITH CHECK.
      // SQL Server then checks every existing row and throws if any row violates the constraint.
      Log.Information("fix daily_sales_fact tables partition keys");
      // The LIKE pattern takes daily_sales_fact_ followed by exactly four digits, so names such as
      // daily_sales_fact_staging are left out.
      var tbls = $@"select name from sys.tables where name like 'daily_sales_fact_[0-9][0-9][0-9][0-9]' order by name";
      var ltbls = cn.Query<string>(tbls);
      foreach(var ltbl in ltbls) {
        Log.Information("fixing {t}", ltbl);
        // The table name comes from sys.tables and is spliced directly into both the table
        // position and the constraint name.
        cn.Execute($"alter table {ltbl} with check check constraint CK_{ltbl}");
      }
    }

    /// <summary>
    /// Builds the list of store-keyed tables for one database. Each entry is a table, its store
    /// column and, when the third argument is true, a flag to truncate the table instead of
    /// updating it. A table appears once per column that holds a store id. Combinations not listed,
    /// such as Region with CydeRex, return an empty list, so only the StoreConfig copy and
    /// delete run there.
    /// </summary>
    private static List<ChangeStoreNumberSource> GetDataSourcesByStoreTypeConnectionType(StoreType storeType, ConnectionType connType) {
      var lSrcs = new List<ChangeStoreNumberSource>();

      // The warehouse list does not depend on store type, so Region and ChainHq get the same list.
      if(connType == ConnectionType.Dw) {
        lSrcs.Add(new ChangeStoreNumberSource("audit_dupe_primary", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("audit_not_on_file", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("audit_sales_adjustment", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("Batch", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("batch_detail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("batches", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("BatchItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_backroom_inventory_fact", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_bucket_sales", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_department_sales", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_group_counts", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_group_sales", "store_key"));

        // A separate connection is opened only to list the yearly fact tables. Those tables are
        // then renumbered by store_key like the fixed entries.
        using(var cn = Utils.NewConnection(ConnectionType.Dw)) {
          // sysobjects type 'U' limits the match to user tables. The name pattern is the same one
          // CydeRexDwDb uses when re-validating constraints.
          var tbls = cn.Query<string>(
              $"{"select name from sysobjects where type = 'U' and name like 'daily_sales_fact_[0-9][0-9][0-9][0-9]' order by name"}").ToList();
          foreach(var tbl in tbls)
            lSrcs.Add(new ChangeStoreNumberSource(tbl, "store_key"));
        }

        lSrcs.Add(new ChangeStoreNumberSource("daily_sales_fact_staging", "store_id"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_sales_fact_staging2", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_subdepartment_sales", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("daily_total_store_counts", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("dept_customer_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("dept_item_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("dupe_primary", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("event_calendar_dim", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("group_customer_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("group_item_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("hourly_department_sales_fact", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("item_not_in_db_history", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("item_selling_dept_history", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("LaborBudgetHourlyHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("LaborBudgetSalary", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("LaborClockItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("LaborScheduleItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("location_group", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("location_item", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("lowbatch1", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("lowbatch2", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_location", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_location_group", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_location_item", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_message_log", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("mss_dupes", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("pos_subdepartment_totals", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("price_audit_detail_fact", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("price_audit_detail_staging", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("price_audit_detail_staging_temp", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("product_store_dim", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("product_store_dim_checksum", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("product_store_dim_history", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("product_store_dim_temp", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("product_store_dim_temp_checksum", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("productprice_temp", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductSalesStatistic", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("purchase_header_dimension", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("purchase_header_staging", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("purchase_header_temp", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("purchase_line_fact", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("purchase_line_staging", "store_key"));

        // Entries created with true are truncated instead of updated, and their column name is not
        // used.
        lSrcs.Add(new ChangeStoreNumberSource("raw_AllowanceBatchDetail", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_AllowanceBatchHeader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_MultiStoreSupplier", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ProductBatchHeader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ProductBatchStore", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ProductPriceCurrent", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ProductPriceNormal", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ProductStore", "StoreId", true));
        // A table with two store columns gets two entries, and each column is renumbered in its
        // own batch loop in the listed order.
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReceiveDetail", "EmployeeStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReceiveDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReceiveHeader", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReceiveHeader", "OrderStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_Register4680", "StoreID", true));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReturnDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_ReturnDetail", "EmployeeStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("raw_StoreConfig", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("realtime_sales_summary_staging", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("rx_count_import", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("rx_rollup_temp_dept", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("rx_rollup_temp_group", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("rx_rollup_temp_store", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("rx_rollup_temp_subdept", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("s3_message_log", "store_id"));
        lSrcs.Add(new ChangeStoreNumberSource("script_count_staging", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("script_count_staging_hist", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("store_customer_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("store_item_count", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("temp_price", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("temp_tlog_temp_costs", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("tlog_history", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("tlog_temp_costs", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("weather_history", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("weekly_group_sales", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("weekly_sales_summary", "store_key"));
      } else if(storeType == StoreType.ChainHq && connType == ConnectionType.CydeRex) {
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Audit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AuditProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Batch", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("BatchItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("C3OfferSubmission", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CompetitivePrice", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("EntryLevelAvgMovement", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("location", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_group", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_item", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MultiStoreSupplier", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("OrderGuideStatistics", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductAudit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchDetailStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductSalesStatistic", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveHeader", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Register4680", "StoreID"));
        lSrcs.Add(new ChangeStoreNumberSource("ReturnDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SupplierSchedule", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SystemParameter", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("WorkAreaChangeItemStore", "StoreId"));
      } else if(storeType == StoreType.ChainStore && connType == ConnectionType.CydeRex) {
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Audit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AuditProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Batch", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("BatchItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("C3OfferSubmission", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_price_audit_detail_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productbatchheader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productbatchheader_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productprice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productprice_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productstore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_productstore_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_realtime_sales_summary_process", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_receiveheader", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_receiveheader_process", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_register4680", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_register4680_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CompetitivePrice", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("EntryLevelAvgMovement", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("location", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_group", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_item", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_allowancebatchdetail", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_allowancebatchheader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_competitiveprice", "Storeid", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_costbatchdetail", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_costbatchheader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_multistoresupplier", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productaudit", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productbatchheader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productbatchstore", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productprice", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productstore", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_register4680", "StoreID", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_supplierschedule", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MultiStoreSupplier", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("OrderGuideStatistics", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductAudit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchDetailStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductSalesStatistic", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveHeader", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Register4680", "StoreID"));
        lSrcs.Add(new ChangeStoreNumberSource("ReturnDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_price_audit_detail_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_productbatchheader_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_productprice_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_productstore_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_realtime_sales_summary_keys", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_receiveheader_keys", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("storeexport_register4680_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SupplierSchedule", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SystemParameter", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("WorkAreaChangeItemStore", "StoreId"));
      } else if(storeType == StoreType.Region && connType == ConnectionType.CydeRexSec) {
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AllowanceBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Audit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AuditInventoryCost", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("AuditProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Batch", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("BatchItem", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("C3OfferSubmission", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_competitiveprice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_competitiveprice_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_pricebatch", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_pricebatch_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_supplierschedule", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("changes_supplierschedule_process", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CompetitivePrice", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("CostBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("DeletedProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("EntryLevelAvgMovement", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_allowancebatch_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_competitiveprice_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_costbatch_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_pricebatch_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_product_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("hqexport_supplierschedule_keys", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_group", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("location_item", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_price_audit_detail", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productbatchheader", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productbatchstore", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productprice", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_productstore", "StoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_receivedetail", "ReceiveStoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_receiveheader", "ReceiveStoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_register4680", "StoreID", true));
        lSrcs.Add(new ChangeStoreNumberSource("maint_staging_returndetail", "ReceiveStoreId", true));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchDetail", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MsrpBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("MultiStoreSupplier", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("OrderGuideStatistics", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("price_audit_detail", "Storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductAudit", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchHeader", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductBatchDetailStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductPrice", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductSalesStatistic", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ProductStore", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("realtime_sales_summary", "store_key"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("ReceiveHeader", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("Register4680", "StoreID"));
        lSrcs.Add(new ChangeStoreNumberSource("ReturnDetail", "ReceiveStoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SupplierSchedule", "StoreId"));
        lSrcs.Add(new ChangeStoreNumberSource("SystemParameter", "storeid"));
        lSrcs.Add(new ChangeStoreNumberSource("WorkAreaChangeItemStore", "StoreId"));
      }
      // The list order is the order in which CydeRexDb and CydeRexDwDb process the tables.
      return lSrcs;
    }

    /// <summary>
    /// Writes the usage text to the log at Debug level rather than straight to the console.
    /// </summary>
    private static void ShowUsage() {
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("");
      sb.AppendLine("======================================================");
      sb.AppendLine("USAGE:");
      sb.AppendLine("\tChangeStoreId.exe -oid {Old Store Number} -nid {New Store Number}");
      sb.AppendLine("======================================================");
      sb.AppendLine("");
      Log.Debug(sb.ToString());
    }

    #endregion
  }
}
