/*
 * Passes one end date to a report start. Two instances count as equal when their types match and
 * their EndDate values are equal.
 */
using WELVANIX.Framework;
using System;

namespace CydeRex.Custom.TellaNex.Args
{
    public class C3ReportStartArgs : StartArgs
    {
        private DateTime _endDate;

        public C3ReportStartArgs(DateTime endDate)
        {
            _endDate = endDate;
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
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
            C3ReportStartArgs comparand = (C3ReportStartArgs)obj;
            // DateTime.Equals compares tick values and ignores Kind. Dates that differ only in
            // time of day therefore are not equal.
            if (!EndDate.Equals(comparand.EndDate))
                return false;
            return true;
        }
    }
}
