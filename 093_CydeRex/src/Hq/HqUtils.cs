using System.Collections;
using WELVANIX.Framework;
using CydeRex.Shared.Args;
using CydeRex.Store;

namespace CydeRex.Hq
{
    /// <summary>
    /// Label and sign batches made at head office. They carry the prices of the store the user
    /// picked, so each is made as at that store (StoreUtils, with the chosen store id).
    /// </summary>
    public static class HqUtils
    {
        public static int CreateLabelBatch(string batchComments, short storeId, ArrayList upcList, IProgressReporter prog)
        {
            return StoreUtils.CreateLabelBatch(batchComments, storeId, upcList, prog);
        }

        public static int CreateLabelBatch(string batchComments, short storeId, ArrayList upcList, object batchId, IProgressReporter prog)
        {
            return StoreUtils.CreateLabelBatch(batchComments, storeId, upcList, batchId, prog);
        }

        public static int CreateLabelBatchWithForcedSequence(string batchComments, short storeId, ArrayList upcList)
        {
            return StoreUtils.CreateLabelBatchWithForcedSequence(batchComments, storeId, upcList);
        }

        /// <summary>
        /// A sign batch of the price batch's items, priced from that batch.
        /// </summary>
        public static int CreateSignBatch(string batchComments, short storeId, ArrayList items, PriceBatchStartArgs args, IProgressReporter prog)
        {
            return StoreUtils.CreateSignBatch(batchComments, storeId, items, args.BatchId, prog);
        }
    }
}
