/*
 * Attaches a tracking participant to each automation host as it is created. It copies workflow
 * instance states from that participant's records into the stored run info through
 * IRunningScriptInfoService. Records that are not WorkflowInstanceRecord are ignored.
 */
using DevExpress.ExpressApp.MiddleTier;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Workflow.Utils;
using DevExpress.Xpo;
using System.Activities.Tracking;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Automation.Core.Interfaces;

namespace QuabeRa.Automation.Core.Services
{
    public class AutomationRunningInstanceUpdateService : ServiceBase
    {
        public Hosts.AutomationHostManager HostManager { get => GetService<Hosts.AutomationHostManager>(); }

        void trackingParticipant_TrackReceived(object sender, TrackingEventArgs e)
        {
            if (e.Record is WorkflowInstanceRecord record)
            {
                string currentRecordState = record.State;
                // A "Deleted" record leaves the stored state at its previous value.
                if (currentRecordState != "Deleted")
                {
                    var runningScriptInfoService = GetService<IRunningScriptInfoService>();
                    GetService<IRunningScriptInfoService>().SetInstanceInfoState(e.Record.InstanceId, currentRecordState);
                }
            }
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Only hosts created after initialization get a participant from this handler; each
            // host gets its own participant in its workflow extensions.
            HostManager.HostCreated += (sender, e) =>
            {
                var participant = new TrackingParticipantBase();
                participant.TrackReceived += trackingParticipant_TrackReceived;
                e.AutomationHost.Host.WorkflowExtensions.Add(participant);
            };
        }
    }
}
