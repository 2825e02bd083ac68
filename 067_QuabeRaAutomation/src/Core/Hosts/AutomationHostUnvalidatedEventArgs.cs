/*
 * Event data holding the Activity an event reports, fixed at construction.
 */
namespace QuabeRa.Automation.Core.Hosts {
	using System;
	using System.Activities;

	public class AutomationHostUnvalidatedEventArgs : EventArgs {
		public AutomationHostUnvalidatedEventArgs(Activity activity) {
			Activity = activity;
		}
		public Activity Activity { get; private set; }
	}
}
