using System;

namespace rqo40A
{
	/// <summary>An error of the provider's runtime; one made from another error keeps its message.</summary>
	public class JE : MelmeTro.RSBException
	{
		public JE(string message) : base(message) { }
		public JE(Exception inner) : base(inner) { }
	}
}
