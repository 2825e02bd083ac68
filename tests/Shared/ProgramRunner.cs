using System;
using System.IO;

/// <summary>
/// Runs a program's Main in an AppDomain of its own, so that the program is the entry assembly,
/// reads its own .config and prints into a writer that the test reads back.
/// </summary>
public static class ProgramRunner
{
    public static string Run(string exePath, params string[] args)
    {
        return Run(exePath, out _, args);
    }

    public static string Run(string exePath, out int exitCode, params string[] args)
    {
        exePath = Path.GetFullPath(exePath);
        var setup = new AppDomainSetup
        {
            ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationFile = exePath + ".config",
        };
        var domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exePath), null, setup);
        var output = new StringWriter();
        try
        {
            domain.SetData("ProgramRunner.Out", output);
            domain.DoCallBack(RedirectConsole);
            exitCode = domain.ExecuteAssembly(exePath, args);
        }
        finally
        {
            AppDomain.Unload(domain);
        }
        return output.ToString();
    }

    /// <summary>
    /// Starts the program like Run, with the arguments; then, in the same domain, where the program
    /// is now the entry assembly, calls behind, which reads the arguments with Args() and may set the
    /// exit code with SetExitCode. For programs whose start stops at a check that stays in force:
    /// startError is what ended the start, and the test goes on behind it.
    /// </summary>
    public static string RunBehindStart(string exePath, CrossAppDomainDelegate behind, out Exception startError, out int exitCode, params string[] args)
    {
        exePath = Path.GetFullPath(exePath);
        var setup = new AppDomainSetup
        {
            ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationFile = exePath + ".config",
        };
        var domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(exePath), null, setup);
        var output = new StringWriter();
        try
        {
            domain.SetData("ProgramRunner.Out", output);
            domain.SetData("ProgramRunner.Args", args);
            domain.DoCallBack(RedirectConsole);
            startError = null;
            try
            {
                domain.ExecuteAssembly(exePath, args);
            }
            catch (Exception ex)
            {
                startError = ex;
            }
            output.WriteLine("-- behind the start --");
            domain.DoCallBack(behind);
            exitCode = (int)(domain.GetData("ProgramRunner.ExitCode") ?? 0);
        }
        finally
        {
            AppDomain.Unload(domain);
        }
        return output.ToString();
    }

    public static string[] Args() => (string[])AppDomain.CurrentDomain.GetData("ProgramRunner.Args");

    public static void SetExitCode(int code) => AppDomain.CurrentDomain.SetData("ProgramRunner.ExitCode", code);

    static void RedirectConsole()
    {
        var writer = (TextWriter)AppDomain.CurrentDomain.GetData("ProgramRunner.Out");
        Console.SetOut(writer);
        Console.SetError(writer);
        // A program that waits for a key or a line gets none and goes on.
        Console.SetIn(new StringReader(""));
    }
}
