/*
 * Holds the header of a cost batch for one store: supplier, description and start date.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class CostBatchHeader
    {
        public int BatchId { get; set; }
        public short StoreId { get; set; }
        public string? SupplierId { get; set; }
        public string? Description { get; set; }
        public DateTime StartDate { get; set; }
    }
}
