/*
 * Holds one item's sales quantity and dollar amount for a transaction date, all set by the
 * constructor and replaceable through plain properties.
 */
using System;

namespace CydeRex.Pos.Ace.Tlog
{
    public class TlogItemSummary
    {
        private System.DateTime _transDate;
	    public DateTime TransDate { 
		    // Only the date part is returned, though the field keeps the time, so a value set with
		    // time 14:30 reads back at 00:00:00.
		    get { return _transDate.Date; }
            set { _transDate = value; }
	    }

        private string _itemCode = "";
	    public string ItemCode { 
		    get { return _itemCode; }
            set { _itemCode = value; }
	    }

        private decimal _salesQuantity = 0;
	    public decimal SalesQuantity { 
		    get { return _salesQuantity; }
            set { _salesQuantity = value; }
	    }
        
        private decimal _salesDollars = 0;
	    public decimal SalesDollars { 
		    get { return _salesDollars; }
            set { _salesDollars = value; }
	    }

        public TlogItemSummary(string itemCode, decimal salesQuantity, decimal salesDollars, System.DateTime transDate)
        {
            _itemCode = itemCode;
            _salesQuantity = salesQuantity;
            _salesDollars = salesDollars;
            _transDate = transDate;
        }

        public override string ToString()
        {
            // Uses the current culture and goes through TransDate, so the time shown is always
            // midnight.
            return string.Format("Item:{0}, Qty:{1}, Dollars:{2}, Date:{3}", ItemCode, SalesQuantity, SalesDollars, TransDate);
        }
    } // End



 

}
