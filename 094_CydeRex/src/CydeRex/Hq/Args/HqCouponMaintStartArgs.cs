/*
 * Starts coupon maintenance, optionally for one UPC. Instances of the same runtime type are
 * compared by UPC alone.
 */
using WELVANIX.Framework;

namespace CydeRex.Hq.Args
{
    public class HqCouponMaintStartArgs : StartArgs
    {
        private string _upc;

        /// <summary>
        /// Leaves Upc null, so any two instances built this way compare equal.
        /// </summary>
        public HqCouponMaintStartArgs()
        {
        }

        public HqCouponMaintStartArgs(string upc)
        {
            _upc = upc;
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
            HqCouponMaintStartArgs comparand = (HqCouponMaintStartArgs)obj;
            // System.Object.Equals lets null match null, and the string comparison is ordinal and
            // case-sensitive.
            if (!System.Object.Equals(Upc, comparand.Upc))
                return false;
            return true;
        }
    }
}
