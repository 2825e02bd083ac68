/*
 * Declares two empty args types and an inventory batch args type that holds a batch id, store id
 * and status, all settable after construction. Equality is by batch and store, but the hash comes
 * from the base class.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class InventoryBatchDescriptionsStartArgs : StartArgs { }

    public class InventoryBatchListStartArgs : StartArgs { }

    /// <summary>
    /// Shares its name with CydeRex.Store.Args.InventoryBatchStartArgs, so code importing both
    /// namespaces must qualify it.
    /// </summary>
    public class InventoryBatchStartArgs : StartArgs
    {
        public int BatchId
        {
            get { return _batchId; }
            set { _batchId = value; }
        }
        private int _batchId;
        
        public short StoreId
        {
            get { return _storeId; }
            set { _storeId = value; }
        }
        private short _storeId;

        public InventoryBatchStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }
        private InventoryBatchStatus _status;

        public InventoryBatchStartArgs(int batchId, short storeId, InventoryBatchStatus status)
        {
            _batchId = batchId;
            _storeId = storeId;
            _status = status;
        }

        /// <summary>
        /// Returns the base hash rather than one built from BatchId or StoreId.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Requires the same runtime type with matching BatchId and StoreId. Status is not
        /// compared, so batch 5 at store 2 compares equal whatever Status either instance holds.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }
            if (this.GetType() != obj.GetType()) { return false; }
            InventoryBatchStartArgs args = (InventoryBatchStartArgs)obj;
            if (!BatchId.Equals(args.BatchId)) { return false; }
            if (!StoreId.Equals(args.StoreId)) { return false; }
            return true;
        }
    }
}
