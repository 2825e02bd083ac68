/*
 * Holds the batch type, the ad date range and the session key that an ad loss summary starts with.
 * Every value arrives through the single constructor and can be changed afterwards.
 */
using WELVANIX.Framework;
using System;

namespace CydeRex.Custom.TellaNex.Args
{
    public class AdLossSummaryStartArgs : StartArgs
    {
        private string _sessionKey;
        private int _batchTypeId;
        private string _batchTypeName;
        private DateTime _adStartDate;
        private DateTime _adEndDate;

        /// <summary>
        /// There is no parameterless constructor, so each instance needs all five values. The batch
        /// type name or the session key may still be null.
        /// </summary>
        public AdLossSummaryStartArgs(int batchTypeId, string batchTypeName, DateTime startDate, DateTime endDate, string sessionKey)
        {
            _batchTypeId = batchTypeId;
            _batchTypeName = batchTypeName;
            _adStartDate = startDate;
            _adEndDate = endDate;
            _sessionKey = sessionKey;
        }

        public string SessionKey
        {
            get { return _sessionKey; }
            set { _sessionKey = value; }
        }

        public int BatchTypeId
        {
            get { return _batchTypeId; }
            set { _batchTypeId = value; }
        }

        public string BatchTypeName
        {
            get { return _batchTypeName; }
            set { _batchTypeName = value; }
        }

        public DateTime AdStartDate
        {
            get { return _adStartDate; }
            set { _adStartDate = value; }
        }

        public DateTime AdEndDate
        {
            get { return _adEndDate; }
            set { _adEndDate = value; }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Only BatchTypeId decides equality. Args for batch type 3 with different session keys,
        /// names or dates still compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The types must match exactly, so a derived type never equals this one.
            if (GetType() != obj.GetType())
                return false;
            AdLossSummaryStartArgs comparand = (AdLossSummaryStartArgs)obj;
            if (!BatchTypeId.Equals(comparand.BatchTypeId))
                return false;
            return true;
        }
    }
}
