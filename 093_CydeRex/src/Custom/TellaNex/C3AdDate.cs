/*
 * Holds one offer's number, start and end text, and end date, for display as a grid row.
 */
using System;

namespace CydeRex.Custom.TellaNex
{
    public class C3AdDate
    {
        public Int32 OfferNumber { get; set; }
        public String OfferStart { get; set; }
        public String OfferEnd { get; set; }
        public DateTime EndDate { get; set; }
    }
}
