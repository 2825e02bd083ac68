/*
 * Implements FLATTENXML(xml, xpath [, separator]) by forwarding to a shared flattenxml formatter.
 * Format requires at least two arguments. It passes the first as the value to flatten, and passes
 * the rest, starting with the XPath, as that formatter's own argument list. No separator default
 * is applied here.
 */
using System.Data.RSSBus;
using RSSBus.Common;

namespace MelmeTro.Formatters
{
    public class flattenxml2 : function, MIRORELFormatter
    {
        /// <summary>
        /// <mirorel:info title="FLATTENXML(xml, xpath [, separator])" desc="Flattens the XML string using the specified XPath. A comma is used to separate the outputs by default, but this can be changed by specifying the third parameter.">
        /// </summary>
        public string Info()
        {
            string info = "<mirorel:info title='FLATTENXML(xml, xpath [, separator])' desc='Flattens the XML string using the specified XPath. A comma is used to separate the outputs by default, but this can be changed by specifying the third parameter.'>" +
                FSQLSTRING +
                "<input name='xml' desc='The XML to flatten.' required='true'/>" +
                "<input name='xpath' desc='The XPath used to select the nodes. The value of the nodes selected will be returned in a token-separated list.' required='true'/>" +
                "<input name='separator' desc='The token used to separate the items in the flattened response. If this is not specified, the separator will be a comma.' default=','/>" +
                "<output desc='The result of adding the specified parameter value to the attribute value.' xsi:type='string'/></mirorel:info>";
            return info;
        }

        /// <summary>
        /// One static instance is shared by all flattenxml2 objects.
        /// </summary>
        private static flattenxml flattenxml = new flattenxml();

        public override string Format(string[] param)
        {
            // There is no upper limit here, so every argument after the first is forwarded.
            if (param.Length < 2)
            {
                throw new MIRORELException("FLATTENXML", "You must set at least two parameters.");
            }
            // Shifts the arguments down by one: ("<a/>", "/a", ";") becomes the value "<a/>" with
            // the argument list {"/a", ";"}.
            string[] param2 = new string[param.Length - 1];
            for(int i = 1; i < param.Length; i++)
            {
                param2[i - 1] = param[i];
            }
            return flattenxml.Format(param[0], param2);
        }
    }
}
