using System;
using System.Collections;

namespace RSSBus.Common
{
	/// <summary>A table of values by name.</summary>
	public class LookupTable : Hashtable
	{
		public void put(string key, object value) { this[key] = value; }
		public object get(string key) { return this[key]; }
	}

	/// <summary>A typed table of values by key.</summary>
	public class LookupMap<K, V> : System.Collections.Generic.Dictionary<K, V>
	{
		public void put(K key, V value) { this[key] = value; }

		public V get(K key)
		{
			V value;
			return TryGetValue(key, out value) ? value : default(V);
		}
	}
}
