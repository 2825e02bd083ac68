/*
 * Assembles a workflow server. The constructor builds a host manager and a default set of
 * services, InitializeDefaults registers the non-null ones with a ServiceProvider, and Start then
 * opens the hosts. Exceptions from both the provider and the host manager surface through one
 * CustomHandleException event. Each created host first passes through CustomizeHost subscribers,
 * which can adjust its idle behavior. Dispose closes the hosts and disposes registered services
 * that implement IDisposable.
 */
namespace QuabeRa.Automation.Core.Servers {
	using System;
	using System.ServiceModel;
	using System.ServiceModel.Activities;
	using QuabeRa.Utils.Repository;
	using QuabeRa.Data.Interfaces;
	using System.ServiceModel.Description;
	using DevExpress.ExpressApp.Workflow.Server;
	using System.ServiceModel.Activities.Description;
	using DevExpress.ExpressApp.MiddleTier;
	using DevExpress.ExpressApp;
	using System.Threading;
	using DevExpress.ExpressApp.Workflow;
	using System.Activities.XamlIntegration;
	using System.Activities;
	using System.Activities.Tracking;
	using QuabeRa.Automation.Core.Tracking;
	using QuabeRa.Automation.Core.Providers;
	using QuabeRa.Automation.Core.Services;
	using DevExpress.Persistent.Base;
	using QuabeRa.Automation.Core.Hosts;
	using QuabeRa.Automation.Core.Interfaces;
	using Helper;

