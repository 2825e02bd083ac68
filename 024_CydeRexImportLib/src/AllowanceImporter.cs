/*
 * Declares two plain data holders: an internal record of one allowance, covering its supplier,
 * item, amount, date range, batch and host key, and a public result for a processed block that
 * records whether a header was inserted, counts added, deleted and skipped items, and gathers
 * warnings and summary text.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    internal class ExistingAllowance
    {
        public string SupplierSku
        {
            get;
            set;
        }
        public Decimal AllowanceAmount
        {
            get;
            set;
        }
        public DateTime AllowanceStartDate
        {
            get;
            set;
        }
        public DateTime AllowanceEndDate
        {
            get;
            set;
        }
        public Int32 BatchId
        {
            get;
            set;
        }
        public String Upc
        {
            get;
            set;
        }
        public String SupplierId
        {
            get;
            set;
        }
        public String Description
        {
            get;
            set;
        }
        public String HostKey
        {
            get;
            set;
        }
    }

    public class AllowanceBlockResult
    {
        /// <summary>
        /// Counters start at zero and both lists start empty rather than null, so callers can
        /// increment and append without first checking or creating anything.
        /// </summary>
        public Boolean HeaderInserted { get; set; } = false;
        public Int32 ItemsAdded { get; set; } = 0;
        public Int32 ItemDeleted { get; set; } = 0;
        public Int32 ItemsSkipped { get; set; } = 0;
        public List<ImportWarningEventArgs> Warnings { get; set; } = new List<ImportWarningEventArgs>();
        public List<String> Summary { get; set; } = new List<String>();
    }
}
