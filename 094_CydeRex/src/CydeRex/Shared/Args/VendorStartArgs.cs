/*
 * Starts a vendor screen, optionally for one supplier id. Instances of the same runtime type are
 * compared by that id.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class VendorStartArgs : StartArgs
    {
        private string _supplierId;

        /// <summary>
        /// Leaves SupplierId null, so any two instances built this way compare equal.
        /// </summary>
        public VendorStartArgs()
        {
        }

        public VendorStartArgs(string supplierId)
        {
            _supplierId = supplierId;
        }

        public string SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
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
            VendorStartArgs comparand = (VendorStartArgs)obj;
            // Object.Equals makes null match null and compares strings ordinally, so differences
            // in case count.
            if (!System.Object.Equals(SupplierId, comparand.SupplierId))
                return false;
            return true;
        }
    }
}
