using System;
using System.Collections.Generic;

namespace MelmeTro
{
	/// <summary>
	/// The context an operation runs in: its input item, the output item it fills, and the items
	/// it pushed.
	/// </summary>
	public class ProviderContext : RSBContext
	{
		private readonly RSBItem input;
		private RSBItem output = new RSBItem();
		private readonly List<RSBItem> pushed = new List<RSBItem>();

		public ProviderContext(RSBItem input)
		{
			this.input = input ?? new RSBItem();
		}

		public List<RSBItem> Pushed
		{
			get { return pushed; }
		}

		public string GetInput(string name) { return input.GetAttr(name); }
		public string GetInput(string name, int index) { return input.GetAttr(name, index); }
		public int GetInputCount(string name) { return input.GetAttrCount(name); }
		public void SetOutput(string name, string value) { output.SetAttr(name, value); }

		public void PushItem()
		{
			pushed.Add(output);
			output = new RSBItem();
		}

		/// <summary>Runs the named operation in this context.</summary>
		public void Run(string operation)
		{
			object op = OperationRegistry.Create(operation);
			if (op is RSBOperation) ((RSBOperation)op).Exec(this);
			else ((MIRORELOperation)op).Exec(this);
		}
	}
}
