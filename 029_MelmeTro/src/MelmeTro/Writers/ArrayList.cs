using System;

namespace MelmeTro.Writers
{
	/// <summary>The list the XML flattening collects its values in.</summary>
	public class ArrayList : System.Collections.ArrayList
	{
	}

	/// <summary>An error while writing or flattening output.</summary>
	public class RSException : RSBException
	{
		public RSException(string message) : base(message) { }
	}
}
