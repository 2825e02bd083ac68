/*
 * Exception carrying an AutomationHost, with its ActivityUniqueId copied into Data; passing a null
 * host throws.
 */
namespace QuabeRa.Automation.Core.Hosts {
	using System;

	public class AutomationHostFaultedException : Exception {

		public AutomationHostFaultedException(AutomationHost host) {
			Host = host;
			this.Data.Add("AutomationHost.ActivityUniqueId", host.ActivityUniqueId);
		}

		public AutomationHost Host {
			get;
			set;
		}

	}

}
