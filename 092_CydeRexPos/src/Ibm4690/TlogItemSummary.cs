/*
 * Holds one item's sales quantity and dollar total for a transaction date; the constructor sets
 * all of them, and the setters can change them later.
 */
using System;

namespace CydeRex.Pos.Ibm4690
{
    public class TlogItemSummary
    {
        /// <summary>
        /// These initial values last only until the constructor, which overwrites all four fields.
        /// </summary>
        private string _itemCode = "";
        private decimal _salesQuantity = new decimal(0.0);
        private decimal _salesDollars = new decimal(0.0);
        private DateTime _transDate;

        public DateTime TransDate
        {
            // The full timestamp is kept, but the getter strips the time, so ToString and callers
            // see midnight of that day.
            get { return _transDate.Date; }
            set { _transDate = value; }
        }

        public string ItemCode
        {
            get { return _itemCode; }
            set { _itemCode = value; }
        }

        public decimal SalesQuantity
        {
            get { return _salesQuantity; }
            set { _salesQuantity = value; }
        }

        public decimal SalesDollars
        {
            get { return _salesDollars; }
            set { _salesDollars = value; }
        }

        public override string ToString()
        {
            return string.Format("Item:{0}, Qty:{1}, Dollars:{2}, Date:{3}", ItemCode, SalesQuantity, SalesDollars, TransDate);
        }

        public TlogItemSummary(string itemCode, decimal salesQuantity, decimal salesDollars, DateTime transDate)
        {
            _itemCode = itemCode;
            _salesQuantity = salesQuantity;
            _salesDollars = salesDollars;
            _transDate = transDate;
        }
    }
}
