/*
 * Two plain data holders: one carries a batch result (UPCs not on file, the batch header, an error
 * message), and the other carries one store's name, statuses, connection string and a count.
 */
using System.Collections.Generic;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared
{
    class RemoteBatchResult
    {
        public List<string> NotOnFileUpcs { get; set; } = new List<string>();
        public ProductBatchHeader Pbh { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class DistributeStore
    {
        public short StoreId { get; set; }
        public string StoreName { get; set; }
        public string ServerStatus { get; set; }
        public string BatchStatus { get; set; }
        public string ConnectString { get; set; }
        public int Count { get; set; }
    }
}
