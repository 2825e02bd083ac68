/*
 * Holds the outcome of an item run: counts of items created, updated, deleted and skipped, warning
 * and error text, event messages and elapsed time. The constructor starts the lists empty and the
 * time at zero, so callers can append directly.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib {
	public class ItemProcessorResult {
		public int ItemsCreated { get; set; }
		public int ItemsUpdated { get; set; }
		public int ItemsDeleted { get; set; }
		public int ItemsSkipped { get; set; }
		public List<string> Warnings { get; set; }
		public List<string> Errors { get; set; }
		public TimeSpan ElapsedTime { get; set; }
		public List<ImportWarningEventArgs> OutMsgs { get; set; }
		public ItemProcessorResult() {
			Warnings = new List<string>();
			Errors = new List<string>();
			ElapsedTime = TimeSpan.Zero;
			OutMsgs = new List<ImportWarningEventArgs>();
		}
	}
}
