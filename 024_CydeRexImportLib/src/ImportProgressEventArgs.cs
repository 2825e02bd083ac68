/*
 * Carries a progress message and a task stage for ImportProgress events.
 */
using System;

namespace CydeRex.ImportLib {
	public class ImportProgressEventArgs : EventArgs {		
		public ImportEventTask Task { get; set; }		
		public string Message { get; set; }
	}
}
