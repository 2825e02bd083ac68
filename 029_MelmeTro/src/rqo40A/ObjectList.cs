using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>A list of objects: N adds one.</summary>
	public class ObjectList : ArrayList
	{
		public void N(object item) { Add(item); }
	}
}
