/*
 * Supplies automation definitions by reading BusinessObjectWorkflow objects and then
 * ScheduledWorkflow objects from a session obtained through the connection manager. Both sets are
 * merged into one list, and FindDefinition searches that list by unique id.
 */
namespace QuabeRa.Automation.Core.Providers {
	using System.Collections.Generic;
	using DevExpress.ExpressApp.MiddleTier;
	using QuabeRa.Automation.Core.Interfaces;
	using QuabeRa.Data.Interfaces;
	using QuabeRa.Utils.Repository;
	using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
	using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;

	public class AutomationDefinitionProvider
		: ServiceBase, IAutomationDefinitionProvider {

		public AutomationDefinitionProvider()
			: base() {
		}

		public IAutomationDefinition FindDefinition(string uniqueId) {
			IAutomationDefinition result = null;

			// Each call reloads every definition from the session through GetDefinitions.
			foreach (IAutomationDefinition wd in GetDefinitions()) {
				// The loop does not stop on a match, so when ids repeat the last match wins; with
				// no match, null is returned.
				if (wd.GetUniqueId() == uniqueId) {
					result = wd;
				}
			}

			return result;
		}

		public IList<IAutomationDefinition> GetDefinitions() {
			List<IAutomationDefinition> objects = new List<IAutomationDefinition>();

			IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession();
			foreach (IAutomationDefinition automationScript in session.GetObjects<BusinessObjectWorkflow>("", true)) {
				objects.Add(automationScript);
			}
			foreach (IAutomationDefinition scheduledAutomation in session.GetObjects<ScheduledWorkflow>("", true)) {
				objects.Add(scheduledAutomation);
			}
			return objects;
		}
	}

}
