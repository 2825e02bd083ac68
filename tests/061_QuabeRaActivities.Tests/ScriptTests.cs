using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.IO;
using QuabeRa.Activities.Common.Variables;
using Xunit;

namespace QuabeRa.Activities.Tests
{
    /// <summary>
    /// Automation scripts saved as XAML, loaded and run on the workflow runtime stand-in with the general actions.
    /// </summary>
    public class ScriptTests
    {
        private static IDictionary<string, object> Run(string script, object input)
        {
            Activity activity = ActivityXamlServices.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", script));
            return WorkflowInvoker.Invoke(activity, new Dictionary<string, object> { { "ScriptInput", input } });
        }

        [Fact]
        public void AScriptWritesAFileChecksItAndConvertsItsText()
        {
            string path = Path.Combine(Path.GetTempPath(), "script-" + Guid.NewGuid().ToString("N") + ".txt");
            try
            {
                var outputs = Run("WriteCheckConvert.xaml", path);

                Assert.Equal("HELLO FROM THE SCRIPT", outputs["ScriptOutput"]);
                Assert.Equal("hello from the script", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ALoopRunsItsBodyOnceForEachTextInTheList()
        {
            var values = new StringCollection();
            values.Add("a");
            values.Add("b");
            values.Add("c");

            var outputs = Run("LoopTextCollection.xaml", values);

            Assert.Equal("abc", outputs["ScriptOutput"]);
        }
    }
}
