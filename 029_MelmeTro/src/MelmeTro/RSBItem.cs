using System;
using System.Collections.Generic;

namespace MelmeTro
{
	/// <summary>
	/// One item of a script: named attributes, in the order they were first set. Names compare
	/// without case; a name may hold several values (GetAttr with an index reads them).
	/// </summary>
	public class RSBItem
	{
		private readonly List<string> names = new List<string>();
		private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

		public string GetAttr(string name)
		{
			return GetAttr(name, 0);
		}

		public string GetAttr(string name, int index)
		{
			List<string> list;
			return values.TryGetValue(name, out list) && index < list.Count ? list[index] : null;
		}

		public int GetAttrCount(string name)
		{
			List<string> list;
			return values.TryGetValue(name, out list) ? list.Count : 0;
		}

		/// <summary>Sets the attribute to this one value.</summary>
		public void SetAttr(string name, string value)
		{
			List<string> list;
			if (!values.TryGetValue(name, out list))
			{
				list = new List<string>();
				values[name] = list;
				names.Add(name);
			}
			list.Clear();
			list.Add(value);
		}

		/// <summary>Adds a further value to the attribute.</summary>
		public void AddAttr(string name, string value)
		{
			List<string> list;
			if (!values.TryGetValue(name, out list))
			{
				SetAttr(name, value);
				return;
			}
			list.Add(value);
		}

		public void RemoveAttr(string name)
		{
			if (values.Remove(name))
				names.RemoveAll(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Removes the attributes whose names match the pattern; "*" removes all.</summary>
		public void ClearAttrs(string pattern)
		{
			foreach (string name in ListAttrs())
			{
				if (pattern == "*" || (pattern.EndsWith("*") && name.StartsWith(pattern.Substring(0, pattern.Length - 1), StringComparison.OrdinalIgnoreCase))
					|| string.Equals(pattern, name, StringComparison.OrdinalIgnoreCase))
					RemoveAttr(name);
			}
		}

		public List<string> ListAttrs()
		{
			return new List<string>(names);
		}

		/// <summary>Copies every attribute of the other item into this one.</summary>
		public void CopyFrom(RSBItem other)
		{
			if (other == null) return;
			foreach (string name in other.names)
			{
				List<string> list = other.values[name];
				SetAttr(name, list.Count > 0 ? list[0] : null);
				for (int n = 1; n < list.Count; n++) AddAttr(name, list[n]);
			}
		}

		public void Copy(RSBItem other)
		{
			CopyFrom(other);
		}
	}
}
