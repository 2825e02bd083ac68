using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Dal.DatabaseSpecific;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Class to handle import and processing of Labor Clock Item blocks
    /// </summary>
    public class LaborClockItemBlockProcessor
    {   
        /// <summary>
        /// Options for processing Labor Clock Item blocks
        /// </summary>        
        public LaborClockItemOptions Options { get; set; }

        /// <summary>
        /// Data access adapter
        /// </summary>
        public DataAccessAdapter Adapter { get; set; }

        /// <summary>
        /// Database connection
        /// </summary>
        public SqlConnection Cn { get; set; }

        /// <summary>
        /// Contains all clock code to labor department mappings
        /// </summary>
        public Dictionary<string, int> LaborClockMap { get; set; }

        /// <summary>
        /// Dictionary of labor clock item blocks, keyed by Labor Department, Store, Shift Date and Pay Code
        /// </summary>
        public Dictionary<string, List<LaborClockItemBlock>> ClockItems;

        /// <summary>
        /// Event raised when the current task's progress is updated
        /// </summary>
        public event EventHandler<ImportProgressEventArgs> BlockProgress;
        /// <summary>
        /// Virtual method raising event
        /// </summary>
        /// <param name="ea">Block progress event arguments</param>
        public virtual void OnBlockProgress(ImportProgressEventArgs ea)
        {
            // Copying the event to a local first means a handler removed on another thread between
            // the null check and the call cannot cause a null reference.
            EventHandler<ImportProgressEventArgs> handler = this.BlockProgress;
            if (handler != null)
            {
                handler(this, ea);
            }
        }

        /// <summary>
        /// Instantiate block processor
        /// </summary>
        /// <param name="options">LaborClockItem processing options</param>
        /// <param name="adapter">Data access adapter to database</param>
        /// <param name="cn">SqlConnection to use</param>
        /// <param name="blocks">Unprocessed Labor Clock Item blocks</param>
        public LaborClockItemBlockProcessor(LaborClockItemOptions options, DataAccessAdapter adapter, SqlConnection cn, List<LaborClockItemBlock> blocks)
        {
            this.Adapter = adapter;
            this.Cn = cn;
            this.Options = options;
            // The map must be loaded before grouping, since blocks whose clock code has no
            // department are dropped by the loop below.
            this.LaborClockMap = this.MapClockCodesToLaborDepts();

            this.ClockItems = new Dictionary<string,List<LaborClockItemBlock>>();
            foreach (LaborClockItemBlock block in blocks)
            {
                // Blocks whose clock code has no department are silently dropped here, so
                // ProcessClockItem never warns about them.
                if (!this.LaborClockMap.ContainsKey(block.ClockCode))
                    continue;
                
                // Blocks are grouped by department, store, two-digit shift date and trimmed pay
                // code, e.g. "12_5_03/05/24_REG". Clock codes that map to one department share a
                // group.
                string key = string.Format("{0}_{1}_{2:MM/dd/yy}_{3}", this.LaborClockMap[block.ClockCode], block.StoreId, block.ShiftDate,block.PayCodeName.Trim());

                if (this.ClockItems.ContainsKey(key))
                    this.ClockItems[key].Add(block);
                else
                    this.ClockItems.Add(key, new List<LaborClockItemBlock>() { block });
            }
        }

        /// <summary>
        /// Map all labor clock schedule codes to labor departments
        /// </summary>
        /// <returns>Map of clock codes to labor departments</returns>
        private Dictionary<string, int> MapClockCodesToLaborDepts()
        {
            Dictionary<string, int> schedMap = new Dictionary<string, int>();

            string query = "SELECT ClockCode, LaborDepartmentId FROM LaborClock WHERE LaborDepartmentId IS NOT NULL";

            SqlCommand cmd = new SqlCommand(query, this.Cn);
            using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
            {
                while (reader.Read())
                {
                    // Codes are trimmed so padded values from the database match the keys used in
                    // the constructor lookup.
                    string clockCode = reader.GetString(0).Trim();
                    int laborDeptId = reader.GetInt32(1);

                    // When a clock code appears more than once, the first department read wins and
                    // later rows are ignored.
                    if (!schedMap.ContainsKey(clockCode))
                        schedMap.Add(clockCode, laborDeptId);
                }
            }

            return schedMap;
        }
        
        /// <summary>
        /// Process block of schedule items by Clock code and Shift Date, updating Labor Clock Items in the database
        /// </summary>
        /// <param name="key">Unique key for data block</param>
        /// <param name="items">Block of items to process</param>
        /// <returns>A labor clock item block result</returns>
        public LaborClockItemBlockResult ProcessClockItem(string key, List<LaborClockItemBlock> items)
        {
            LaborClockItemBlockResult result = new LaborClockItemBlockResult();
            
            // Don't process empty lists
            if (items.Count <= 0)
                return result;

            // A block with an unmapped clock code yields a warning with no database write, and the
            // result has neither Added, Updated nor Skipped set.
            if (!this.LaborClockMap.ContainsKey(items[0].ClockCode))
            {
                result.Warnings.Add(new ImportWarningEventArgs()
                {
                    Type = ImportWarningEventType.Misc,
                    Task = ImportEventTask.LaborClockProcess,
                    Message = string.Format("Schedule code not linked to valid Labor Department:  Code: {0}; Shift Date: {1:MM/dd/yyyy}; Shift Length: {2:n0}",
                        items[0].ClockCode, items[0].ShiftDate, items[0].ShiftLength)
                });

                return result;
            }

            LaborClockItemPoco laborClockItem = new LaborClockItemPoco();

            // Department, date, store and pay code all come from the first item; the group shares
            // them.
            laborClockItem.LaborDepartmentId = this.LaborClockMap[items[0].ClockCode];
            laborClockItem.ShiftDate = items[0].ShiftDate;
            laborClockItem.StoreId = items[0].StoreId;
            laborClockItem.PayCodeName = items[0].PayCodeName.Trim();

            // The minutes of every item in the group are summed, e.g. 240 + 180 + 60 gives 300 +
            // 180 = 480 minutes.
            foreach (LaborClockItemBlock block in items)
                laborClockItem.ShiftLengthMins += block.ShiftLength;

            SqlTransaction tx = null;

            // Write out labor clock item
            try
            {               
                // The select, then insert or update, runs under RepeatableRead so the row read
                // stays locked until commit, keeping the existence check and the write consistent.
                tx = Cn.BeginTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessLaborClockItemBlock");
                             
                // The parameter names here must match the poco property names, since Dapper binds
                // them from the object by name.
                LaborClockItemPoco lciPoco = Cn.Query<LaborClockItemPoco>("SELECT * FROM LaborClockItem WHERE LaborDepartmentId = @LaborDepartmentId AND StoreId = @StoreId AND ShiftDate = @ShiftDate AND PayCodeName = @PayCodeName",
                                laborClockItem, tx).FirstOrDefault();

                if (lciPoco == null)
                {
                    Cn.Execute("INSERT INTO LaborClockItem (LaborDepartmentId,StoreId,ShiftDate,ShiftLengthMins,PayCodeName) VALUES(@LaborDepartmentId,@StoreId,@ShiftDate,@ShiftLengthMins,@PayCodeName)", laborClockItem, tx);
                    result.Added = true;
                }
                else
                {
                    // An existing total is replaced, not added to, so importing the same day again
                    // overwrites the stored minutes.
                    Cn.Execute("UPDATE LaborClockItem SET ShiftLengthMins = @ShiftLengthMins WHERE LaborDepartmentId = @LaborDepartmentId AND StoreId = @StoreId AND ShiftDate = @ShiftDate AND PayCodeName = @PayCodeName",
                              laborClockItem, tx);

                    result.Updated = true;
                }

                tx.Commit();
            }
            catch (Exception ex)
            {
                // On any failure the transaction is rolled back and the group is reported as
                // skipped, so one bad group does not stop the rest of the import.
                if (tx != null)
                    tx.Rollback();

                result.Warnings.Add(new ImportWarningEventArgs()
                {
                    Type = ImportWarningEventType.Misc,
                    Task = ImportEventTask.LaborClockProcess,
                    Message = string.Format("Labor Schedule Item '{2}:{3:MM/dd/yyyy}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, items[0].ClockCode, items[0].ShiftDate)
                });

                result.Skipped = true;
            }

                return result;
        }
    }

    /// <summary>
    /// Holds the outcome of one group. At most one of Added, Updated or Skipped is set, and all
    /// stay false for an empty or unmapped group.
    /// </summary>
    public class LaborClockItemBlockResult
    {
        public bool Updated { get; set; }
        public bool Added { get; set; }
        public bool Skipped { get; set; }
        public List<ImportWarningEventArgs> Warnings { get; set; }
        public List<string> Summary { get; set; }

        public LaborClockItemBlockResult()
        {
            // The lists are created up front so callers can add to them or read them without
            // checking for null.
            this.Warnings = new List<ImportWarningEventArgs>();
            this.Summary = new List<string>();
        }
    }
}
