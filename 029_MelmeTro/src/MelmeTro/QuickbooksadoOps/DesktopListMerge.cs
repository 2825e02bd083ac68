/*
 * Merges one account, customer or vendor into another through a hand-built qbXML ListMerge request
 * and reports the outcome as a single output row. Exec checks that each side has an id or a name.
 * GetHashtable then resolves each side to its ListID and EditSequence by reading it through the
 * matching qbGet feed. The request is sent through qbGet. Failures of that call are caught and
 * reported as success=False with the innermost exception message. Validation and lookup errors are
 * not caught and propagate as exceptions. GetHashtable relies on _ctx and _input, which are set at
 * the start of Exec.
 */
using System;
using System.Collections;
using System.Security;
using System.Text;


namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopListMerge : DesktopCore, RSBOperation, RSBCallback
	{ 
		public void Exec(RSBContext ctx)
		{
            _ctx = ctx;
            _input = ctx.CreateItem();
            Util.copyItem(ctx.GetInputItem(), _input);
            DesktopConnection.SetupConnection(ctx, _input);
            DesktopConnection.GetQBXMLVersion(ctx, _input);
            String user = _input.GetAttr("user");

            String type = ctx.GetInput("Type");
            String mergeFromId = ctx.GetInput("MergeFromId");
            String mergeFromName = ctx.GetInput("MergeFromName");
            String mergeToId = ctx.GetInput("MergeToId");
            String mergeToName = ctx.GetInput("MergeToName");
            // qbVersion feeds both the qbxml processing instruction and the major-version check
            // further down.
            String qbVersion = _ctx.GetInput("qbxmlversion");
            // false is passed as the fallback value when the input is missing.
            bool overWriteAddr = Util.convertBool(ctx.GetInput("OverwriteDuplicateShipToAddr"), false);

            // Either an id or a name is enough for each side. When both are given, the lookup
            // receives both.
            if (Util.IsNullOrEmpty(mergeFromId) && Util.IsNullOrEmpty(mergeFromName))
            {
                throw new ArgumentException("Either the MergeFromId or MergeFromName must be specified.");
            }
            if (Util.IsNullOrEmpty(mergeToId) && Util.IsNullOrEmpty(mergeToName))
            {
                throw new ArgumentException("Either the MergeToId or MergeToName must be specified.");
            }

            // Each lookup is its own round trip and throws when nothing is found, so the request
            // is never built for a missing side.
            Hashtable fromHash = GetHashtable(type, mergeFromId, mergeFromName);
            Hashtable toHash = GetHashtable(type, mergeToId, mergeToName);

            StringBuilder rawXML = new StringBuilder();
            rawXML.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            rawXML.Append("<?qbxml version=\"" + qbVersion + "\"?>");

            rawXML.Append("<QBXML><QBXMLMsgsRq onError=\"stopOnError\"><ListMergeRq>");
            // The ListMergeType text is XML-escaped. ListID and EditSequence are inserted exactly
            // as the lookup returned them.
            rawXML.Append("<ListMergeType>" + SecurityElement.Escape(type) + "</ListMergeType>");
            rawXML.Append("<MergeFrom><ListID>" + fromHash["id"] + "</ListID><EditSequence>" + fromHash["editsequence"] + "</EditSequence></MergeFrom>");
            rawXML.Append("<MergeTo><ListID>" + toHash["id"] + "</ListID><EditSequence>" + toHash["editsequence"] + "</EditSequence></MergeTo>");

            // The major number is taken from before the first dot, with 0 as the fallback. "13.0"
            // gives 13, so SameShipAddrOk is sent; "8.0" gives 8, so it is left out.
            if (Util.GetTypeValue(Util.split(qbVersion, ".")[0],0) > 8)
            {
                rawXML.Append("<SameShipAddrOk>" + (overWriteAddr ? "1" : "0") + "</SameShipAddrOk>");
            }
            rawXML.Append("</ListMergeRq></QBXMLMsgsRq></QBXML>");

            _input.SetAttr("rawxml", rawXML.ToString());

            results.Clear();
            try
            {
                ctx.Call("qbGet", _input, this);
                // success is set to True whenever qbGet returns without throwing.
                ctx.SetOutput("success", "True");
            }
            catch (Exception e)
            {
                ctx.SetOutput("success", "False");
                // GetBaseException yields the innermost cause, so a wrapping exception does not
                // hide the backend's message.
                ctx.SetOutput("errormessage", e.GetBaseException().Message);
            }
            // One row is pushed on both the success path and the failure path.
            ctx.PushItem();
		}

        /// <summary>
        /// Looks up one record by id and/or name on a copy of the connection-ready input and
        /// returns a table with the keys id and editsequence. type is matched case-insensitively
        /// against account, customer and vendor. Any other type leaves find null and raises the
        /// not-found error, which quotes the id when one was given and the name otherwise. If the
        /// feed returns several items, the values of the last one are kept.
        /// </summary>
        private Hashtable GetHashtable(String type, String id, String name)
        {
            Hashtable result = new Hashtable();
            RSBItem read = _ctx.CreateItem();
            Util.copyItem(_input, read);
            if (Util.NotNullOrEmpty(id))
            {
                read.SetAttr("id", id);
            }
            if (Util.NotNullOrEmpty(name))
            {
                read.SetAttr("name", name);
            }
            String thisId = "";
            String thisEditSequence = "";
            RSBItem[] find = null;
            if (type.ToLower().Equals("account"))
            {
                find = _ctx.GetFeed("qbGetAccount", read);
            }
            else if (type.ToLower().Equals("customer"))
            {
                find = _ctx.GetFeed("qbGetCustomer", read);
            }
            else if (type.ToLower().Equals("vendor"))
            {
                find = _ctx.GetFeed("qbGetVendor", read);
            }
            if (find == null || find.Length == 0)
            {
                throw new ArgumentException("Could not find " + type + " with " + ((Util.NotNullOrEmpty(id)) ? "Id '" + id + "'." : "Name '" + name + "'."));
            }
            foreach (RSBItem found in find)
            {
                thisId = found.GetAttr("qb:id");
                thisEditSequence = found.GetAttr("qb:editsequence");
            }
            result.Add("id", thisId);
            result.Add("editsequence", thisEditSequence);
            return result;
        }
       
		public string Info()
		{
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info title='ListMerge' description='Merge two Accounts, Customers, or Vendors. Requires QBXML Version 7.0 or higher.' >");
            info.Append("<input name='Type'                           required='true'      desc='The type of the object to be merged.' values='Account,Customer,Vendor'  />");
            info.Append("<input name='MergeFromId'                    required='false'     desc='The Id of the object to be merged into another object. Either the name or Id must be specified for the From object.'  />");
            info.Append("<input name='MergeFromName'                  required='false'     desc='The name of the object to be merged into another object. Either the name or Id must be specified for the From object.'  />");
            info.Append("<input name='MergeToId'                      required='false'     desc='The Id of the object into which another object is merged. Either the name or Id must be specified for the To object.'  />");
            info.Append("<input name='MergeToName'                    required='false'     desc='The name of the object into which another object is merged. Either the name or Id must be specified for the To object.'  />");
            info.Append("<input name='OverwriteDuplicateShipToAddr'   required='false'     desc='If set to true, shipping addresses with the same name will be overwritten with the addresses in the object you are merging to.'  />");
            info.Append("<output name='Success'       desc='Whether the two objects were successfully merged.'  />");
            info.Append("<output name='ErrorMessage'  desc='The error message if there is a failure.'  />");
            info.Append("</rsb:info>");

            String result = info.ToString();
			return result;
		}

        public void FireItem(RSBItem item)
        {
            Entity newItem = ((ItemContext)item).GetEntity();

            results.Add(newItem);
        }
    }
}
