using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace QuabeRa.Utils.Threading
{
    /// <summary>
    /// Runs the tasks queued to it on the thread pool, no more than the given number at once; the
    /// others wait in the order they were queued.
    /// </summary>
    public class LimitedTaskScheduler : TaskScheduler
    {
        private readonly LinkedList<Task> tasks = new LinkedList<Task>();
        private readonly int maximumConcurrencyLevel;
        private int running;

        public LimitedTaskScheduler(int maximumConcurrencyLevel)
        {
            this.maximumConcurrencyLevel = maximumConcurrencyLevel;
        }

        public override int MaximumConcurrencyLevel => maximumConcurrencyLevel;

        protected override void QueueTask(Task task)
        {
            lock (tasks)
            {
                tasks.AddLast(task);
                if (running < maximumConcurrencyLevel)
                {
                    running++;
                    ThreadPool.UnsafeQueueUserWorkItem(_ => RunQueued(), null);
                }
            }
        }

        /// <summary>A worker takes the queued tasks one after another until none is left.</summary>
        private void RunQueued()
        {
            while (true)
            {
                Task task;
                lock (tasks)
                {
                    if (tasks.Count == 0)
                    {
                        running--;
                        return;
                    }
                    task = tasks.First.Value;
                    tasks.RemoveFirst();
                }
                TryExecuteTask(task);
            }
        }

        /// <summary>A task is run inline only when it was not queued, or is taken back from the queue.</summary>
        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            if (taskWasPreviouslyQueued && !TryDequeue(task))
                return false;
            return TryExecuteTask(task);
        }

        protected override bool TryDequeue(Task task)
        {
            lock (tasks)
                return tasks.Remove(task);
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            lock (tasks)
                return tasks.ToArray();
        }
    }
}
