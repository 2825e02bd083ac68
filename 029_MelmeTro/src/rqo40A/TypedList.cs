using System;
using System.Collections.Generic;

namespace rqo40A
{
	/// <summary>A typed list: ItemAt reads, GetCount counts, ToArray copies into an array of the type given.</summary>
	public class TypedList<E> : List<E>
	{
		public E ItemAt(int index) { return this[index]; }
		public int GetCount() { return Count; }
		public Array ToArray(Type type)
		{
			Array array = Array.CreateInstance(type, Count);
			for (int n = 0; n < Count; n++) array.SetValue(this[n], n);
			return array;
		}
	}
}
