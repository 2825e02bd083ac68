using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using Newtonsoft.Json;
using Serilog;

namespace WELVANIX.Common
{
	/// <summary>
	/// A report of one exception: where and when it happened, the exception chain and any context
	/// the caller adds. It is kept as JSON on disk and in the ErrorLog table, from which SendLogs
	/// forwards unsent rows. Saving never throws: a failure to save is only logged, so reporting
	/// an error cannot raise another one.
	/// </summary>
	public class ExceptionReport
	{
		public DateTime LogTime { get; set; }
		public string Program { get; set; }
		public string MachineName { get; set; }
		public string AppUserName { get; set; }
		public string ExceptionType { get; set; }
		public string ExceptionMessage { get; set; }
		/// <summary>
		/// The full text of the exception with its inner exceptions and stack traces.
		/// </summary>
		public string ExceptionDetail { get; set; }
		public Dictionary<string, string> ContextInfo { get; set; } = new Dictionary<string, string>();

		public ExceptionReport(Exception ex)
		{
			LogTime = DateTime.Now;
			var entry = System.Reflection.Assembly.GetEntryAssembly();
			Program = entry != null ? entry.GetName().Name : AppDomain.CurrentDomain.FriendlyName;
			MachineName = Environment.MachineName;
			AppUserName = System.Threading.Thread.CurrentPrincipal?.Identity?.Name;
			if (string.IsNullOrEmpty(AppUserName))
				AppUserName = Environment.UserName;
			ExceptionType = ex.GetType().FullName;
			ExceptionMessage = ex.Message;
			ExceptionDetail = ex.ToString();
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this, Formatting.Indented);
		}

		/// <summary>
		/// Writes the report as a JSON file into the folder, which is created when missing, and
		/// returns the file's path, or null when it could not be written.
		/// </summary>
		public string SaveToDisk(string folder)
		{
			try
			{
				Directory.CreateDirectory(folder);
				string path = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss-fff}-{1}.json", LogTime, Program));
				File.WriteAllText(path, ToJson());
				return path;
			}
			catch (Exception ex)
			{
				Log.Warning("exception report not saved to {0}: {1}", folder, ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Inserts the report into ErrorLog. With doNotSubmit the row stays out of what SendLogs
		/// forwards.
		/// </summary>
		public bool SaveToDb(string connectString, bool doNotSubmit = false)
		{
			try
			{
				using (var cn = new SqlConnection(connectString))
				using (var cmd = new SqlCommand("INSERT INTO ErrorLog (LogTime, Json, Program, MachineName, ExceptionType, ExceptionMessage, AppUserName, DoNotSubmit) VALUES (@LogTime, @Json, @Program, @MachineName, @ExceptionType, @ExceptionMessage, @AppUserName, @DoNotSubmit)", cn))
				{
					cmd.Parameters.AddWithValue("@LogTime", LogTime);
					cmd.Parameters.AddWithValue("@Json", ToJson());
					cmd.Parameters.AddWithValue("@Program", Truncate(Program));
					cmd.Parameters.AddWithValue("@MachineName", Truncate(MachineName));
					cmd.Parameters.AddWithValue("@ExceptionType", Truncate(ExceptionType));
					cmd.Parameters.AddWithValue("@ExceptionMessage", Truncate(ExceptionMessage));
					cmd.Parameters.AddWithValue("@AppUserName", Truncate(AppUserName));
					cmd.Parameters.AddWithValue("@DoNotSubmit", doNotSubmit);
					cn.Open();
					cmd.ExecuteNonQuery();
				}
				return true;
			}
			catch (Exception ex)
			{
				Log.Warning("exception report not saved to the database: {0}", ex.Message);
				return false;
			}
		}

		// The ErrorLog text columns are varchar(255).
		private static object Truncate(string s)
		{
			if (s == null) return DBNull.Value;
			return s.Length > 255 ? s.Substring(0, 255) : s;
		}
	}
}
