/*
 * Switches the console's colors on construction and puts the saved ones back on Dispose, so
 * colored output can sit inside a using block.
 */
using System;

namespace CliSharp
{
	internal class ConsoleColorChanger : IDisposable
	{
		public ConsoleColorChanger(ConsoleColor fgColor, ConsoleColor bgColor)
		{
			_restoreFgColor = Console.ForegroundColor;
			_restoreBgColor = Console.BackgroundColor;
			Console.ForegroundColor = fgColor;
			Console.BackgroundColor = bgColor;
		}

		/// <summary>
		/// Saves only the foreground, leaving the background field null so Dispose leaves the
		/// background alone.
		/// </summary>
		public ConsoleColorChanger(ConsoleColor fgColor)
		{
			_restoreFgColor = Console.ForegroundColor;
			Console.ForegroundColor = fgColor;
		}

		~ConsoleColorChanger()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The finalizer passes false, so colors are restored only by an explicit Dispose.
			if (disposing)
			{
				if (_restoreFgColor.HasValue)
					Console.ForegroundColor = _restoreFgColor.Value;
				if (_restoreBgColor.HasValue)
					Console.BackgroundColor = _restoreBgColor.Value;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private ConsoleColor? _restoreFgColor;
		private ConsoleColor? _restoreBgColor;
	}
}
