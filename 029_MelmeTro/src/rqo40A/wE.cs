using System;
using System.Collections;

namespace rqo40A
{
	/// <summary>Walks a collection: gj tells whether another item follows, gY takes it.</summary>
	public class wE
	{
		private readonly IEnumerator items;
		private bool hasNext;

		public wE(IEnumerable items)
		{
			this.items = items.GetEnumerator();
			hasNext = this.items.MoveNext();
		}

		public bool gj() { return hasNext; }

		public object gY()
		{
			object item = items.Current;
			hasNext = items.MoveNext();
			return item;
		}
	}
}
