using System;
using System.Reflection;

namespace WELVANIX.Common
{
	/// <summary>
	/// A background query that failed: the query's own error, with the command it ran and the
	/// method that handled the failure, for the exception handler to show and log.
	/// </summary>
	[Serializable]
	public class AsyncQueryException : Exception
	{
		public string CommandText { get; private set; }
		public string MethodName { get; private set; }

		public AsyncQueryException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public static AsyncQueryException Create(Exception exception, string commandText, MethodBase method)
		{
			string methodName = method == null ? string.Empty : string.Format("{0}.{1}", method.DeclaringType == null ? string.Empty : method.DeclaringType.FullName, method.Name);
			string message = string.Format("{0}\r\n\r\nQuery failed in {1}:\r\n{2}", exception == null ? "Query failed" : exception.Message, methodName, commandText);
			return new AsyncQueryException(message, exception) { CommandText = commandText, MethodName = methodName };
		}
	}
}
