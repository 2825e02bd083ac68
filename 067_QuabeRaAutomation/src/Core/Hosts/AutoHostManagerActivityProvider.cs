/*
 * Subscribes to the host manager's HostsOpening event once the service is initialized. On that
 * event it loads the XAML of each definition that can open a host into an Activity, sets the
 * Activity's display name to the definition's activity type name, and keys it by the definition's
 * unique id. It then hands the whole dictionary to RefreshHosts.
 */
namespace QuabeRa.Automation.Core.Hosts {
	using DevExpress.ExpressApp.MiddleTier;
	using QuabeRa.Automation.Core.Interfaces;
	using System.Activities;
	using System.IO;
	using System.Activities.XamlIntegration;
	using System.Collections.Generic;
	using System;

	public class AutoHostManagerActivityProvider : ServiceBase {

		public AutomationHostManager HostManager {
			get {
				return GetService<AutomationHostManager>();
			}
		}

		private void Manager_HostOpening(object sender, EventArgs e) {
			IList<IAutomationDefinition> automationDefinitions = GetService<IAutomationDefinitionProvider>().GetDefinitions();
			Dictionary<string, Activity> activities = new Dictionary<string, Activity>();
			foreach (IAutomationDefinition definition in automationDefinitions) {
				if (definition.CanOpenHost) {
					Activity activity = ActivityXamlServices.Load(new StringReader(definition.Xaml));
					activity.DisplayName = definition.GetActivityTypeName();
					// Dictionary.Add throws ArgumentException when two definitions share a unique
					// id, which aborts the refresh before RefreshHosts is reached.
					activities.Add(definition.GetUniqueId(), activity);
				}
			}
			HostManager.RefreshHosts(activities);
		}

		protected override void OnInitialized() {
			base.OnInitialized();
			HostManager.HostsOpening += new EventHandler(Manager_HostOpening);
		}

	}

}
