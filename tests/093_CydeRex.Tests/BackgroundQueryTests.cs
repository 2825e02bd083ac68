using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using WELVANIX.UI;
using Xunit;

namespace CydeRex.UI.Tests
{
    public class BackgroundQueryTests
    {
        /// <summary>
        /// A screen runs its query on the background query's worker; with the server absent the
        /// connection fails there, and the failure comes back on the screen's own thread as
        /// QueryFailed, with the error and the query's text, and no QueryCompleted.
        /// </summary>
        [Fact]
        public void AQueryWhoseServerIsAbsentReportsItsErrorOnTheScreensThread()
        {
            using (var screen = new Form())
            using (var query = new BackgroundQuery { ThreadName = "Test" })
            {
                screen.Show();
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                QueryFailedEventArgs failed = null;
                int failedOnThread = 0;
                bool completed = false;
                query.QueryFailed += (s, e) => { failed = e; failedOnThread = Thread.CurrentThread.ManagedThreadId; };
                query.QueryCompleted += (s, e) => completed = true;

                var server = new SqlConnectionStringBuilder("Data Source=localhost;Initial Catalog=CydeRex;User ID=sa;Password=none;Connect Timeout=2");
                query.Execute("SELECT upc, description FROM Product", screen, server);

                var watch = Stopwatch.StartNew();
                while (failed == null && watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }

                Assert.NotNull(failed);
                Assert.Equal(uiThread, failedOnThread);
                Assert.IsType<SqlException>(failed.Exception);
                Assert.Equal(failed.Exception.Message, failed.Message);
                Assert.True(query.ErrorsOccurred);
                Assert.False(completed);
            }
        }

        /// <summary>
        /// A query made in code, not on a designer's form, answers its state and takes a cancel
        /// before its first run.
        /// </summary>
        [Fact]
        public void AQueryMadeInCodeAnswersItsStateAndCancelBeforeItsFirstRun()
        {
            using (var query = new BackgroundQuery())
            {
                Assert.False(query.IsRunning);
                Assert.Equal(RunState.Idle, query.RunState);
                query.CancelAsync();
            }
        }
    }
}
