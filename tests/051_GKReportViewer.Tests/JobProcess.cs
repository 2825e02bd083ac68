using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace GKReportViewer.Tests
{
    /// <summary>
    /// Runs a job whose screens read the host's Access database in a second process: this test
    /// assembly started as a program, with its App.config. Main calls the named static method of
    /// ViewerTests with the app folder and the SMTP port; what it writes comes back to the test.
    /// </summary>
    public static class JobProcess
    {
        public static int Main(string[] args)
        {
            try
            {
                typeof(ViewerTests).GetMethod(args[0]).Invoke(null, new object[] { args[1], short.Parse(args[2]) });
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException ?? ex);
                return 1;
            }
        }

        public static string Run(string job, string appFolder, short smtpPort)
        {
            // The test runner may load a shadow copy: the program is started where it was built.
            string program = new Uri(typeof(JobProcess).Assembly.CodeBase).LocalPath;
            var start = new ProcessStartInfo("mono", "\"" + program + "\" " + job + " \"" + appFolder + "\" " + smtpPort)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetDirectoryName(program)
            };
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000), "the job's process did not end");
                output += errors.Result;
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }
    }
}
