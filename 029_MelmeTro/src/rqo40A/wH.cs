using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>
	/// A list of objects used as list and stack: x, E and T(index) read, N adds or pops, i removes.
	/// </summary>
	public class wH : ArrayList
	{
		public object x(int index) { return this[index]; }
		public object E(int index) { return this[index]; }
		public object T(int index) { return this[index]; }
		public int T() { return Count; }
		public void N(object item) { Add(item); }
		public void N(int index, object item) { Insert(index, item); }

		/// <summary>Removes and returns the last item.</summary>
		public object N()
		{
			object last = this[Count - 1];
			RemoveAt(Count - 1);
			return last;
		}

		public object i(int index)
		{
			object item = this[index];
			RemoveAt(index);
			return item;
		}

		public Array U(Type type) { return ToArray(type); }
	}
}
