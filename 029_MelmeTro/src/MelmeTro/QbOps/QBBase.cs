using System;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;
using nsoftware.InQB;

namespace MelmeTro.QbOps
{
	/// <summary>
	/// What the qbXML entity operations share: the parts of their Info, the connection to
	/// QuickBooks that the conn input describes, the request written to a file instead of sent,
	/// addresses read from and written to inputs and outputs, and custom fields read back.
	/// </summary>
	public abstract class QBBase
	{
		public static string NS = "<ns prefix=QuickBooks name=http://www.rssbus.com/ops/quickbooks />";
		public static string QBBasic =
			"<input name=conn           desc='The connection to QuickBooks: URL, User, Password, ApplicationName, CompanyFile and the other connection settings.'/>" +
			"<input name=qbxmlversion   desc='The qbXML version of the request.'/>" +
			"<input name=logfile        desc='A file the requests and responses are logged to.'/>" +
			"<input name=verbosity      desc='The detail of the log.' default='2'/>";
		public static string InWriteToFile =
			"<input name=writetofile    desc='A file the request is written to instead of being sent to QuickBooks.'/>";
		public static string InCustomField =
			"<input name=customfield_name   desc='The names of custom fields to set.'/>" +
			"<input name=customfield_value  desc='The values of the custom fields, in the order of their names.'/>";
		public static string OutCustomField =
			"<output name=customfield_*     desc='The value of each custom field, by its name.'/>";

		private static readonly string[] AddressParts = { "line1", "line2", "line3", "line4", "line5", "city", "state", "postalcode", "country" };
		private static readonly string[] AddressElements = { "Addr1", "Addr2", "Addr3", "Addr4", "Addr5", "City", "State", "PostalCode", "Country" };

		/// <summary>0 for an add, 1 for an update; the operations say which they are.</summary>
		protected internal virtual int GetJobType()
		{
			return -1;
		}

		public static string GetInputAddrInfo(string prefix, string entity)
		{
			StringBuilder info = new StringBuilder();
			foreach (string part in AddressParts)
				info.Append("<input name='" + prefix.ToLowerInvariant() + part + "' desc='The " + part + " of the " + entity + "'s " + (prefix.Length == 0 ? "" : prefix.ToLowerInvariant() + " ") + "address.'/>");
			return info.ToString();
		}

		public static string GetOutputAddrInfo(string prefix, string entity)
		{
			return GetInputAddrInfo(prefix, entity).Replace("<input ", "<output ");
		}

		/// <summary>The date as QuickBooks takes it, e.g. 2020-01-31.</summary>
		protected internal string NormalizeDate(string value)
		{
			return Utilities.FormatDate(value, "", "yyyy-MM-dd");
		}

		protected internal static bool HasValue(string value)
		{
			return !Util.IsEmpty(value);
		}

		/// <summary>
		/// Gives the component the connection the conn input describes, and opens it unless the
		/// request is to be written to a file instead of sent.
		/// </summary>
		protected internal void OpenQBConnection(MIRORELContext ctx, QBComponent component)
		{
			component.QBConnectionString = ctx.GetInput("conn") ?? "";
			if (HasValue(ctx.GetInput("qbxmlversion"))) component.QBXMLVersion = ctx.GetInput("qbxmlversion");
			if (!HasValue(ctx.GetInput("writetofile"))) component.OpenQBConnection();
		}

		protected internal void CloseQBConnection(MIRORELContext ctx, QBComponent component)
		{
			component.CloseQBConnection();
		}

		/// <summary>Writes the request to the file the writetofile input names.</summary>
		protected internal void WriteToFile(MIRORELContext ctx, string request)
		{
			File.WriteAllText(ctx.GetInput("writetofile"), request, Encoding.UTF8);
		}

		/// <summary>
		/// The address (as qbXML address elements) with the parts that the inputs prefix+line1 ...
		/// prefix+country give put over the current ones.
		/// </summary>
		protected internal string InputAddress(MIRORELContext ctx, string prefix, string current)
		{
			string[] values = ReadAddress(current);
			bool given = false;
			for (int n = 0; n < AddressParts.Length; n++)
			{
				string value = ctx.GetInput(prefix.ToLowerInvariant() + AddressParts[n]);
				if (value == null) continue;
				values[n] = value;
				given = true;
			}
			if (!given) return current;
			StringBuilder address = new StringBuilder();
			for (int n = 0; n < AddressElements.Length; n++)
				if (!string.IsNullOrEmpty(values[n]))
					address.Append("<" + AddressElements[n] + ">" + SecurityElement.Escape(values[n]) + "</" + AddressElements[n] + ">");
			return address.ToString();
		}

		/// <summary>Sets the outputs prefix+line1 ... prefix+country from the address.</summary>
		protected internal void OutputAddress(MIRORELContext ctx, string prefix, string address)
		{
			string[] values = ReadAddress(address);
			for (int n = 0; n < AddressParts.Length; n++)
				ctx.SetOutput(prefix.ToLowerInvariant() + AddressParts[n], values[n] ?? "");
		}

		private static string[] ReadAddress(string address)
		{
			string[] values = new string[AddressElements.Length];
			if (string.IsNullOrEmpty(address)) return values;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml("<Address>" + address + "</Address>");
			for (int n = 0; n < AddressElements.Length; n++)
			{
				XmlNode node = doc.DocumentElement.SelectSingleNode(AddressElements[n]);
				if (node != null) values[n] = node.InnerText;
			}
			return values;
		}

		/// <summary>Sets an output customfield_NAME for each custom field (DataExtRet) in the response.</summary>
		protected internal void ParseCustomField(MIRORELContext ctx, string response)
		{
			if (string.IsNullOrEmpty(response)) return;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(response);
			foreach (XmlNode field in doc.SelectNodes("//DataExtRet"))
			{
				XmlNode name = field.SelectSingleNode("DataExtName");
				XmlNode value = field.SelectSingleNode("DataExtValue");
				if (name != null) ctx.SetOutput("customfield_" + name.InnerText, value == null ? "" : value.InnerText);
			}
		}
	}
}
