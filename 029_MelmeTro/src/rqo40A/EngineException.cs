using System;

namespace rqo40A
{
	/// <summary>An error of the provider's runtime; one made from another error keeps its message.</summary>
	public class EngineException : MelmeTro.RSBException
	{
		public EngineException(string message) : base(message) { }
		public EngineException(Exception inner) : base(inner) { }
	}
}
