/*
 * Parses the input as XML, evaluates the first parameter as an XPath against its root element, and
 * joins the inner text of every selected node. The separator is a comma unless a second parameter
 * gives another. Parse and XPath errors become an RSException that names the XPath.
 */
using System;
using System.Xml;

using MelmeTro.Writers;

namespace MelmeTro.Formatters
{
	public class flattenxml : SingleValueFormatter, RSBFormatter
	{
		public string Info() 
		{
			string pdesc = "<rsb:info title='[rss:attr | " + MyName() + "([xpath[, separator]])]' desc='Flattens an XML string using the XPath to flatten with. A comma is used to separate the outputs by default, but this can be changed by specifying the third parameter.'>" +
				"<input name='xpath' desc='The XPath used to select the nodes. The value of the nodes selected will be output in a token-separated list.' required='true'/>" +
				"<input name='separator' desc='The token used to separate the items in the flattened response. If this is not specified it will be a comma.' default=','/>" +
				"<output desc='Result of adding the specified parameter value to the attribute value.'/></rsb:info>";
			return pdesc;
		}

		public override String Format(String xmlinput, String[] param)
		{

			var flattenedvalues = new ArrayList();
			string delimiter = ",";

			// With empty input or no parameters, nothing is parsed and the empty list is joined as
			// it stands.
			if ( !FileTimeHelpers.IsEmpty(xmlinput) && param.Length > 0 )
			{
				if ( param.Length > 1 )
				{
					delimiter = param[1];
				}

				try
				{
					var xmldoc = new XmlDocument(); 
					// A null resolver keeps LoadXml from fetching external DTDs or entities.
					xmldoc.XmlResolver = null;
					xmldoc.LoadXml(xmlinput); 

					XmlNode rootNode = xmldoc.DocumentElement;

					var nodelist = rootNode.SelectNodes(param[0]);

					foreach ( XmlNode node in nodelist )
					{
						// InnerText joins all descendant text, so /a selected on
						// <a><b>1</b><b>2</b></a> gives 12.
						flattenedvalues.Add(node.InnerText);
					}
				}
				catch (Exception e)
				{
					throw new RSException(FileTimeHelpers.MessageOf(e) + " For xpath = " + param[0]);
				}

			}

			var res = new ArrayList();
			res.Add(flattenedvalues);

			return FileTimeHelpers.JoinNested(res, delimiter, false);
		}
	}
}
