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

    static void RedirectConsole()
    {
        var writer = (TextWriter)AppDomain.CurrentDomain.GetData("ProgramRunner.Out");
        Console.SetOut(writer);
        Console.SetError(writer);
    }
}
