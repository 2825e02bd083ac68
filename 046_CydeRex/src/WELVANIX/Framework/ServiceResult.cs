using System;
using System.Collections.Generic;
using System.Text;

namespace WELVANIX.Framework
{
	/// <summary>
	/// Defines and returns the result of a service. We want services to fail more gracefully (self-contained with error information) sometimes, rather than throw an exception for the core business operation.
	/// </summary>
	public class ServiceResult
	{
		private bool _successful;
		public bool Successful
		{
			get { return _successful; }
			set { _successful = value; }
		}

		private Exception _exception;
		public Exception Exception
		{
			get { return _exception; }
			set { _exception = value; }
		}

		/// <summary>
		/// Starts as an empty list, but the setter accepts null and MessagesToString would then
		/// throw.
		/// </summary>
		private List<string> _messages = new List<string>();
		public List<string> Messages { get { return _messages; } set { _messages = value; } }
		/// <summary>
		/// Joins messages with CRLF and no trailing break; ["a","b"] gives "a\r\nb", and an empty
		/// list gives "".
		/// </summary>
		public string MessagesToString()
		{
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < Messages.Count; i++)
			{
				sb.Append(Messages[i]);
				if (i < Messages.Count - 1)
					sb.Append("\r\n");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Allows the caller to set some process state information or additional information for the caller to keep.
		/// </summary>
		private object _stateInfo;
		public object StateInfo { get { return _stateInfo; } set { _stateInfo = value; } }

		/// <summary>
		/// Successful starts false, so a result created this way reports failure until it is set.
		/// </summary>
		public ServiceResult()
		{
		}

		/// <summary>
		/// Constructor to set result
		/// </summary>
		public ServiceResult(bool successful)
		{
			_successful = successful;
		}

		/// <summary>
		/// Successful is stored as given, so a result may hold an exception and still report
		/// success.
		/// </summary>
		public ServiceResult(bool successful, Exception exception)
		{
			_successful = successful;
			_exception = exception;
		}
	}
}
