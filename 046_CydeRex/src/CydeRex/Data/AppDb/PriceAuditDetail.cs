/*
 * Records one price check per store, date and UPC, setting the system price against the marked
 * price, with flags for price and location problems, notes, an upload date and a user.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class PriceAuditDetail
    {
        public short StoreId { get; set; }
        public DateTime AuditDate { get; set; }
        public string? Upc { get; set; }
        public decimal SystemPrice { get; set; }
        public decimal MarkedPrice { get; set; }
        public bool PriceNotMarked { get; set; }
        public bool WrongPriceMarked { get; set; }
        public bool NotOnFile { get; set; }
        public string? Notes { get; set; }
        public DateTime? UploadDate { get; set; }
        public bool LocationNotAssigned { get; set; }
        public bool WrongLocationAssigned { get; set; }

        public string? AppUser { get; set; }
    }
}
