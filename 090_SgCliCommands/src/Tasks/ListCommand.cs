/*
 * Implements "list". It reads every subkey of Software\CydeRex\sgcrond under HKEY_LOCAL_MACHINE
 * into a CronEntry. It then prints the entries whose enabled value is "1" under one heading and
 * those with "0" under another.
 */
using CliSharp;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SgCli.Commands.Tasks
{
	[CliCommand("list", "List all scheduled tasks")]
	class ListCommand : ICliCommand
	{
		#region ICliCommand Members

		public int Execute()
		{
			using (var regKey = Registry.LocalMachine.OpenSubKey(@"Software\CydeRex\sgcrond"))
			{
				var allEntries = new List<CronEntry>();
				// A missing key gives a null regKey, so only the headings are printed and 0 is
				// still returned.
				var subKeys = regKey?.GetSubKeyNames() ?? new string[0];
				foreach (var subKey in subKeys)
				{
					var sg = regKey.OpenSubKey(subKey);
					var ce = new CronEntry();
					ce.Name = subKey;
					// Interpolating each value turns a missing one into an empty string instead of
					// null.
					ce.CommandLine = $"{sg.GetValue("command_line")}";
					ce.Enabled = $"{sg.GetValue("enabled")}";
					ce.Interval = $"{sg.GetValue("interval")}";
					ce.Program = $"{sg.GetValue("program")}";
					ce.WorkingDir = $"{sg.GetValue("working_dir")}";
					allEntries.Add(ce);
				}
				Console.WriteLine("\r\n===== ENABLED TASKS ===== ");
				foreach (var ce in allEntries.Where(x=>x.Enabled=="1"))
					Console.WriteLine($"{ce.Name} ({ce.Interval}) {ce.Program} {ce.CommandLine}");

				Console.WriteLine("\r\n===== Disabled Tasks ===== ");
				// Entries whose enabled value is neither "1" nor "0", such as "yes", appear in
				// neither section.
				foreach (var ce in allEntries.Where(x => x.Enabled == "0"))
					Console.WriteLine($"{ce.Name} ({ce.Interval}) {ce.Program} {ce.CommandLine}");

				Console.WriteLine("");
			}

			return 0;
		}

		#endregion

		private class CronEntry
		{
			public string CommandLine { get; set; }
			public string Enabled { get; set; }
			public string Interval { get; set; }
			public string Name { get; set; }
			public string Program { get; set; }
			public string WorkingDir { get; set; }
		}
	}
}