	public abstract class AutomationServerBase
		: IDisposable {

		public static bool ExtendTraceLog;

		/// <summary>
		/// Runs once per AppDomain: while ExtendTraceLog is true, which is the default, trace
		/// entries get the current managed thread id as context.
		/// </summary>
		static AutomationServerBase() {
			ExtendTraceLog = true;
			Tracing.NeedContextInformation += new EventHandler<NeedContextInformationEventArgs>(Tracing_NeedContextInformation);
		}

		public AutomationServerBase(string baseUri) {
			// The validator is static and shared, so it is set here only when nothing has set one
			// before.
			if (PersistentWorkflowDefinitionCore.ActivityXamlValidator == null) {
				PersistentWorkflowDefinitionCore.ActivityXamlValidator = new ActivityXamlValidator();
			}
			ServiceProvider = new ServiceProvider();
			ServiceProvider.CustomHandleException += new EventHandler<CustomHandleServiceExceptionEventArgs>(ServiceProvider_CustomHandleException);

			// Built through a virtual method, so a subclass override runs before the subclass's
			// own constructor body.
			HostManager = CreateWorkflowHostManager(baseUri);
			HostManager.CustomHandleException += new EventHandler<DevExpress.ExpressApp.MiddleTier.CustomHandleExceptionEventArgs>(HostManager_CustomHandleException);
			ServiceProvider.AddService(HostManager);

			WorkflowInstanceType = AutoWorkflowDataTypesHelper.FindDefaultWorkflowDataType<IWorkflowInstance>();
			InstanceKeyType = AutoWorkflowDataTypesHelper.FindDefaultWorkflowDataType<IInstanceKey>();
			HostManagerActivityProvider = new AutoHostManagerActivityProvider();

			WorkflowRunningInstanceUpdater = new AutomationRunningInstanceUpdateService();

			WorkflowDefinitionProvider = new AutomationDefinitionProvider();
			TrackingParticipant = new AutomationTrackingParticipant(null);

			RefreshWorkflowDefinitionsService = new AutomationRefreshDefinitionsService(TimeSpan.FromMinutes(30));
			Type cmdType = AutoWorkflowDataTypesHelper.FindDefaultWorkflowDataType<IWorkflowInstanceControlCommandRequest>();
			// Command processing is set up only when a default command request type is found;
			// otherwise the property stays null and InitializeDefaults skips it.
			if (cmdType != null) {
				HostCommandRequestProcessor = new AutomationCommandRequestProcessor(cmdType, TimeSpan.FromSeconds(5));
			}
			RunningWorkflowInstanceInfoService = new AutomationRunningInstanceInfoService();
			// Attached here, ahead of the tracking handler added in InitializeDefaults, so
			// customization runs first for each host; Dispose detaches only this handler.
			HostManager.HostCreated += HostManager_HostCreated;
		}

		public AutomationHostManager HostManager { get; private set; }

		public ServiceProvider ServiceProvider { get; protected set; }

		public object HostManagerActivityProvider { get; set; }

		public AutomationRunningInstanceUpdateService WorkflowRunningInstanceUpdater { get; set; }

		public IAutomationDefinitionProvider WorkflowDefinitionProvider { get; set; }

		public IRunningScriptInfoService RunningWorkflowInstanceInfoService { get; set; }

		public TrackingParticipant TrackingParticipant { get; set; }

		public AutomationRefreshDefinitionsService RefreshWorkflowDefinitionsService { get; set; }

		public AutomationCommandRequestProcessor HostCommandRequestProcessor { get; set; }

		public Type WorkflowInstanceType { get; set; }

		public Type InstanceKeyType { get; set; }

		void ServiceProvider_CustomHandleException(object sender, CustomHandleServiceExceptionEventArgs e) {
			if (CustomHandleException != null) {
				CustomHandleException(this, e);
			}
		}

		/// <summary>
		/// Rewraps the exception with the host manager as its source so subscribers see one event
		/// type, then copies their Handled choice back; with no subscribers, Handled keeps the new
		/// args' initial value.
		/// </summary>
		void HostManager_CustomHandleException(object sender, DevExpress.ExpressApp.MiddleTier.CustomHandleExceptionEventArgs e) {
			CustomHandleServiceExceptionEventArgs args = new CustomHandleServiceExceptionEventArgs(HostManager, e.Exception);
			if (CustomHandleException != null) {
				CustomHandleException(this, args);
			}
			e.Handled = args.Handled;
		}

		static void Tracing_NeedContextInformation(object sender, NeedContextInformationEventArgs e) {
			if (AutomationServerBase.ExtendTraceLog) {
				e.ContextInformation = Thread.CurrentThread.ManagedThreadId.ToString();
			}
		}

		public event EventHandler<CustomHandleServiceExceptionEventArgs> CustomHandleException;
		public event EventHandler<CustomizeHostEventArgs> CustomizeHost;

		void OnCustomizeHost(CustomizeHostEventArgs args) {
			if (CustomizeHost != null) {
				CustomizeHost(this, args);
			}
		}

		protected virtual AutomationHostManager CreateWorkflowHostManager(string baseUri) {
			AutomationHostManager result = new AutomationHostManager(baseUri);
			return result;
		}

		/// <summary>
		/// Subscribers receive a fresh WorkflowIdleBehavior they may change, replace, or set to
		/// null so the host gets none.
		/// </summary>
		void HostManager_HostCreated(object sender, AutomationHostEventArgs e) {
			CustomizeHostEventArgs args = new CustomizeHostEventArgs(e.AutomationHost.Host);
			args.WorkflowIdleBehavior = new WorkflowIdleBehavior();
			OnCustomizeHost(args);
			if (args.WorkflowIdleBehavior != null) {
				e.AutomationHost.Host.Description.Behaviors.Add(args.WorkflowIdleBehavior);
			}
		}
		/// <summary>
		/// Each property is registered only when non-null, so setting one to null before Start
		/// leaves that service out.
		/// </summary>
		protected virtual void InitializeDefaults() {
			if (WorkflowDefinitionProvider != null) {
				ServiceProvider.AddService(WorkflowDefinitionProvider);
			}
			if (HostManagerActivityProvider != null) {
				ServiceProvider.AddService(HostManagerActivityProvider);
			}
			if (WorkflowRunningInstanceUpdater != null) {
				ServiceProvider.AddService(WorkflowRunningInstanceUpdater);
			}
			// Anonymous handler that reads TrackingParticipant as each host is created, not when
			// subscribed, and cannot be detached later.
			HostManager.HostCreated += delegate (object sender, AutomationHostEventArgs e) {
				if (TrackingParticipant != null) {
					e.AutomationHost.Host.WorkflowExtensions.Add(TrackingParticipant);
				}
			};
			if (RefreshWorkflowDefinitionsService != null) {
				ServiceProvider.AddService(RefreshWorkflowDefinitionsService);
			}
			if (HostCommandRequestProcessor != null) {
				ServiceProvider.AddService(HostCommandRequestProcessor);
			}
			if (RunningWorkflowInstanceInfoService != null) {
				ServiceProvider.AddService(RunningWorkflowInstanceInfoService);
			}
		}
		/// <summary>
		/// Defaults are registered only here, so services stay unregistered until the server is
		/// started.
		/// </summary>
		public void Start() {
			InitializeDefaults();
			HostManager.OpenHosts();
		}
		public void Stop() {
			if (HostManager != null) {
				HostManager.CloseHosts();
			}
		}
		/// <summary>
		/// Hosts are closed first; the host manager is still disposed by the service loop, if it
		/// implements IDisposable, because the constructor added it to ServiceProvider.
		/// </summary>
		public void Dispose() {
			Stop();
			if (HostManager != null) {
				HostManager.HostCreated -= HostManager_HostCreated;
			}
			HostManager = null;
			if (ServiceProvider != null) {
				foreach (object service in ServiceProvider.Services) {
					if (service is IDisposable) {
						((IDisposable)service).Dispose();
					}
				}
			}
		}
	}
}
