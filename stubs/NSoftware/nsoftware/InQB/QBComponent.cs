// Stand-in for nsoftware InQB, which no registry serves: what its QuickBooks entity components share. Each keeps the
// values set on it as qbXML elements in the order QuickBooks reads them and writes them as an add (no id) or modify
// request; sending a request needs a connection to QuickBooks, and opening one reports that no QuickBooks is running.
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace nsoftware.InQB
{
	public abstract class QBComponent
	{
		private readonly string entity;
		private readonly string idElement;
		private readonly List<string> order;
		private readonly HashSet<string> blocks;
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> config = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private bool connected;

		/// <param name="entity">The qbXML name of the entity, e.g. Vendor.</param>
		/// <param name="idElement">TxnID for transactions, ListID for lists.</param>
		/// <param name="order">The elements in request order; a/b is element b inside a; a+ is an element given as qbXML.</param>
		protected QBComponent(string entity, string idElement, params string[] order)
		{
			this.entity = entity;
			this.idElement = idElement;
			this.order = new List<string> { idElement };
			blocks = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (string path in order)
			{
				string name = path.TrimEnd('+');
				if (path.EndsWith("+")) blocks.Add(name);
				this.order.Add(name);
			}
			QBConnectionString = "";
			QBXMLVersion = "6.0";
			QBResponse = "";
		}

		public string QBConnectionString { get; set; }
		public string QBXMLVersion { get; set; }
		public string QBResponse { get; protected set; }

		/// <summary>The id of the entity the next request modifies; none means an add.</summary>
		public string Id
		{
			get { return Value(idElement); }
		}

		public void setID(string id)
		{
			SetValue(idElement, id);
		}

		/// <summary>The entity whose custom fields SetCustomField sets.</summary>
		public string ExtraEntity { get; set; }

		/// <summary>A setting that stands for an element of the request.</summary>
		protected void Alias(string setting, string path)
		{
			aliases[setting] = path;
		}

		/// <summary>"Name=value" sets a setting (or the element it stands for); "Name" reads it.</summary>
		public string Config(string setting)
		{
			int eq = setting.IndexOf('=');
			if (eq < 0)
			{
				string value;
				if (aliases.TryGetValue(setting, out value)) setting = value;
				return order.Contains(setting) ? Value(setting) : (config.TryGetValue(setting, out value) ? value : "");
			}
			string name = setting.Substring(0, eq).Trim();
			string path;
			if (aliases.TryGetValue(name, out path)) name = path;
			string text = setting.Substring(eq + 1).Trim();
			if (text.Length > 1 && text[0] == '"' && text[text.Length - 1] == '"') text = text.Substring(1, text.Length - 2);
			if (order.Contains(name)) SetValue(name, text);
			else config[name] = text;
			return "";
		}

		protected string Value(string path)
		{
			string value;
			return values.TryGetValue(path, out value) ? value : null;
		}

		protected void SetValue(string path, string value)
		{
			if (!order.Contains(path)) throw new InQBException("Unknown field " + path + " of " + entity + ".");
			values[path] = value;
		}

		/// <summary>The request an add or a modify would send: the whole qbXML message if FullRequest is set.</summary>
		public string QBRequest
		{
			get { return Request(Id == null ? "Add" : "Mod"); }
		}

		private string Request(string kind)
		{
			StringBuilder rq = new StringBuilder();
			rq.Append("<" + entity + kind + "Rq><" + entity + kind + ">");
			if (kind == "Mod")
			{
				rq.Append(Element(idElement, Id));
				rq.Append(Element("EditSequence", Config("EditSequence")));
			}
			string open = null;
			foreach (string path in order)
			{
				string value = Value(path);
				if (path == idElement || value == null || (value.Length == 0 && blocks.Contains(path))) continue;
				int slash = path.IndexOf('/');
				string outer = slash < 0 ? null : path.Substring(0, slash);
				if (open != null && open != outer) { rq.Append("</" + open + ">"); open = null; }
				if (outer != null && open == null) { rq.Append("<" + outer + ">"); open = outer; }
				string name = slash < 0 ? path : path.Substring(slash + 1);
				rq.Append(blocks.Contains(path) ? "<" + name + ">" + value + "</" + name + ">" : Element(name, value));
			}
			if (open != null) rq.Append("</" + open + ">");
			rq.Append("</" + entity + kind + "></" + entity + kind + "Rq>");
			return Envelope(rq.ToString());
		}

		private string Envelope(string request)
		{
			if (!string.Equals(Config("FullRequest"), "True", StringComparison.OrdinalIgnoreCase)) return request;
			return "<?xml version=\"1.0\"?><?qbxml version=\"" + QBXMLVersion + "\"?><QBXML><QBXMLMsgsRq onError=\"stopOnError\">" + request + "</QBXMLMsgsRq></QBXML>";
		}

		private static string Element(string name, string value)
		{
			return "<" + name + ">" + SecurityElement.Escape(value ?? "") + "</" + name + ">";
		}

		/// <summary>Opens the connection to QuickBooks that QBConnectionString describes.</summary>
		public void OpenQBConnection()
		{
			if (connected) return;
			throw new InQBException("Could not connect to QuickBooks: no QuickBooks is running on this machine.");
		}

		public void CloseQBConnection()
		{
			connected = false;
		}

		/// <summary>Adds the entity to QuickBooks.</summary>
		public void Add()
		{
			Send(Request("Add"));
		}

		/// <summary>Sends the changes to the entity with the id set.</summary>
		public void buildRow()
		{
			Send(Request("Mod"));
		}

		/// <summary>Reads the entity with this id from QuickBooks.</summary>
		public void Get(string id)
		{
			Send(Envelope("<" + entity + "QueryRq><" + idElement + ">" + SecurityElement.Escape(id) + "</" + idElement + "></" + entity + "QueryRq>"));
		}

		/// <summary>Sets a custom field of the ExtraEntity (or this entity).</summary>
		public void SetCustomField(string name, string value)
		{
			Send(Envelope("<DataExtModRq><DataExtMod><OwnerID>0</OwnerID><DataExtName>" + SecurityElement.Escape(name) +
				"</DataExtName><" + entity + "DataExtType>" + entity + "</" + entity + "DataExtType><" + idElement + ">" +
				SecurityElement.Escape(ExtraEntity ?? Id ?? "") + "</" + idElement + "><DataExtValue>" + SecurityElement.Escape(value) +
				"</DataExtValue></DataExtMod></DataExtModRq>"));
		}

		private void Send(string request)
		{
			OpenQBConnection();
		}
	}
}
