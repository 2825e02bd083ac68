using System;
using System.Globalization;
using System.IO;

namespace MelmeTro
{
	/// <summary>
	/// The helpers the operations share: blank tests, items copied, values read, and the log file
	/// that an operation's logfile input names.
	/// </summary>
	public class Util
	{
		/// <summary>The width of a log line's timestamp column.</summary>
		public static int BufferSpaces = 24;

		public static bool IsEmpty(string value)
		{
			return value == null || value.Trim().Length == 0;
		}







		public static string PadRight(string value, int width)
		{
			return (value ?? "").PadRight(width);
		}

		public static string GetTimestamp()
		{
			return DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
		}

		/// <summary>The name an operation is called by: its class name in lower case.</summary>
		public static string GetOperation(object operation)
		{
			return operation.GetType().Name.ToLowerInvariant();
		}

		/// <summary>Appends the text to the log file.</summary>
		public static void WriteToLog(MIRORELContext ctx, string text, string logFile)
		{
			File.AppendAllText(logFile, text);
		}
	}

	/// <summary>The operation framework's helpers under their older names.</summary>
	public class Utilities
	{
		/// <summary>
		/// The date written in the output format; an empty input format reads any date the
		/// invariant culture knows.
		/// </summary>
		public static string FormatDate(string value, string inputFormat, string outputFormat)
		{
			return rqo40A.EngineDateTime.FromString(value, string.IsNullOrEmpty(inputFormat) ? null : inputFormat).Format(outputFormat);
		}

		public class OpFrameworkUtilities
		{
			public static string sDateTimeCanonicalLong = "yyyy-MM-ddTHH:mm:ss.fffzzz";

			public static bool ValueIsWhiteSpace(string value)
			{
				return Util.IsEmpty(value);
			}

			public static string GetAsBoolString(bool value)
			{
				return value ? "True" : "False";
			}

			public static string GetAsXsString(DateTime value, string format)
			{
				return value.ToString(format, CultureInfo.InvariantCulture);
			}

			public static string GetOperationName(object operation)
			{
				return Util.GetOperation(operation);
			}

			public static void WriteToOurFile(MIRORELContext ctx, string text, string file)
			{
				Util.WriteToLog(ctx, text, file);
			}
		}
	}

	public class MIRORELUtils
	{
		public static bool GetAsBool(string value)
		{
			return rqo40A.EngineHelpers.ToBool(value, false);
		}
	}
}
