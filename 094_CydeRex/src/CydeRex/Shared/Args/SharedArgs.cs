/*
 * Declares an allowance batch args type keyed by BatchId, alongside three empty StartArgs
 * subclasses.
 */
using System.Collections.Generic;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class AllowanceBatchListStartArgs : StartArgs { }

    public class AllowanceBatchStartArgs : StartArgs
    {
        public int BatchId { get; }
        public string Upc { get; }
        public AllowBatchAction Action { get; set; }

        /// <summary>
        /// Sets Action to NoAction explicitly and leaves Upc null.
        /// </summary>
        public AllowanceBatchStartArgs(int batchId)
        {
            BatchId = batchId;
            Action = AllowBatchAction.NoAction;
        }

        /// <summary>
        /// Action falls back to Focus when the caller omits it.
        /// </summary>
        public AllowanceBatchStartArgs(int batchId, string upc, AllowBatchAction action = AllowBatchAction.Focus)
        {
            BatchId = batchId;
            Upc = upc;
            Action = action;
        }

        /// <summary>
        /// Only the runtime type and BatchId decide equality; Upc and Action are ignored, matching
        /// the BatchId-only hash below.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            AllowanceBatchStartArgs argsObj = (AllowanceBatchStartArgs)obj;

            if (!BatchId.Equals(argsObj.BatchId)) { return false; }

            return true;
        }

        public override int GetHashCode()
        {
            int hashCode = -658295937;
            hashCode = hashCode * -1521134295 + BatchId.GetHashCode();
            return hashCode;
        }
    }

    public class MdseClassStartArgs : StartArgs { }

    public class SupplierCompareStartArgs : StartArgs { }
}
