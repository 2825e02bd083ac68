using System;
using System.Runtime.InteropServices;

namespace CydeRex.Lib
{
	/// <summary>
	/// Windows CE system calls (coredll.dll) the handheld screens use: ending the program,
	/// synthesizing a key press, reading a key's state.
	/// </summary>
	public static class NativeMethods
	{
		public const int KEYEVENTF_KEYUP = 2;

		public enum KeyEventFlags
		{
			KEYEVENTF_KEYUP = 2
		}

		[DllImport("coredll.dll")]
		public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

		[DllImport("coredll.dll")]
		public static extern short GetAsyncKeyState(int vKey);

		[DllImport("coredll.dll", EntryPoint = "TerminateProcess")]
		static extern bool TerminateProcessNative(IntPtr hProcess, uint uExitCode);

		/// <summary>
		/// Logs why, then ends the process: 0x42 is the handle Windows CE gives the current process.
		/// </summary>
		public static void TerminateProcess(uint hProcess, uint exitCode, string reason)
		{
			LogUtils.Warn(string.Format("terminating process: {0}", reason));
			NLog.LogManager.Flush();
			TerminateProcessNative(new IntPtr(hProcess), exitCode);
		}
	}
}
