using System;
using System.Collections.Generic;

namespace MelmeTro
{
	/// <summary>
	/// One item of a script: named attributes, whose names compare without case.
	/// </summary>
	public class RSBItem
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public string GetAttr(string name)
		{
			string value;
			return values.TryGetValue(name, out value) ? value : null;
		}

		/// <summary>The attribute's value at the index; an attribute holds one value.</summary>
		public string GetAttr(string name, int index)
		{
			return index == 0 ? GetAttr(name) : null;
		}

		public int GetAttrCount(string name)
		{
			return values.ContainsKey(name) ? 1 : 0;
		}

		public void SetAttr(string name, string value)
		{
			values[name] = value;
		}
	}
}
