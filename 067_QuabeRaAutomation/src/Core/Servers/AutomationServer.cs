/*
 * Extends the base server with three more services: an object workflow listener, an object
 * workflow starter and a scheduled workflow starter. They are created in the constructor and
 * registered with the service provider when InitializeDefaults runs, after the base services. A
 * static Instance method hands out one shared server.
 */
namespace QuabeRa.Automation.Core.Servers {
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Activities;
	using System.Activities;
	using System.Activities.Statements;
	using QuabeRa.Utils.Repository;
	using QuabeRa.Data.Interfaces;
	using System.ServiceModel.Description;
	using DevExpress.ExpressApp.Workflow.Server;
	using System.ServiceModel.Activities.Description;
	using QuabeRa.Automation.Core.Services;
	using QuabeRa.Automation.Core.Hosts;

	public class AutomationServer : AutomationServerBase {
		private static AutomationServer instance;
		private ScheduledWorkflowStartService _ScheduledWorkflowStartService;
		private ObjectWorkflowListenerService _ObjectWorkflowListenerService;
		private ObjectWorkflowStartService _ObjectWorkflowStartService;

		/// <summary>
		/// Only the first call builds the server and cuts its definition refresh delay from the
		/// base's thirty minutes to seven. Later calls return that same server and ignore their
		/// baseUri.
		/// </summary>
		public static AutomationServer Instance(string baseUri) {
			if (instance == null) {
				instance = new AutomationServer(baseUri);
				instance.RefreshWorkflowDefinitionsService.DelayPeriod = TimeSpan.FromMinutes(7);
			}
			return instance;
		}

		public AutomationServer(string baseUri)
			: base(baseUri) {
			CreateServices();
		}

		public ScheduledWorkflowStartService ScheduledWorkflowStartService {
			get {
				return _ScheduledWorkflowStartService;
			}
		}

		public ObjectWorkflowListenerService ObjectWorkflowListenerService {
			get {
				return _ObjectWorkflowListenerService;
			}
		}

		public ObjectWorkflowStartService ObjectWorkflowStartService {
			get {
				return _ObjectWorkflowStartService;
			}
		}

		private void CreateServices() {
			// The listener and the scheduled starter each receive a five-second TimeSpan; the
			// object starter takes no argument.
			_ObjectWorkflowListenerService = new ObjectWorkflowListenerService(TimeSpan.FromSeconds(5));
			_ObjectWorkflowStartService = new ObjectWorkflowStartService();
			_ScheduledWorkflowStartService = new ScheduledWorkflowStartService(TimeSpan.FromSeconds(5));
		}

		/// <summary>
		/// The base registrations and its tracking handler come first, then these three services,
		/// each skipped if null.
		/// </summary>
		protected override void InitializeDefaults() {
			base.InitializeDefaults();
			if (ObjectWorkflowListenerService != null) {
				ServiceProvider.AddService(ObjectWorkflowListenerService);
			}
			if (ObjectWorkflowStartService != null) {
				ServiceProvider.AddService(ObjectWorkflowStartService);
			}
			if (ScheduledWorkflowStartService != null) {
				ServiceProvider.AddService(ScheduledWorkflowStartService);
			}
		}
	}

}
