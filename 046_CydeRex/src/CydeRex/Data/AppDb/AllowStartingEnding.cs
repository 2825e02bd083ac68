/*
 * Holds one allowance entry with its type, amount, threshold, day count, sort order, date range
 * and owning batch id, and has no behavior of its own.
 */
namespace CydeRex.Data.AppDb
{
    using System;

    public class AllowStartingEnding
    {
        public int Sort { get; set; }
        public string? Type { get; set; }
        public int Days { get; set; }
        public decimal Amount { get; set; }
        public int Threshold { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate{ get; set; }
        public int BatchId { get; set; }

    }
}
