using System;

namespace MelmeTro
{
	/// <summary>
	/// What an operation sees while it runs: its inputs, the output item it fills and pushes,
	/// the items the provider shares (_connection, _query), and the other operations it calls by
	/// name.
	/// </summary>
	public interface MIRORELContext
	{
		string GetInput(string name);
		string GetInput(string name, int index);
		int GetInputCount(string name);
		RSBItem GetInputItem();
		void SetOutput(string name, string value);
		RSBItem GetOutputItem();
		void PushItem();
		RSBItem CreateItem();
		object GetService(string name);
		RSBLanguageService GetContext();
		/// <summary>Runs the operation; the items it pushes become this operation's own.</summary>
		void Call(string operation, RSBItem input);
		/// <summary>Runs the operation; the items it pushes go to the callback.</summary>
		void Call(string operation, RSBItem input, RSBCallback callback);
	}

	/// <summary>The context under the script runtime's other name.</summary>
	public interface RSBContext : MIRORELContext
	{
	}

	/// <summary>The shared items of a script run, by name.</summary>
	public interface RSBLanguageService
	{
		RSBItem GetItem(string name);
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

	/// <summary>Receives the items a called operation pushes.</summary>
	public interface RSBCallback
	{
		void FireItem(RSBItem item);
	}
}
