/*
 * Names a price batch by id, with an optional UPC. Instances are compared by batch id alone.
 */
using WELVANIX.Framework;
using System;

namespace CydeRex.Shared.Args
{
    public class PriceBatchStartArgs : StartArgs
    {
        private int _batchId;
        private string _upc;

        /// <summary>
        /// Upc stays null unless it is set through the property.
        /// </summary>
        public PriceBatchStartArgs(int batchId)
        {
            _batchId = batchId;
        }

        public int BatchId
        {
            get { return _batchId; }
            set { _batchId = value; }
        }

        public string Upc
        {
            get { return _upc; }
            set { _upc = value; }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (GetType() != obj.GetType())
                return false;
            PriceBatchStartArgs comparand = (PriceBatchStartArgs)obj;
            // Upc is ignored here. Batch 4 with a UPC set equals batch 4 without one, as long as
            // the runtime types match.
            if (!comparand.BatchId.Equals(BatchId))
                return false;
            return true;
        }
    }
}
