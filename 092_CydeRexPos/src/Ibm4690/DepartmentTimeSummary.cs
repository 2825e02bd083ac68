/*
 * Holds a sales-dollar total for one department, store and transaction time, and derives integer
 * date and time keys from that time. The full timestamp is stored, so TransDate drops the time
 * part while TimeKey still uses it.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class DepartmentTimeSummary
    {
        private short _department;
        private short _storeNumber;
        private DateTime _transDate;

        public short Department
        {
            get { return _department; }
            set { _department = value; }
        }

        public short StoreNumber
        {
            get { return _storeNumber; }
            set { _storeNumber = value; }
        }

        public DateTime TransDate
        {
            get { return _transDate.Date; }
            set { _transDate = value; }
        }

        public decimal SalesDollars
        {
            get { return _salesDollars; }
            set { _salesDollars = value; }
        }

        public int TimeKey
        {
            get
            {
                // Counts minutes since midnight and drops the fraction: a time of 14:37:50 is
                // 877.83 minutes, which truncates to 877.
                DateTime midnight = new DateTime(_transDate.Year, _transDate.Month, _transDate.Day);
                TimeSpan ts = _transDate.Subtract(midnight);
                decimal minDecimal = decimal.Truncate((decimal)ts.TotalMinutes);
                return (int)minDecimal;
            }
        }

        public int DateKey
        {
            get
            {
                // Packs the date as an eight-digit integer, year then month then day, so the keys
                // sort in calendar order.
                string s = _transDate.ToString("yyyyMMdd");
                return int.Parse(s);
            }
        }

        private decimal _salesDollars = new decimal(0.0);

        public DepartmentTimeSummary(short department, short storeNumber, DateTime transDate)
        {
            _department = department;
            _storeNumber = storeNumber;
            _transDate = transDate;
        }
    }
}
