/*
 * Holds the header of an allowance batch for one store: description, supplier, start and end
 * dates, plus a host-created flag and a host key.
 */
using System;

namespace CydeRex.Data.AppDb
{
    public class AllowanceBatchHeader
    {
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string? Description { get; set; }
        public string? SupplierId { get; set; }
        public DateTime AllowanceStartDate { get; set; }
        public DateTime AllowanceEndDate { get; set; }
        public bool HostCreated { get; set; }
        public string? HostKey { get; set; }
    }
}
