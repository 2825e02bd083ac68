/*
 * Holds one price batch being moved between the chain and a store: its id, description and change
 * type, the header, the store and detail rows to write, and, for updates, the prior store and
 * detail rows to remove.
 */
using System.Data.SqlClient;
using Dapper;

namespace CydeRex.ChainTransfer {
    public class PriceBatch {
        public PriceBatch(int batchId, string description, ChangeType changeType) {
            BatchId = batchId;
            Description = description;
            ChangeType = changeType;

            // The four row lists start empty so callers can add to them at once, while Header,
            // BatchType and Audits are not set here and stay null until assigned.
            Stores = new System.Collections.Generic.List<Data.AppDb.ProductBatchStore>();
            StoreDeletes = new System.Collections.Generic.List<Data.AppDb.ProductBatchStore>();
            DetailChanges = new System.Collections.Generic.List<Data.AppDb.ProductBatchDetail>();
            DetailDeletes = new System.Collections.Generic.List<Data.AppDb.ProductBatchDetail>();
        }

        public int BatchId { get; set; }
        public string Description { get; set; }
        public Data.AppDb.ProductBatchType BatchType { get; set; }
        public ChangeType ChangeType { get; set; }
        public Data.AppDb.ProductBatchHeader Header { get; set; }
        public System.Collections.Generic.List<Data.AppDb.ProductBatchStore> Stores { get; set; }
        public System.Collections.Generic.List<Data.AppDb.ProductBatchStore> StoreDeletes { get; set; }  // prior stores for updates
        public System.Collections.Generic.List<Data.AppDb.ProductBatchDetail> DetailChanges { get; set; }
        public System.Collections.Generic.List<Data.AppDb.ProductBatchDetail> DetailDeletes { get; set; } // prior details for updates
        public System.Collections.Generic.List<Data.AppDb.Audit> Audits { get; set; }
    }
}
