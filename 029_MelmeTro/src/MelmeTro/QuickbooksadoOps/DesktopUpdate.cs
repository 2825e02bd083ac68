/*
 * Updates one QuickBooks record, or one line of it, by id and pushes the returned values back as
 * rows. Exec rejects a missing id before any setup. It then picks the update operation and the id
 * handling from the object type and prepares pseudo columns, aggregates and custom fields on
 * _input. The operation is called with this object as callback, so FireItem collects the returned
 * entities. The push step matches the search operation, except that line items are pushed only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopUpdate : DesktopCore, RSBOperation, RSBCallback
	{ 
		public void Exec(RSBContext ctx)
		{
            // The id check runs before CommonSetup, so a missing id fails before any connection
            // work.
            if (Util.IsNullOrEmpty(ctx.GetInput("id")))
            {
                throw new ArgumentException("The Id must be specified to perform an update.");
            }
            CommonSetup(ctx);
            DesktopConnection.GetQBXMLVersion(ctx, _input);

            String operationName = "";

            // Known types use a per-object operation; object name Invoice, for example, gives
            // qbUpdateInvoice. The id is passed straight through.
            if (objectType.Equals("KnownList") || objectType.Equals("KnownTransaction"))
            {
                operationName = "qbUpdate" + objectName;
                _input.SetAttr("id", ctx.GetInput("id"));
            }
            else if (objectType.Equals("List") || objectType.Equals("Transaction") || objectType.Equals("OtherCollection"))
            {
                // OtherCollection also passes its id through SetLineId before the generic update
                // setup it shares with List and Transaction.
                if (objectType.Equals("OtherCollection"))
                {
                    SetLineId(ctx.GetInput("id"));
                }
                operationName = "qbUpdate";
                SetGenericUpdate(ctx, this);
            }
            else if (objectType.Equals("LineItem"))
            {
                // Unlike OtherCollection, LineItem keeps a per-object operation name rather than
                // the generic qbUpdate.
                operationName = "qbUpdate" + objectName;
                SetLineId(ctx.GetInput("id"));
                SetItemBehavior(ctx, "UPDATE");
            }

            // An unknown object type fails here, after setup but before any update is sent.
            if(Util.IsNullOrEmpty(operationName))
            {
                throw new ArgumentException("The ObjectType must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
            }

            pseudoColumns = _ctx.CreateItem();
            if (Util.NotNullOrEmpty(ctx.GetInput("pseudocolumns")) && ctx.GetInput("pseudocolumns").IndexOf('*') != -1)
            {
                DesktopConnection.GetPseudoColumns(pseudoColumns, _ctx);
            }
            BuildAggregateCollections(this);

            // Custom fields are added to _input after the aggregate setup, just before the call.
            SetCustomFields(_input, ctx);

            results.Clear();
            ctx.Call(operationName, _input, this);

            if (Util.NotNullOrEmpty(_lineKey))
            {
                _lineKey = "qb:" + _lineKey.ToLower();
            }
            if (objectType.Equals("List") || objectType.Equals("Transaction") || objectType.Equals("KnownList") || objectType.Equals("KnownTransaction"))
            {
                if (aggregates.Count < 1)
                {
                    PushEntity();
                }
                else
                {
                    PushEntityWithAggregate();
                }
            }
            else if (objectType.Equals("LineItem"))
            {
                // The true flag differs from the search path's false. Whatever PushLineItem
                // returns is ignored here, so it is called only once.
                PushLineItem(_lineKey, true);
            }
            else if (objectType.Equals("OtherCollection"))
            {
                PushLineItemOld(_lineKey);
            }
        }

		public string Info()
		{
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info");
            info.Append("                     desc='Searches for an entity in QuickBooks given an object type and entity name.'>");
            info.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
            info.Append("<input name='id'              desc='The Id of the object if performing a get operation.' required='true' />");
            info.Append("<input name='objecttype'      desc='The type of object. For instance, KnownTransaction, KnownList, LineItem, List, Transaction, or OtherCollection.' value='KnownList, KnownTransaction, LineItem, List, Transaction, OtherCollection' required='true' />");
            info.Append("<input name='linekey'         desc='The line item key if the object type requires it.' />");
            info.Append("<input name='conn'            desc='The connection property.' />");
            info.Append("<input name='tablename'       desc='Optional input in case the table name is different from the entity name.' />");
            info.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
            info.Append("<output name='id'             desc='Id of the returned entity.' />");
            info.Append("<output name='*'              desc='Entities may be returned with many values.' />");
            info.Append("</rsb:info>");

            String result = info.ToString();
			return result;
		}

        public void FireItem(RSBItem item)
        {
            Entity ent = ((ItemContext)item).GetEntity();
            results.Add(ent);
        }
    }
}
