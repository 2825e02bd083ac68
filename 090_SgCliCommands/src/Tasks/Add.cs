/*
 * Implements "add", which registers a scheduled task as a subkey of Software\CydeRex\sgcrond under
 * HKEY_LOCAL_MACHINE. The name and program are required, the program file must exist, and so must
 * any working folder given. Otherwise the working folder defaults to the program's folder. The
 * subkey then receives the command line, enabled flag, interval, full program path and working
 * folder as string values, which the list command reads back.
 */
using CliSharp;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;

namespace SgCli.Commands.Tasks
{
	public class Add
	{
		[CliCommand("add", "Add a scheduled task")]
		private class ListCommand : ICliCommand
		{
			//Command Line Parameters
			[CliCommandParameter("c", "Command Line Args", "")]
			public string CommandLine { get; set; }

			[CliCommandParameter("e", "Enabled", "0")]
			public string Enabled { get; set; }

			[CliCommandParameter("i", "Interval", "* *")]
			public string Interval { get; set; }

			[CliCommandParameter("n", "Name", "")]
			public string Name { get; set; }

			[CliCommandParameter("p", "Program", "")]
			public string Program { get; set; }

			[CliCommandParameter("w", "WorkingDir", "")]
			public string WorkingDir { get; set; }

			#region ICliCommand Members

			public int Execute()
			{
				int rc;

				if (string.IsNullOrEmpty(Name))
				{
					Console.WriteLine($"\r\nERROR: -n param is required\r\n");
					return -1;
				}
				if (string.IsNullOrEmpty(Program))
				{
					Console.WriteLine($"\r\nERROR: -p param is required\r\n");
					return -1;
				}
				// A relative program path is checked against the current folder, but its full path
				// is what gets stored.
				if (!File.Exists(Program))
				{
					Console.WriteLine($"\r\nERROR: {Program} not found\r\n");
					return -1;
				}
				var fi = new FileInfo(Program);
				if (!string.IsNullOrEmpty(WorkingDir))
				{
					if (!Directory.Exists(WorkingDir))
					{
						Console.WriteLine($"\r\nERROR: {WorkingDir} not found\r\n");
						return -1;
					}
				}
				else
				{
					WorkingDir = Path.GetDirectoryName(fi.FullName);
				}

				// The key is opened writable, and created if it is absent.
				using (var regKey = Registry.LocalMachine.CreateSubKey(@"Software\CydeRex\sgcrond"))
				{
					var existing = regKey.GetSubKeyNames().Where(s => s == Name).FirstOrDefault();
					// An existing task name leaves its values untouched and still returns 0.
					if (existing != null)
					{
						Console.WriteLine($"'{Name}' already defined");
						return 0;
					}
					var sg = regKey.CreateSubKey(Name);
					// Enabled is stored exactly as -e gave it, "0" by default. The list command
					// shows only tasks whose value is "1" or "0".
					sg.SetValue("command_line", CommandLine);
					sg.SetValue("enabled", Enabled);
					sg.SetValue("interval", Interval);
					sg.SetValue("program", fi.FullName);
					sg.SetValue("working_dir", WorkingDir);
					Console.WriteLine($"Created schedule task {Name} for {fi.Name} {CommandLine}, Interval={Interval}, Enabled={Enabled}");
					rc = 0;

				}
				return rc;
			}

			#endregion
		}
	}
}
