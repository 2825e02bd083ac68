using System;
using System.Threading;
using DevExpress.ExpressApp.MiddleTier;
using QuabeRa.Automation.Core.Hosts;

namespace QuabeRa.Automation.Core.Services
{
    /// <summary>
    /// A workflow server service that calls OnTimer on a background thread once per period, from
    /// when the server adds it until it is disposed. With DelayThenExecute the first call waits
    /// DelayPeriod (the period itself when none is set). An exception from OnTimer goes to the
    /// server's CustomHandleException subscribers and the thread goes on.
    /// </summary>
    public abstract class AutomationTimerService : ServiceBase, IDisposable
    {
        private readonly ManualResetEvent stopRequested = new ManualResetEvent(false);
        private Thread thread;

        protected AutomationTimerService(TimeSpan requestsDetectionPeriod)
        {
            RequestsDetectionPeriod = requestsDetectionPeriod;
        }

        public TimeSpan RequestsDetectionPeriod { get; set; }

        public TimeSpan DelayPeriod { get; set; }

        public bool DelayThenExecute { get; set; }

        public bool CancellationPending { get; private set; }

        public AutomationHostManager HostManager => GetService<AutomationHostManager>();

        public abstract void OnTimer();

        /// <summary>
        /// Whether the thread may stop now; a service in the middle of work says no.
        /// </summary>
        protected virtual bool CanCloseThread()
        {
            return true;
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            thread = new Thread(Run) { IsBackground = true, Name = GetType().Name };
            thread.Start();
        }

        private void Run()
        {
            TimeSpan wait = DelayThenExecute ? (DelayPeriod > TimeSpan.Zero ? DelayPeriod : RequestsDetectionPeriod) : TimeSpan.Zero;
            while (!stopRequested.WaitOne(wait))
            {
                try
                {
                    OnTimer();
                }
                catch (Exception ex)
                {
                    if (ServiceProvider == null || !ServiceProvider.HandleException(this, ex))
                    {
                        DevExpress.Persistent.Base.Tracer.LogError(ex);
                    }
                }
                wait = RequestsDetectionPeriod;
            }
        }

        public virtual void Dispose()
        {
            CancellationPending = true;
            stopRequested.Set();
            if (thread != null && thread != Thread.CurrentThread)
            {
                while (!CanCloseThread())
                {
                    Thread.Sleep(50);
                }
                thread.Join(TimeSpan.FromSeconds(10));
            }
        }
    }
}
