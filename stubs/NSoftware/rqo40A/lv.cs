// Stand-in for nsoftware InQB, which no registry serves: the library's internal error, which InQBException wraps.
using System;

namespace rqo40A
{
	/// <summary>An error of the library with its code (x) and message (N).</summary>
	public class lv : Exception
	{
		private readonly int code;

		public lv(int code, string message) : base(message)
		{
			this.code = code;
		}

		public int x() { return code; }
		public string N() { return Message; }
	}
}
