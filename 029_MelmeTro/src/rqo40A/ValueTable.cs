using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>A table of values by key: Put puts, Get reads (null when absent).</summary>
	public class ValueTable : Hashtable
	{
		public void Put(object key, object value) { this[key] = value; }
		public object Get(object key) { return this[key]; }
	}
}
