/*
 * Turns stored DataObjectWorkflowRequest rows into running workflows on each timer tick. For every
 * request it looks up the automation definition by unique id and asks ObjectWorkflowStartService
 * to start the workflow, either once or MultipleRuns times. Requests that started are deleted, and
 * the session is saved, only after the whole scan completes. An unexpected exception therefore
 * leaves every request in storage.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.MiddleTier;
using QuabeRa.Automation.Core.Interfaces;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Persistent.Base;
using System.ServiceModel;
using QuabeRa.Data.Interfaces;
using DevExpress.ExpressApp.Workflow.CommonServices;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Utils.Repository;
using QuabeRa.Automation.Core.Hosts;

namespace QuabeRa.Automation.Core.Services
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class ObjectWorkflowListenerService : AutomationTimerService
    {

        public ObjectWorkflowListenerService(TimeSpan requestsDetectionPeriod) : base(requestsDetectionPeriod)
        { }

        public override void OnTimer()
        {
            ProcessRequestsToStartWorkflows();
        }

        protected virtual void OnRequestProcessed(IAutomationRequest request)
        {
        }
        /// <summary>
        /// Scans every stored request in one session, starts the requested workflow for each, and
        /// saves once at the end, deleting each request whose workflow was started.
        /// </summary>
        public virtual void ProcessRequestsToStartWorkflows()
        {
            // A set is used, so a request that starts several times in the MultipleRuns loop is
            // deleted once.
            HashSet<IAutomationRequest> requestsToRemove = new HashSet<IAutomationRequest>();
            using (IDbSession unitOfWork = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                foreach (DataObjectWorkflowRequest currentRequest in unitOfWork.GetObjects<DataObjectWorkflowRequest>("", true))
                {
                    try
                    {
                        IAutomationDefinition definition = GetService<IAutomationDefinitionProvider>().FindDefinition(currentRequest.TargetWorkflowUniqueId);
                        // A request with no definition, or whose definition cannot open a host, is
                        // kept and retried on the next tick.
                        if (definition is null || definition.CanOpenHost == false) continue;
                        // Example: MultipleRuns 3 calls StartWorkflow three times with the same
                        // key; a value of 0 or less falls through to the single start below.
                        var runsCount = ((IAutomationDefinition)definition).MultipleRuns;
                        if (runsCount > 0)
                            for (int i = 0; i < runsCount; i++)
                            {
                                // A false result, when no host is registered under the unique id,
                                // keeps the request for a later tick. TargetObjectKey is converted
                                // to a string here, so a null key throws into the general catch.
                                if (GetService<ObjectWorkflowStartService>().StartWorkflow(definition.Name
                                    , currentRequest.TargetWorkflowUniqueId
                                    , currentRequest.TargetObjectKey.ToString()))
                                {
                                    OnRequestProcessed(currentRequest);
                                    requestsToRemove.Add(currentRequest);
                                }
                            }
                        else if (GetService<ObjectWorkflowStartService>().StartWorkflow(definition.Name
                            , currentRequest.TargetWorkflowUniqueId
                            , currentRequest.TargetObjectKey.ToString()))
                        {
                            OnRequestProcessed(currentRequest);
                            requestsToRemove.Add(currentRequest);
                        }
                    }
                    catch (FaultException exception)
                    {
                        // Fault exceptions are only written to the console; the loop goes on and
                        // the failing request stays stored.
                        Console.WriteLine("An unknown exception was received. " + exception.Message + exception.StackTrace);
                    }
                    catch (Exception e)
                    {
                        // Other exceptions get the request's ids attached and are rethrown, ending
                        // the scan before the deletes and Save below.
                        e.Data.Add("ObjectWorkflowStartByRequestService.ProcessRequestsToStartWorkflows.currentRequest", string.Format("Key={0}, TargetObjectKey={1}, TargetWorkflowUniqueId={2}", currentRequest.ObjectId, currentRequest.TargetObjectKey, currentRequest.TargetWorkflowUniqueId));
                        throw;
                    }
                }
                foreach (DataObjectWorkflowRequest request in requestsToRemove)
                    request.Delete();
                unitOfWork.Save();
            }
        }
    }
}
