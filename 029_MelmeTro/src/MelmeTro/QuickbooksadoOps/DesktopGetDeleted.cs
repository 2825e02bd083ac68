/*
 * Lists records deleted in QuickBooks and emits one output row per deleted id. Exec picks a
 * deleted-entity or deleted-transaction search from the object type and forwards any modified-date
 * range from the query scope. It calls that search with this object as callback, and FireItem
 * copies each reply into a new item in the shared results list. For LineItem, each row names the
 * parent id column through deleteby. A second search over the parent list or transaction type then
 * emits each found id the same way.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopGetDeleted : DesktopCore, RSBOperation, RSBCallback
	{ 
		public void Exec(RSBContext ctx)
		{
            CommonSetup(ctx);
            DesktopConnection.GetQBXMLVersion(ctx, _input);

            String operationName = "";
            String listType = "";

            // The date range is read from the query item in the language scope, not from the
            // operation inputs, and only non-empty values are forwarded.
            LanguageScope scope = ((OperationContext)ctx).GetScope();
            Entity queryItem = scope.GetItem("_query");

            if (Util.NotNullOrEmpty(queryItem.GetAttr("QBStartModifiedDate"))) { _input.SetAttr("startmodifieddate", queryItem.GetAttr("QBStartModifiedDate")); }
            if (Util.NotNullOrEmpty(queryItem.GetAttr("QBEndModifiedDate"))) { _input.SetAttr("endmodifieddate", queryItem.GetAttr("QBEndModifiedDate")); }

            if (objectType.Equals("KnownList") || objectType.Equals("List"))
            {
                operationName = "qbSearchDeletedEntities";
            }
            else if (objectType.Equals("KnownTransaction") || objectType.Equals("Transaction"))
            {
                operationName = "qbSearchDeletedTransactions";
            }
            else if (objectType.Equals("LineItem") || objectType.Equals("OtherCollection"))
            {
                // listtype decides whether the parent is a list or a transaction. Any value other
                // than exactly "List", including a missing one, is treated as a transaction.
                // listType is kept for the follow-up parent search.
                String type = ctx.GetInput("listtype");
                if (type != null && type.Equals("List"))
                {
                    listType = "KnownList";
                    operationName = "qbSearchDeletedEntities";
                }
                else
                {
                    listType = "KnownTransaction";
                    operationName = "qbSearchDeletedTransactions";
                }
            }
            // Every other object type leaves operationName empty, so it fails here before any
            // backend call.
            if(Util.IsNullOrEmpty(operationName))
            {
                throw new ArgumentException("The object type must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
            }

            _input.SetAttr("querytype", objectName);
            _input.SetAttr("txntype", objectName);

            results.Clear();
            ctx.Call(operationName, _input, this);

            for(int i=0; i < results.Count; i++)
            {
                RSBItem item = (RSBItem)results[i];

                // id stays empty when the reply lacks the attribute for its search kind: list
                // searches read qb:listid and transaction searches read qb:txnid.
                String id = "";
                if (operationName.Equals("qbSearchDeletedEntities"))
                {
                    if (Util.NotNullOrEmpty(item.GetAttr("qb:listid")))
                    {
                        id = item.GetAttr("qb:listid");
                    }
                }
                else if (operationName.Equals("qbSearchDeletedTransactions"))
                {
                    if (Util.NotNullOrEmpty(item.GetAttr("qb:txnid")))
                    {
                        id = item.GetAttr("qb:txnid");
                    }
                }

                // For LineItem the id goes under the parent's id column. If GetParentName returns
                // Invoice, for example, the row has deleteby=Invoiceid and Invoiceid set to the
                // id. Other types use the plain id output.
                if (objectType.Equals("LineItem"))
                {
                    String parentName = GetParentName();
                    ctx.SetOutput("deleteby", parentName + "id");
                    ctx.SetOutput(parentName + "id", id);
                }
                else
                {
                    ctx.SetOutput("id", id);
                }
                ctx.PushItem();
            }

            if (objectType.Equals("LineItem"))
            {
                // The follow-up search runs on a new copy of the original input with objecttype
                // switched to the parent kind. results is cleared again because FireItem only
                // appends.
                RSBItem searchItem = ctx.CreateItem();
                searchItem.CopyFrom(ctx.GetInputItem());
                searchItem.SetAttr("objecttype", listType);
                results.Clear();
                ctx.Call("quickbooksadoDesktopSearch", searchItem, this);

                for (int i=0; i < results.Count; i++)
                {
                    RSBItem item = (RSBItem)results[i];
                    String parentName = GetParentName();
                    ctx.SetOutput("deleteby", parentName + "id");
                    // These rows take qb:id from the search reply rather than qb:listid or
                    // qb:txnid.
                    ctx.SetOutput(parentName + "id", item.GetAttr("qb:id"));
                    ctx.PushItem();
                }
            }
        }

		public string Info()
		{
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info");
            info.Append("                            desc='Gets the deleted rows from the specified table in QuickBooks.'>");
            info.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
            info.Append("<input name='objecttype'      desc='The type of object. For instance, KnownTransaction, KnownList, LineItem, List, Transaction, or OtherCollection.' value='KnownList, KnownTransaction, LineItem, List, Transaction, OtherCollection' required='true' />");
            info.Append("<input name='listtype'        desc='The type of list. For instance, Txn or List.' value='Txn, List' />");
            info.Append("<input name='conn'            desc='The connection property.' />");
            info.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
            info.Append("<output name='*'              desc='Entities may be returned with many values.' />");
            info.Append("</rsb:info>");

            String result = info.ToString();
			return result;
		}

        public void FireItem(RSBItem item)
        {
            RSBItem newItem = _ctx.CreateItem();
            Util.copyItem(item, newItem);
            results.Add(newItem);
        }
    }
}
