using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Dal.DatabaseSpecific;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// Class to handle import and processing of Labor Schedule Item blocks
    /// </summary>
    public class LaborScheduleItemBlockProcessor
    {   
        /// <summary>
        /// Options for processing Labor Schedule Item blocks
        /// </summary>        
        public LaborScheduleItemOptions Options { get; set; }

        /// <summary>
        /// Data access adapter
        /// </summary>
        public DataAccessAdapter Adapter { get; set; }

        /// <summary>
        /// Database connection
        /// </summary>
        public SqlConnection Cn { get; set; }

        /// <summary>
        /// Contains all schedule code  to labor department mappings
        /// </summary>
        public Dictionary<int, int> LaborScheduleMap { get; set; }

        /// <summary>
        /// Dictionary of labor schedule item blocks, keyed by Labor Department, Store and Shift Date
        /// </summary>
        public Dictionary<string, List<LaborScheduleItemBlock>> ScheduleItems;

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
        /// <param name="options">LaborScheduleItem processing options</param>
        /// <param name="adapter">Data access adapter to database</param>
        /// <param name="cn">SqlConnection to use</param>
        /// <param name="blocks">Unprocessed Labor Schedule Item blocks</param>
        public LaborScheduleItemBlockProcessor(LaborScheduleItemOptions options, DataAccessAdapter adapter, SqlConnection cn, List<LaborScheduleItemBlock> blocks)
        {
            this.Adapter = adapter;
            this.Cn = cn;
            this.Options = options;
            // The map must be loaded before grouping, since unmapped schedule codes are dropped by
            // the loop below.
            this.LaborScheduleMap = this.MapScheduleCodesToLaborDepts();

            this.ScheduleItems = new Dictionary<string,List<LaborScheduleItemBlock>>();
            foreach (LaborScheduleItemBlock block in blocks)
            {
                // Blocks whose schedule code has no department are silently skipped, so
                // ProcessScheduleItem never warns about them.
                if (!this.LaborScheduleMap.ContainsKey(block.ScheduleCode))
                    continue;
                
                // Blocks are grouped by department, store and two-digit shift date, e.g.
                // "7_12_03/05/24". Different schedule codes for the same department, store and
                // day are merged.
                string key = string.Format("{0:g0}_{1}_{2:MM/dd/yy}", this.LaborScheduleMap[block.ScheduleCode], block.StoreId, block.ShiftDate);

                if (this.ScheduleItems.ContainsKey(key))
                    this.ScheduleItems[key].Add(block);
                else
                    this.ScheduleItems.Add(key, new List<LaborScheduleItemBlock>() { block });
            }
        }

        /// <summary>
        /// Map all labor schedule codes to labor departments
        /// </summary>
        /// <returns>Map of schedule codes to labor departments</returns>
        private Dictionary<int, int> MapScheduleCodesToLaborDepts()
        {
            Dictionary<int, int> schedMap = new Dictionary<int, int>();

            string query = "SELECT ScheduleCode, LaborDepartmentId FROM LaborSchedule WHERE LaborDepartmentId IS NOT NULL";

            SqlCommand cmd = new SqlCommand(query, this.Cn);
            using (SqlDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default))
            {
                while (reader.Read())
                {
                    int schedCode = reader.GetInt32(0);
                    int laborDeptId = reader.GetInt32(1);

                    // When a schedule code appears more than once, only the first department read
                    // is kept.
                    if (!schedMap.ContainsKey(schedCode))
                        schedMap.Add(schedCode, laborDeptId);
                }
            }

            return schedMap;
        }
        
        /// <summary>
        /// Process block of schedule items by Schedule code and Shift Date, updating Labor Schedule Items in the database
        /// </summary>
        /// <param name="key">Unique key for data block</param>
        /// <param name="items">Block of items to process</param>
        /// <returns>A labor schedule item block result</returns>
        public LaborScheduleItemBlockResult ProcessScheduleItem(string key, List<LaborScheduleItemBlock> items)
        {
            LaborScheduleItemBlockResult result = new LaborScheduleItemBlockResult();
            
            // Don't process empty lists
            if (items.Count <= 0)
                return result;

            // An unmapped schedule code yields only a warning, and Added, Updated and Skipped all
            // stay false.
            if (!this.LaborScheduleMap.ContainsKey(items[0].ScheduleCode))
            {
                result.Warnings.Add(new ImportWarningEventArgs()
                {
                    Type = ImportWarningEventType.Misc,
                    Task = ImportEventTask.LaborScheduleProcess,
                    Message = string.Format("Schedule code not linked to valid Labor Department:  Code: {0:n0}; Shift Date: {1:MM/dd/yyyy}; Shift Length: {2:n0}",
                        items[0].ScheduleCode, items[0].ShiftDate, items[0].ShiftLength)
                });

                return result;
            }

            LaborScheduleItemPoco laborSchedItem = new LaborScheduleItemPoco();

            // Department, date and store are taken from the first item, which the group shares.
            // Other items add only their minutes.
            laborSchedItem.LaborDepartmentId = this.LaborScheduleMap[items[0].ScheduleCode];
            laborSchedItem.ShiftDate = items[0].ShiftDate;
            laborSchedItem.StoreId = items[0].StoreId;

            // The total is the sum over the group, e.g. 120 + 360 gives 480 minutes.
            foreach (LaborScheduleItemBlock block in items)
                laborSchedItem.ShiftLengthMins += block.ShiftLength;

            // Write out labor schedule item
            SqlTransaction tx = null;
            try
            {               
                // RepeatableRead holds the lock on the row read until commit, so the existence
                // check and the insert or update act on the same state.
                tx = Cn.BeginTransaction(System.Data.IsolationLevel.RepeatableRead, "ProcessLaborScheduleItemBlock");
                             
                LaborScheduleItemPoco lciPoco = Cn.Query<LaborScheduleItemPoco>("SELECT * FROM LaborScheduleItem WHERE LaborDepartmentId = @LaborDepartmentId AND StoreId = @StoreId AND ShiftDate = @ShiftDate",
                                laborSchedItem, tx).FirstOrDefault();

                if (lciPoco == null)
                {
                    Cn.Execute("INSERT INTO LaborScheduleItem (LaborDepartmentId,StoreId,ShiftDate,ShiftLengthMins) VALUES(@LaborDepartmentId,@StoreId,@ShiftDate,@ShiftLengthMins)", laborSchedItem, tx);
                    result.Added = true;
                }
                else
                {
                    // The stored total is overwritten with this import's sum and not accumulated,
                    // so re-running a day replaces it.
                    Cn.Execute("UPDATE LaborScheduleItem SET ShiftLengthMins = @ShiftLengthMins WHERE LaborDepartmentId = @LaborDepartmentId AND StoreId = @StoreId AND ShiftDate = @ShiftDate",
                              laborSchedItem, tx);

                    result.Updated = true;
                }

                tx.Commit();
            }
            catch (Exception ex)
            {
                // Any exception rolls back and marks the group skipped with a warning, letting
                // other groups continue.
                if (tx != null)
                    tx.Rollback();

                result.Warnings.Add(new ImportWarningEventArgs()
                {
                    Type = ImportWarningEventType.Misc,
                    Task = ImportEventTask.LaborScheduleProcess,
                    Message = string.Format("Labor Schedule Item '{2}:{3:MM/dd/yyyy}' not created.  {0}: {1}", ex.GetType().Name, ex.Message, items[0].ScheduleCode, items[0].ShiftDate)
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
    public class LaborScheduleItemBlockResult
    {
        public bool Updated { get; set; }
        public bool Added { get; set; }
        public bool Skipped { get; set; }
        public List<ImportWarningEventArgs> Warnings { get; set; }
        public List<string> Summary { get; set; }

        public LaborScheduleItemBlockResult()
        {
            // The lists are created up front so callers can add to them or read them without
            // checking for null.
            this.Warnings = new List<ImportWarningEventArgs>();
            this.Summary = new List<string>();
        }
    }
}
