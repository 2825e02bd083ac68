/*
 * Defines an empty list args type and a cost batch args type keyed by BatchId, with an optional
 * Upc and a settable Action.
 */
using System.Collections.Generic;
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class CostBatchListStartArgs : StartArgs { }

    public class CostBatchStartArgs : StartArgs
    {
        public int BatchId { get; }
        public string Upc { get; }
        public CostBatchAction Action { get; set; }

        /// <summary>
        /// Leaves Upc null and Action at the enum's default value.
        /// </summary>
        public CostBatchStartArgs(int batchId)
        {
            BatchId = batchId;
        }

        public CostBatchStartArgs(int batchId, string upc, CostBatchAction action = CostBatchAction.Focus)
        {
            BatchId = batchId;
            Upc = upc;
            Action = action;
        }

        /// <summary>
        /// Instances are equal when they share runtime type and BatchId. Upc and Action are
        /// ignored, so two args for batch 7 with different Upc values compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }
            CostBatchStartArgs argsObj = (CostBatchStartArgs)obj;
            if (!BatchId.Equals(argsObj.BatchId)) { return false; }
            return true;
        }

        /// <summary>
        /// Hashes BatchId alone, matching the single field that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -658295937;
            hashCode = hashCode * -1521134295 + BatchId.GetHashCode();
            return hashCode;
        }
    }
}
