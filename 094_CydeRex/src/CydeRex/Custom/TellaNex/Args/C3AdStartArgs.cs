/*
 * Wraps a single ad id for starting a screen. Two instances are equal exactly when their runtime
 * types and their AdId match.
 */
using WELVANIX.Framework;

namespace CydeRex.Custom.TellaNex.Args
{
    public class C3AdStartArgs : StartArgs
    {
        private int _adId;

        public C3AdStartArgs(int adId)
        {
            _adId = adId;
        }

        public int AdId
        {
            get { return _adId; }
            set { _adId = value; }
        }

        /// <summary>
        /// Hashing is left to StartArgs; only Equals is redefined here.
        /// </summary>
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
            C3AdStartArgs comparand = (C3AdStartArgs)obj;
            if (!AdId.Equals(comparand.AdId))
                return false;
            return true;
        }
    }
}
