using System;
using System.Collections.Generic;

namespace MelmeTro
{
	/// <summary>
	/// The context an operation runs in: its input item, the output item it fills, and the items
	/// of the run (_connection holds the connection's properties, _query the query's). Pushed
	/// items go to the callback the caller gave, else to the caller's own output.
	/// </summary>
	public class ProviderContext : RSBContext, RSBLanguageService
	{
		private readonly Dictionary<string, RSBItem> items;
		private readonly RSBItem input;
		private RSBItem output = new RSBItem();
		private readonly RSBCallback callback;
		private readonly ProviderContext parent;
		private readonly List<RSBItem> pushed = new List<RSBItem>();

		public ProviderContext(Dictionary<string, RSBItem> items, RSBItem input, RSBCallback callback)
			: this(items, input, callback, null)
		{
		}

		private ProviderContext(Dictionary<string, RSBItem> items, RSBItem input, RSBCallback callback, ProviderContext parent)
		{
			this.items = items;
			this.input = input ?? new RSBItem();
			this.callback = callback;
			this.parent = parent;
		}

		/// <summary>The items this context pushed (those not handed to a callback or a caller).</summary>
		public List<RSBItem> Pushed
		{
			get { return pushed; }
		}

		public string GetInput(string name) { return input.GetAttr(name); }
		public string GetInput(string name, int index) { return input.GetAttr(name, index); }
		public int GetInputCount(string name) { return input.GetAttrCount(name); }
		public RSBItem GetInputItem() { return input; }
		public void SetOutput(string name, string value) { output.SetAttr(name, value); }
		public RSBItem GetOutputItem() { return output; }
		public RSBItem CreateItem() { return new RSBItem(); }

		public void PushItem()
		{
			RSBItem item = output;
			output = new RSBItem();
			Push(item);
		}

		private void Push(RSBItem item)
		{
			if (callback != null) callback.FireItem(item);
			else if (parent != null) parent.Push(item);
			else pushed.Add(item);
		}

		public object GetService(string name)
		{
			return name == "language.service" ? this : null;
		}

		public RSBLanguageService GetContext()
		{
			return this;
		}

		public RSBItem GetItem(string name)
		{
			RSBItem item;
			if (!items.TryGetValue(name, out item))
			{
				item = new RSBItem();
				items[name] = item;
			}
			return item;
		}

		public void Call(string operation, RSBItem input)
		{
			Run(operation, new ProviderContext(items, input, null, this));
		}

		public void Call(string operation, RSBItem input, RSBCallback callback)
		{
			Run(operation, new ProviderContext(items, input, callback, this));
		}

		/// <summary>Runs the named operation in this context.</summary>
		public void Run(string operation)
		{
			Run(operation, this);
		}

		private static void Run(string operation, ProviderContext context)
		{
			object op = OperationRegistry.Create(operation);
			if (op is RSBOperation) ((RSBOperation)op).Exec(context);
			else ((MIRORELOperation)op).Exec(context);
		}
	}
}
