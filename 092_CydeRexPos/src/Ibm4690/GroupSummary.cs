/*
 * Mutable holder for one summary row: a type, key, description and parent key, a sort position,
 * sales dollars, customer and item counts, and a session date. It has no logic or validation;
 * unset strings stay null, numbers stay zero and the date stays DateTime.MinValue.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class GroupSummary
    {
        private string _recordType;
        private string _recordKey;
        private string _recordDescription;
        private string _parentRecordKey;
        private Int32 _sortKey;
        private decimal _salesDollarAmount;
        /// <summary>
        /// The counts are decimal rather than integer, so they can hold fractional totals.
        /// </summary>
        private decimal _customerCount;
        private decimal _itemCount;
        /// <summary>
        /// Stored as given; unlike the other summary classes, the getter does not strip the time.
        /// </summary>
        private DateTime _sessionDate;

        public GroupSummary()
        {

        }

        public string RecordType
        {
            get { return _recordType; }
            set { _recordType = value; }
        }

        public string RecordKey
        {
            get { return _recordKey; }
            set { _recordKey = value; }
        }

        public string RecordDescription
        {
            get { return _recordDescription; }
            set { _recordDescription = value; }
        }

        public string ParentRecordKey
        {
            get { return _parentRecordKey; }
            set { _parentRecordKey = value; }
        }

        public Int32 SortKey
        {
            get { return _sortKey; }
            set { _sortKey = value; }
        }

        public decimal SalesDollarAmount
        {
            get { return _salesDollarAmount; }
            set { _salesDollarAmount = value; }
        }

        public decimal CustomerCount
        {
            get { return _customerCount; }
            set { _customerCount = value; }
        }

        public decimal ItemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        public DateTime SessionDate
        {
            get { return _sessionDate; }
            set { _sessionDate = value; }
        }
    }
}
