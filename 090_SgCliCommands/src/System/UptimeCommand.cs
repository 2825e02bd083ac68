using CliSharp;
using System;
using System.Diagnostics;

namespace SgCli.Commands.System
{
	[CliCommand("uptime", "How long since the last reboot")]
	class UptimeCommand : ICliCommand
	{
		public int Execute()
		{
			// The stopwatch's timestamp is a 64-bit count since boot; the 32-bit
			// Environment.TickCount wraps after about 24.9 days.
			TimeSpan t = TimeSpan.FromSeconds(Stopwatch.GetTimestamp() / (double)Stopwatch.Frequency);
			Console.WriteLine("Uptime: {0}", t.ToString("g"));
			return 0;
		}
	}
}
