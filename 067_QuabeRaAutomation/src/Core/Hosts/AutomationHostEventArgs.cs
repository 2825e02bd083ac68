/*
 * Event data carrying the AutomationHost an event refers to, fixed at construction.
 */
namespace QuabeRa.Automation.Core.Hosts {
	using System;

	public class AutomationHostEventArgs : EventArgs {
		public AutomationHostEventArgs(AutomationHost host) {
			this.AutomationHost = host;
		}
		public AutomationHost AutomationHost { get; private set; }
	}

}
