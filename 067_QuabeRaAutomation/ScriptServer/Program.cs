using System;
using System.IO;
using QuabeRa.Automation.Core.Helper;

namespace QuabeRa.Automation.ScriptServer
{
    /// <summary>
    /// Runs the script file named on the command line through the synchronous script runner, with
    /// the second argument (if any) as its ScriptInput, and prints its ScriptOutput.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ScriptServer SCRIPT.xaml [INPUT]");
                return 2;
            }
            try
            {
                object output = WorkflowRunService.Instance.RunWorkflow(File.ReadAllText(args[0]), args.Length > 1 ? args[1] : null);
                Console.WriteLine(output);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
