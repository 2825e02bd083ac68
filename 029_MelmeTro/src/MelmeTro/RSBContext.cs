using System;

namespace MelmeTro
{
	/// <summary>
	/// What an operation sees while it runs: its inputs, and the output item it fills and pushes.
	/// </summary>
	public interface MIRORELContext
	{
		string GetInput(string name);
		string GetInput(string name, int index);
		int GetInputCount(string name);
		void SetOutput(string name, string value);
		void PushItem();
	}

	/// <summary>The context under the script runtime's other name.</summary>
	public interface RSBContext : MIRORELContext
	{
	}

	/// <summary>An operation that a script calls by name.</summary>
	public interface RSBOperation
	{
		void Exec(RSBContext ctx);
		string Info();
	}

	/// <summary>An operation under the script runtime's other name.</summary>
	public interface MIRORELOperation
	{
		void Exec(MIRORELContext ctx);
		string Info();
	}
}
