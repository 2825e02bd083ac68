/*
 * Asks the connected company file which qbXML versions it supports and returns the last one
 * listed, or "8.0" when no reply comes back. GetLatestQBXMLVersion temporarily puts a HostQuery
 * request into the input's rawxml and objecttype. It calls qbGet with itself as callback, so
 * FireItem collects the replies, and then restores the previous rawxml and objecttype.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MelmeTro.QuickbooksadoOps
{
	public class DesktopExtraActions : RSBCallback
    {
        private ArrayList results = new ArrayList();

        public DesktopExtraActions(){}

        public string GetLatestQBXMLVersion (RSBContext ctx, RSBItem input)
        {
            String maxresults = input.GetAttr("maxresults");
            input.SetAttr("maxresults", "");

            String qbVersionRequest = "<?xml version=\"1.0\" ?><?qbxml version=\"6.0\"?><QBXML><QBXMLMsgsRq onError=\"stopOnError\"><HostQueryRq/></QBXMLMsgsRq></QBXML>";
            String previousVersionRequest = input.GetAttr("rawxml");
            String previousObjectType = input.GetAttr("objecttype");
            input.SetAttr("rawxml", qbVersionRequest);
            input.SetAttr("objecttype", "List");
            ctx.Call("qbGet", input, this);
            input.SetAttr("rawxml", previousVersionRequest);
            input.SetAttr("objecttype", previousObjectType);

            // Only the first reply is read, and the last supportedqbxmlversion value in it is
            // taken; with three values, for example, count is 3 and index 2 is returned.
            if (results.Count > 0)
            {
                RSBItem result = (RSBItem)results[0];
                int count = result.GetAttrCount("qb:supportedqbxmlversion");
                if (count > -1)
                {
                    return result.GetAttr("qb:supportedqbxmlversion", count - 1);
                }
            }
            return "8.0";
        }

        public void FireItem(RSBItem item)
        {
            results.Add(item);
        }
    }
}
