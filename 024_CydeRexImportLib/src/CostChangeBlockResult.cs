/*
 * Carries the outcome of one cost-change block: a header-inserted flag, counts of items added,
 * skipped and deleted, and lists of warnings, summary text and price batch blocks.
 */
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class CostChangeBlockResult
    {
        public bool HeaderInserted { get; set; }
        public int ItemsAdded { get; set; }
        public int ItemsSkipped { get; set; }

        public int ItemDeleted { get; set; }
        public List<ImportWarningEventArgs> Warnings { get; set; }
        public List<string> Summary { get; set; }
        public List<PriceBatchBlock> PriceChanges { get; set; }

        /// <summary>
        /// All three lists start empty rather than null, so callers can append to them directly.
        /// </summary>
        public CostChangeBlockResult() { 
            Warnings = new List<ImportWarningEventArgs>(); 
            Summary = new List<string>(); 
            PriceChanges = new List<PriceBatchBlock>(); 
        }
    }
}
