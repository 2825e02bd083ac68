using System;
using System.Activities;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activities;

namespace QuabeRa.Automation.Core.Hosts
{
    /// <summary>
    /// One script's host: the WorkflowServiceHost that runs its instances and the WCF endpoint
    /// (IAutomationCreation over basic HTTP at the manager's base address plus the script's unique
    /// id) through which instances are created.
    /// </summary>
    public class AutomationHost : IDisposable
    {
        private ServiceHost endpointHost;

        public AutomationHost(string activityUniqueId, Activity activity, Uri address)
        {
            ActivityUniqueId = activityUniqueId;
            Address = address;
            Host = new WorkflowServiceHost(activity, address);
        }

        public string ActivityUniqueId { get; }

        public Uri Address { get; }

        public WorkflowServiceHost Host { get; }

        public void Open()
        {
            Host.Open();
            endpointHost = new ServiceHost(new AutomationCreationService(Host), Address);
            endpointHost.AddServiceEndpoint(typeof(IAutomationCreation), new BasicHttpBinding(), string.Empty);
            endpointHost.Open();
        }

        public void Close()
        {
            if (endpointHost != null && endpointHost.State == CommunicationState.Opened)
            {
                endpointHost.Close();
            }
            endpointHost = null;
            Host.Close();
        }

        /// <summary>
        /// Starts an instance with the given inputs through the host's endpoint and returns its id.
        /// </summary>
        public Guid StartWorkflow(Dictionary<string, object> inputs)
        {
            var factory = new ChannelFactory<IAutomationCreation>(new BasicHttpBinding(), new EndpointAddress(Address));
            try
            {
                IAutomationCreation channel = factory.CreateChannel();
                Guid instanceId = channel.Create(inputs);
                ((IClientChannel)channel).Close();
                return instanceId;
            }
            finally
            {
                factory.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
