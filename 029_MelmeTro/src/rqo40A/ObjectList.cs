using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>A list of objects: Append adds one.</summary>
	public class ObjectList : ArrayList
	{
		public void Append(object item) { Add(item); }
	}
}
