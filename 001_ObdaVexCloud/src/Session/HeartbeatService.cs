/*
 * Runs a periodic asynchronous callback on a Windows Forms timer while started. Ticks that arrive
 * while the previous call is still running are dropped, and failures are logged instead of thrown.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ObdaVex.Cloud.Session
{
    public sealed class HeartbeatService
    {
        private readonly System.Windows.Forms.Timer _timer;
        private readonly Func<Task> _onHeartbeatAsync;
        private readonly Action<string> _log;
        private bool _running;
        /// <summary>
        /// Set for the duration of one callback. Ticks seen while it is set are skipped, not
        /// queued.
        /// </summary>
        private bool _inFlight;

        public HeartbeatService(int intervalMs, Func<Task> onHeartbeatAsync, Action<string> log)
        {
            _onHeartbeatAsync = onHeartbeatAsync;
            _log = log;

            _timer = new System.Windows.Forms.Timer();
            _timer.Interval = intervalMs;
            _timer.Tick += Timer_Tick;
        }

        public void Start()
        {
            if (_running) return;
            _running = true;
            _inFlight = false;
            // Stopping before starting restarts the interval count from now.
            _timer.Stop();
            _timer.Start();
            // Uses integer division, so an interval of 1500 ms logs as 1s.
            _log.Invoke($"Heartbeat started (every {(_timer.Interval / 1000)}s).");
        }

        public void Stop(string reason)
        {
            // Repeated stops return without logging.
            if (!_running && !_timer.Enabled) return;
            _timer.Stop();
            _running = false;
            _log.Invoke("Heartbeat stopped. " + reason);
        }

        /// <summary>
        /// async void is required by the event signature. SafeHeartbeatAsync catches callback
        /// exceptions, so none escape this handler.
        /// </summary>
        private async void Timer_Tick(object sender, EventArgs e)
        {
            await SafeHeartbeatAsync();
        }

        private async Task SafeHeartbeatAsync()
        {
            if (!_running) return;
            if (_inFlight) return;

            try
            {
                _inFlight = true;
                await _onHeartbeatAsync();
            }
            catch (Exception ex)
            {
                _log.Invoke("Heartbeat failed: " + ex.Message);
            }
            finally
            {
                _inFlight = false;
            }
        }
    }
}
