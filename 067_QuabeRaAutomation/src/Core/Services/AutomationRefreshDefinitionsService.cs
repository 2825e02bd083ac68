/*
 * Periodically rebuilds the automation hosts. On each timer tick it closes all hosts through
 * HostManager and reopens them unless cancellation has been requested, and it holds off closing
 * the thread while that work is in progress.
 */
using System;
using System.ServiceModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.MiddleTier;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.CommonServices;
using DevExpress.Workflow.Utils;
using QuabeRa.Automation.Core.Hosts;

namespace QuabeRa.Automation.Core.Services
{

    public class AutomationRefreshDefinitionsService : AutomationTimerService
    {
        private bool isRefreshingHosts;

        public AutomationRefreshDefinitionsService(TimeSpan requestsDetectionPeriod) : base(requestsDetectionPeriod)
        {
            DelayThenExecute = true;
        }

        /// <summary>
        /// Returns false while OnTimer is between closing and reopening hosts, so the thread is not
        /// reported as closable while hosts are half refreshed.
        /// </summary>
        protected override bool CanCloseThread()
        {
            return !isRefreshingHosts;
        }
        public override void OnTimer()
        {
            isRefreshingHosts = true;
            try
            {
                HostManager.CloseHosts();
                // If cancellation arrives after closing, the hosts stay closed.
                if (!CancellationPending)
                {
                    HostManager.OpenHosts();
                }
            }
            finally
            {
                isRefreshingHosts = false;
            }
        }
    }
}
