using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace ValmeDor.Tests
{
    /// <summary>
    /// One STA thread for every window the tests make, as the program makes them all on its one
    /// UI thread; Run waits for the action and rethrows what it threw.
    /// </summary>
    internal static class UiThread
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static UiThread()
        {
            var thread = new Thread(() =>
            {
                foreach (var action in Queue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true, Name = "ValmeDor UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        internal static void Run(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        internal static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }
    }
}
