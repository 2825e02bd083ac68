using System;
using System.Threading;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;
using Xunit;

// Its tests show windows, and Mono's WinForms takes one message loop at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeRa.Xtreme.Common.Tests
{
    /// <summary>The window the shell hands its main view model (109's MainForm in the program).</summary>
    internal class HostForm : Form, IMainForm, ISupportTransitions
    {
        public void StartTransition()
        {
        }

        public void EndTransition()
        {
        }

        public DevExpress.Utils.Animation.TransitionManager Transition => null;

        /// <summary>Runs the steps on a window thread with the shell's main view model on a host window.</summary>
        public static void Run(Action<MainViewModel> steps)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var host = new HostForm())
                        steps(new MainViewModel(host));
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the window thread did not end");
            Assert.Null(failure);
        }
    }
}
