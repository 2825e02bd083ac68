using CliSharp;
using System;

namespace SgCli.Commands.System
{
	[CliCommand("uptime", "How long since the last reboot")]
	class UptimeCommand : ICliCommand
	{
		public int Execute()
		{
			// Environment.TickCount is a signed 32-bit count of milliseconds, so it wraps to a
			// negative value after about 24.9 days of uptime.
			TimeSpan t = TimeSpan.FromMilliseconds(Environment.TickCount);
			Console.WriteLine("Uptime: {0}", t.ToString("g"));
			return 0;
		}
	}
}
