using System;
using System.Collections.Generic;

namespace rqo40A
{
	/// <summary>A typed table of values by key.</summary>
	public class TypedTable<K, V> : Dictionary<K, V>
	{
	}
}
