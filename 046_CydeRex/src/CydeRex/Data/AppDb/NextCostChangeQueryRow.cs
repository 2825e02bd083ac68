namespace CydeRex.Data.AppDb
{
    using System;

    //dapper support class for searching upcoming cost changes
    public class NextCostChangeQueryRow
    {
        /// <summary>
        /// Each row is one pending cost for a product, so callers pick the row with the earliest
        /// StartDate.
        /// </summary>
        public decimal Cost { get; set; }
        public DateTime StartDate { get; set; }
        public int BatchId { get; set; }
        public string? Description { get; set; }
    }
}
