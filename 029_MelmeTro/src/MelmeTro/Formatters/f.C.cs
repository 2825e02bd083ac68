/*
 * Base for formatter functions: subclasses implement Format over one argument array, and the
 * two-array overload merges leading values with the call's parameters before dispatching to it.
 */
using System;
using rqo40A;

namespace MelmeTro.Formatters {
	public abstract class function {
		public abstract string Format(String[] param);

		/// <summary>
		/// Copies aval, then param, into one array: aval {"a"} with param {"b","c"} gives
		/// {"a","b","c"}. aval may be null or empty, but param must not be null.
		/// </summary>
		public string Format(String[] aval, String[] param) {
			TypedList<string> values = new TypedList<string>();
			if (aval != null && aval.Length > 0) {
				foreach (string value in aval) { values.Add(value); }
			}
			if (param.Length > 0) {
				foreach (string value in param) { values.Add(value); }
			}
			string[] all = (string[])values.ToArray(typeof(string));
			return Format(all);
		}

		public static string FSQLSTRING = "<ns prefix=SqlString \t	name=http://www.rssbus.com/formatters/string />";
		public static string FSQLDATE  = "<ns prefix=SqlDate \t	name=http://www.rssbus.com/formatters/string />";
		public static string FSQLMATH  = "<ns prefix=SqlMath	\tname=http://www.rssbus.com/formatters/string />";
	}
}
