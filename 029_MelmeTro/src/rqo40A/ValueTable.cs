using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>A table of values by key: gq puts, x reads (null when absent).</summary>
	public class ValueTable : Hashtable
	{
		public void gq(object key, object value) { this[key] = value; }
		public object x(object key) { return this[key]; }
	}
}
