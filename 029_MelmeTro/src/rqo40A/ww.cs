using System;
using System.Collections.Generic;

namespace rqo40A
{
	/// <summary>A typed table: gq puts, x reads (the default when absent), N lists the keys.</summary>
	public class ww<K, V> : Dictionary<K, V>
	{
		public void gq(K key, V value) { this[key] = value; }

		public V x(K key)
		{
			V value;
			return TryGetValue(key, out value) ? value : default(V);
		}

		public wE N() { return new wE(new List<K>(Keys)); }
	}
}
