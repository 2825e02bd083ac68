using System;
using System.Collections.Generic;

namespace rqo40A
{
	/// <summary>A typed list: x reads, T counts, U copies into an array of the type given.</summary>
	public class TypedList<E> : List<E>
	{
		public E x(int index) { return this[index]; }
		public int T() { return Count; }
		public Array U(Type type)
		{
			Array array = Array.CreateInstance(type, Count);
			for (int n = 0; n < Count; n++) array.SetValue(this[n], n);
			return array;
		}
	}
}
