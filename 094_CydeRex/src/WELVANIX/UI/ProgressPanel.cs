/*
 * Scoped progress display for a plugin module. The constructor creates an Hourglass for the module
 * and shows the module's progress panel. The message setters forward to the module, and disposal
 * releases the Hourglass and hides the panel, so the object fits a using block around long work.
 */
using System;
using WELVANIX.Framework;
using CydeRex;

namespace WELVANIX.UI
{
    public class ProgressPanel : IDisposable, WELVANIX.Framework.IProgressReporter
    {
        private PluginModule Module { get; set; }
        public Hourglass Hourglass { get; set; }

        bool _isDisposed = false;
        
        public ProgressPanel(PluginModule module)
        {
            Module = module;
            Hourglass = new Hourglass(Module);
            module.ShowProgressPanel();
        }
        
        /// <summary>
        /// Hides the panel without disposing Hourglass; a later Dispose hides it again.
        /// </summary>
        public void HideProgress()
        {
            Module.HideProgressPanel();
        }

        public void SetMsg1(string msg1)
        {
            Module.SetMsg1(msg1);
        }

        public void SetMsg2(string msg2)
        {
            Module.SetMsg2(msg2);
        }

        /// <summary>
        /// _isDisposed makes repeat calls no-ops. On the finalizer path, where disposing is false,
        /// neither Hourglass nor Module is touched, since those managed objects may already be
        /// finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    Hourglass.Dispose();
                    Module.HideProgressPanel();
                }
                _isDisposed = true;
            }
        }

        ~ProgressPanel()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
