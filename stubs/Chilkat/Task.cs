// Stand-in for Chilkat, which no registry serves: a call made ready to run in the background (Http's ...Async
// methods); Run starts it on the thread pool and Wait waits for it. Reached behind the licence check (see Global).
using System;
using System.Threading;

namespace Chilkat
{
    public class Task
    {
        private readonly Func<bool> work;

        private readonly Func<string> errorText;

        private System.Threading.Tasks.Task running;

        /// <param name="work">The call; true when it succeeded.</param>
        /// <param name="errorText">The error text of the call's object once it has run.</param>
        internal Task(Func<bool> work, Func<string> errorText)
        {
            this.work = work;
            this.errorText = errorText;
        }

        public string LastErrorText { get; private set; } = string.Empty;

        public string ResultErrorText { get; private set; } = string.Empty;

        /// <summary>Starts the call; false when it was started before.</summary>
        public bool Run()
        {
            if (running != null)
            {
                LastErrorText = "The task has already been started.";
                return false;
            }
            StatusInt = 4;
            running = System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    TaskSuccess = work();
                    ResultErrorText = errorText();
                }
                catch (Exception e)
                {
                    ResultErrorText = e.Message;
                }
                StatusInt = 7;
            });
            return true;
        }

        /// <summary>loaded, running or completed.</summary>
        public string Status
        {
            get { return StatusInt == 2 ? "loaded" : StatusInt == 4 ? "running" : "completed"; }
        }

        /// <summary>2 loaded, 4 running, 7 completed.</summary>
        public int StatusInt { get; private set; } = 2;

        public bool TaskSuccess { get; private set; }

        /// <summary>Waits for the started call, at most maxWaitMs (0: without limit); false when it has not ended.</summary>
        public bool Wait(int maxWaitMs)
        {
            if (running == null)
            {
                LastErrorText = "The task has not been started.";
                return false;
            }
            return running.Wait(maxWaitMs <= 0 ? Timeout.Infinite : maxWaitMs);
        }
    }
}
