/*
 * Holds the outcome of a cost change run: batch and item counts, warning and error text, event
 * messages, summary lines, elapsed time and the price batch blocks produced. The constructor
 * creates every list empty, so callers can append to them directly.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib {
	public class CostChangeProcessorResult {
		public int BatchesCreated { get; set; }
		public int ItemsAdded { get; set; }
		public int ItemsSkipped { get; set; }
		public List<string> Warnings { get; set; }
		public List<string> Errors { get; set; }
		public TimeSpan ElapsedTime { get; set; }
		public List<ImportWarningEventArgs> OutMsgs { get; set; }
		public List<string> Summary { get; set; }
		public List<PriceBatchBlock> PriceChanges { get; set; }
		public CostChangeProcessorResult() {
			Warnings = new List<string>();
			Errors = new List<string>();
			ElapsedTime = TimeSpan.Zero;
			OutMsgs = new List<ImportWarningEventArgs>();
			Summary = new List<string>();
			PriceChanges = new List<PriceBatchBlock>();
		}
	}
}
