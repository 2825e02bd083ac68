using System;
using System.Activities;
using System.Collections.Generic;
using DevExpress.ExpressApp.MiddleTier;

namespace QuabeRa.Automation.Core.Hosts
{
    /// <summary>
    /// Keeps one AutomationHost per script, keyed by the script's unique id, under the server's
    /// base address. OpenHosts asks HostsOpening's subscribers for the scripts (they call
    /// RefreshHosts) and opens a host for each; a host that fails to open is reported through
    /// CustomHandleException and left out.
    /// </summary>
    public class AutomationHostManager
    {
        public AutomationHostManager(string baseUri)
        {
            BaseUri = baseUri.EndsWith("/") ? baseUri : baseUri + "/";
        }

        public string BaseUri { get; }

        public Dictionary<string, AutomationHost> Hosts { get; } = new Dictionary<string, AutomationHost>();

        public event EventHandler HostsOpening;

        public event EventHandler<AutomationHostEventArgs> HostCreated;

        public event EventHandler<CustomHandleExceptionEventArgs> CustomHandleException;

        public void OpenHosts()
        {
            HostsOpening?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the hosts with one for each activity, created and opened.
        /// </summary>
        public void RefreshHosts(Dictionary<string, Activity> activities)
        {
            CloseHosts();
            foreach (KeyValuePair<string, Activity> pair in activities)
            {
                var host = new AutomationHost(pair.Key, pair.Value, new Uri(BaseUri + pair.Key));
                HostCreated?.Invoke(this, new AutomationHostEventArgs(host));
                try
                {
                    host.Open();
                    Hosts[pair.Key] = host;
                }
                catch (Exception ex)
                {
                    var args = new CustomHandleExceptionEventArgs(new AutomationHostFaultedException(host) { Source = ex.Message });
                    CustomHandleException?.Invoke(this, args);
                    if (!args.Handled)
                    {
                        throw;
                    }
                }
            }
        }

        public void CloseHosts()
        {
            foreach (AutomationHost host in Hosts.Values)
            {
                host.Close();
            }
            Hosts.Clear();
        }
    }
}
