using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace QuabeRa.Activities.Dialogs.Tests
{
    public class DialogScriptTests
    {
        private static void Xdotool(string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }

        [Fact]
        public void TheTextTypedIntoTheDialogIsTheScriptsAnswer()
        {
            Activity script = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", "AskName.xaml"));
            var run = Task.Run(() => WorkflowInvoker.Invoke(script));

            // The user: waits for the input box, replaces its default text and presses Enter.
            Xdotool("search --sync --name \"^Customer$\" windowactivate --sync");
            Xdotool("key --clearmodifiers ctrl+a BackSpace");
            Xdotool("type --delay 20 \"Ada Lovelace\"");
            Xdotool("key Return");

            Assert.True(run.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal("Ada Lovelace", run.Result["ScriptOutput"]);
        }
    }
}
