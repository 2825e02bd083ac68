/*
 * Holds the outcome of an allowance batch run: counts of batches created and items added, deleted
 * or skipped, message lists, summary lines and elapsed time. The constructor starts every list
 * empty and the time at zero, so callers can append without null checks.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib {
	public class AllowanceBatchProcessorResult {
		public int BatchesCreated { get; set; }
		public int ItemsAdded { get; set; }
		public int ItemsDeleted { get; set; }
		public int ItemsSkipped { get; set; }
		public List<string> Warnings { get; set; }
		public List<string> Errors { get; set; }
		public TimeSpan ElapsedTime { get; set; }
		public List<ImportWarningEventArgs> OutMsgs { get; set; }
		public List<string> Summary { get; set; }
		public AllowanceBatchProcessorResult() {
			Warnings = new List<string>();
			Errors = new List<string>();
			ElapsedTime = TimeSpan.Zero;
			OutMsgs = new List<ImportWarningEventArgs>();
			Summary = new List<string>();
		}

	}
}
