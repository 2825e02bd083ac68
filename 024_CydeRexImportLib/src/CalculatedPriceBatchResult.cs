/*
 * Holds the output of one price-batch calculation run: the batch blocks that passed every check,
 * plus the messages and progress events produced along the way.
 */
namespace CydeRex.ImportLib
{
    using System;
    using System.Collections.Generic;

    using CydeRex.Biz.Poco;

    public class CalculatedPriceBatchResult
    {
        public List<PriceBatchBlock> calcBatches { get; set; }
        public List<ImportCalculateEventArgs> Msgs { get; set; }
        public List<ImportProgressEventArgs> Progress { get; set; }

        /// <summary>
        /// All three lists start empty, so callers can add to or enumerate them without null
        /// checks.
        /// </summary>
        public CalculatedPriceBatchResult()
        {
            Msgs = new List<ImportCalculateEventArgs>();
            Progress = new List<ImportProgressEventArgs>();
            calcBatches = new List<PriceBatchBlock>();
        }
    }
}
