/*
 * Holds the outcome of a labor schedule run: counts of items added, updated and skipped, warning
 * and error text, event messages, summary lines and elapsed time. The constructor starts every
 * list empty and the time at zero, so callers can append directly.
 */
using System;
using System.Collections.Generic;

namespace CydeRex.ImportLib {
	public class LaborScheduleProcessorResult {
		public int ItemsAdded { get; set; }
		public int ItemsUpdated { get; set; }
		public int ItemsSkipped { get; set; }
		public List<string> Warnings { get; set; }
		public List<string> Errors { get; set; }
		public TimeSpan ElapsedTime { get; set; }
		public List<ImportWarningEventArgs> OutMsgs { get; set; }
		public List<string> Summary { get; set; }
		public LaborScheduleProcessorResult() {
			Warnings = new List<string>();
			Errors = new List<string>();
			ElapsedTime = TimeSpan.Zero;
			OutMsgs = new List<ImportWarningEventArgs>();
			Summary = new List<string>();
		}

	}
}
