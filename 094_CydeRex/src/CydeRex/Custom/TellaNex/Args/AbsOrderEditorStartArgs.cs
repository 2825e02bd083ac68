/*
 * Carries the values an order editor starts with: either a batch id alone, or an ad's id, name and
 * date range. Every value stays settable after construction, and Equals decides when two start
 * requests count as the same.
 */
using WELVANIX.Framework;
using System;

namespace CydeRex.Custom.TellaNex.Args
{
    public class AbsOrderEditorStartArgs : StartArgs
    {
        private int _adId;
        private string _adName;
        private DateTime _startDate;
        private DateTime _endDate;
        private int _batchId;

        public AbsOrderEditorStartArgs()
        {
        }

        /// <summary>
        /// Sets only BatchId, so AdId stays 0, AdName stays null and both dates stay at
        /// DateTime.MinValue.
        /// </summary>
        public AbsOrderEditorStartArgs(int batchId)
        {
            _batchId = batchId;
        }

        public AbsOrderEditorStartArgs(int adId, string adName, DateTime startDate, DateTime endDate)
        {
            _adId = adId;
            _adName = adName;
            _startDate = startDate;
            _endDate = endDate;
        }

        public int AdId
        {
            get { return _adId; }
            set { _adId = value; }
        }

        public string AdName
        {
            get { return _adName; }
            set { _adName = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        public int BatchId
        {
            get { return _batchId; }
            set { _batchId = value; }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equality rests on AdName, StartDate, EndDate and BatchId, and AdId takes no part. Args
        /// for ad 7 and ad 9 with the same name, dates and batch therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // The runtime types must match exactly, so an instance of a derived type never equals
            // this one.
            if (GetType() != obj.GetType())
                return false;
            AbsOrderEditorStartArgs comparand = (AbsOrderEditorStartArgs)obj;
            // Object.Equals lets two null names match, and its ordinal string comparison makes
            // differences in case count.
            if (!Object.Equals(AdName, comparand.AdName))
                return false;
            if (!Object.Equals(StartDate, comparand.StartDate))
                return false;
            if (!Object.Equals(EndDate, comparand.EndDate))
                return false;
            if (!Object.Equals(BatchId, comparand.BatchId))
                return false;
            return true;
        }
    }
}
