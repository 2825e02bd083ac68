/*
 * Searches or fetches QuickBooks records for a table described by an object type and an object
 * name, and pushes the results as rows. Exec first picks the backend operation and sets
 * type-specific attributes. It then maps the paid and active flags and the QB* values of the query
 * item onto _input and records which connection the query belongs to. The operation is called with
 * this object as callback, so FireItem gathers the entities into results. How they are pushed
 * depends on the object type: whole entities with or without aggregates, paged line items, or the
 * older line-item path for OtherCollection.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopSearch : DesktopCore, RSBOperation, RSBCallback
	{
        public void Exec(RSBContext ctx)
		{
            CommonSetup(ctx);
            DesktopConnection.GetQBXMLVersion(ctx, _input);

            String operationName = "";
            // For known types the operation name is built from the object name, and an id input
            // switches a search to a get. Object name Customer, for example, gives
            // qbSearchCustomer, or qbGetCustomer when an id is given.
            if (objectType.Equals("KnownList") || objectType.Equals("KnownTransaction"))
            {
                if (Util.IsNullOrEmpty(ctx.GetInput("id")))
                {
                    operationName = "qbSearch" + objectName;
                }
                else
                {
                    operationName = "qbGet" + objectName;
                }
            }
            else if (objectType.Equals("List") || objectType.Equals("Transaction"))
            {
                // Generic List and Transaction tables share qbSearchEntities and qbGet. The object
                // name is passed as the special query type, and the backend objecttype becomes Txn
                // or List.
                if (Util.IsNullOrEmpty(ctx.GetInput("id")))
                {
                    operationName = "qbSearchEntities";
                }
                else
                {
                    operationName = "qbGet";
                }
                if (objectType.Equals("Transaction"))
                {
                    _input.SetAttr("objecttype", "Txn");
                }
                else
                {
                    _input.SetAttr("objecttype", "List");
                }
                _input.SetAttr("specialquerytype", objectName);
                _input.SetAttr("objectname", objectName);
                // querytype must come from the caller for these types; without it Exec throws
                // before anything is sent.
                if(Util.IsNullOrEmpty(_ctx.GetInput("querytype")))
                {
                    throw new ArgumentException("A query type must be specified if the object type is " + objectType + ".");
                }
                _input.SetAttr("querytype", _ctx.GetInput("querytype"));
            }
            else if (objectType.Equals("LineItem"))
            {
                operationName = "qbSearch" + objectName;
                String parentName = GetParentName();
                if (Util.NotNullOrEmpty(ctx.GetInput("id")))
                {
                    operationName = "qbGet" + objectName;
                    // A LineItem id may be compound. "A|B" sets id A for the parent get and keeps
                    // B in lineId, while a plain "A" leaves lineId as it was.
                    String[] ids = Util.split(ctx.GetInput("id"), "|");
                    _input.SetAttr("id", ids[0]);
                    if (ids.Length > 1)
                    {
                        lineId = ids[1];
                    }
                }
                else if (Util.NotNullOrEmpty(ctx.GetInput(parentName + "id")))
                {
                    operationName = "qbGet" + objectName;
                    _input.SetAttr("id", ctx.GetInput(parentName + "id"));
                }
            }
            else if (objectType.Equals("OtherCollection"))
            {
                // OtherCollection always uses the generic operations, with the backend objecttype
                // taken straight from the listtype input.
                operationName = "qbSearchEntities";
                _input.SetAttr("specialquerytype", objectName);
                _input.SetAttr("objectname", objectName);
                if(Util.IsNullOrEmpty(_ctx.GetInput("querytype")))
                {
                    throw new ArgumentException("A query type must be specified if the object type is " + objectType + ".");
                }
                _input.SetAttr("querytype", _ctx.GetInput("querytype"));
                _input.SetAttr("objecttype", _ctx.GetInput("listtype"));
                String parentName = GetParentName();
                if (Util.NotNullOrEmpty(ctx.GetInput("id")))
                {
                    operationName = "qbGet";
                    String[] ids = Util.split(ctx.GetInput("id"), "|");
                    _input.SetAttr("id", ids[0]);
                    if (ids.Length > 1)
                    {
                        lineId = ids[1];
                    }
                    // A get by id is sent as hand-built qbXML. The query request is named after
                    // the object and the id element after listtype, with the id XML-escaped.
                    // Object name Foo with listtype Txn, for example, gives FooQueryRq wrapping a
                    // TxnID element.
                    String qbxmlVersion = _input.GetAttr("qbxmlversion");
                    String rawxml = "<?xml version=\"1.0\" ?><?qbxml version=\"" + qbxmlVersion + "\"?><QBXML><QBXMLMsgsRq onError=\"stopOnError\"><" + objectName + "QueryRq><" + _input.GetAttr("listtype") + "ID>" + SecurityElement.Escape(ids[0]) + "</" + _input.GetAttr("listtype") + "ID></" + objectName + "QueryRq></QBXMLMsgsRq></QBXML>";
                    _input.SetAttr("rawxml", rawxml);
                }
                else if (Util.NotNullOrEmpty(ctx.GetInput(parentName + "id")))
                {
                    operationName = "qbGet";
                    _input.SetAttr("id", ctx.GetInput(parentName + "id"));
                }
            }

            // PaidStatus and ActiveStatus default to ALL. Only 1, t or true, and 0, f or false,
            // compared case-insensitively, narrow them; any other text keeps ALL.
            _input.SetAttr("PaidStatus", "ALL");
            if (Util.NotNullOrEmpty(ctx.GetInput("ispaid")))
            {
                String paid = ctx.GetInput("ispaid").ToLower();
                if (paid.Equals("1") || paid.Equals("t") || paid.Equals("true"))
                {
                    _input.SetAttr("PaidStatus", "PAID");
                }
                else if (paid.Equals("0") || paid.Equals("f") || paid.Equals("false"))
                {
                    _input.SetAttr("PaidStatus", "UNPAID");
                }
            }

            _input.SetAttr("ActiveStatus", "ALL");
            if (Util.NotNullOrEmpty(ctx.GetInput("isactive")))
            {
                String active = ctx.GetInput("isactive").ToLower();
                if (active.Equals("1") || active.Equals("t") || active.Equals("true"))
                {
                    _input.SetAttr("ActiveStatus", "ACTIVE");
                }
                else if (active.Equals("0") || active.Equals("f") || active.Equals("false"))
                {
                    _input.SetAttr("ActiveStatus", "INACTIVE");
                }
            }

            // The connection and query items come from the language service. Their _hashcode
            // attributes tie this query to its connection further down.
            RSBLanguageService service = (RSBLanguageService)ctx.GetService("language.service");
            RSBItem connectionItem = service.GetItem("_connection");
            RSBItem queryItem = service.GetItem("_query");

            if (Util.IsNullOrEmpty(connectionItem.GetAttr("SupportEnhancedSQL")) || !Util.convertBool(connectionItem.GetAttr("SupportEnhancedSQL"), false))
            {
                String doValidation = queryItem.GetAttr("QBValidateQuery");
            }

            String timeModifiedStart = queryItem.GetAttr("QBStartModifiedDate");
            String timeModifiedEnd = queryItem.GetAttr("QBEndModifiedDate");

            String dateStart = queryItem.GetAttr("QBStartTxnDate");
            String dateEnd = queryItem.GetAttr("QBEndTxnDate");

            // Modified-date and transaction-date filters cannot be combined. Exec throws only when
            // at least one value of each pair is set. QBStartModifiedDate with QBEndTxnDate fails,
            // while QBStartModifiedDate with QBEndModifiedDate passes.
            if(!((Util.IsNullOrEmpty(timeModifiedStart) && Util.IsNullOrEmpty(timeModifiedEnd)) || (Util.IsNullOrEmpty(dateStart) && Util.IsNullOrEmpty(dateEnd))))
            {
                throw new ArgumentException("QuickBooks only allows either TimeModified or Date to be specified in this query.");
            }

            // Each filter is copied only when non-empty, so an absent value leaves any existing
            // attribute on _input unchanged.
            if(Util.NotNullOrEmpty(timeModifiedStart)) { _input.SetAttr("startmodifieddate", timeModifiedStart); }
            if(Util.NotNullOrEmpty(timeModifiedEnd)) { _input.SetAttr("endmodifieddate", timeModifiedEnd); }

            if(Util.NotNullOrEmpty(dateStart)) { _input.SetAttr("starttxndate", dateStart); }
            if(Util.NotNullOrEmpty(dateEnd)) { _input.SetAttr("endtxndate", dateEnd); }

            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBNameMatchType"))) { _input.SetAttr("namematchtype", queryItem.GetAttr("QBNameMatchType")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBReferenceNumberMatchType"))) { _input.SetAttr("referencenumbermatchtype", queryItem.GetAttr("QBReferenceNumberMatchType")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBReferenceNumber"))) { _input.SetAttr("referencenumber", queryItem.GetAttr("QBReferenceNumber")); }
            // The balance filters follow a priority order: a total balance wins over a maximum,
            // which wins over a minimum. Only one of the three is passed, even when several are
            // given.
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBTotalBalance"))) { _input.SetAttr("totalbalance", queryItem.GetAttr("QBTotalBalance")); }
            else if(Util.NotNullOrEmpty(queryItem.GetAttr("QBMaxBalance"))) { _input.SetAttr("maxbalance", queryItem.GetAttr("QBMaxBalance")); }
            else if(Util.NotNullOrEmpty(queryItem.GetAttr("QBMinBalance"))) { _input.SetAttr("minbalance", queryItem.GetAttr("QBMinBalance")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBName"))) { _input.SetAttr("name", queryItem.GetAttr("QBName")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBEntity"))) { _input.SetAttr("entity", queryItem.GetAttr("QBEntity")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBItem"))) { _input.SetAttr("item", queryItem.GetAttr("QBItem")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBAccount"))) { _input.SetAttr("account", queryItem.GetAttr("QBAccount")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBClass"))) { _input.SetAttr("class", queryItem.GetAttr("QBClass")); }
            // The match-type inputs are renamed on the way: QBEntityMatchType, QBAccountMatchType,
            // QBClassMatchType and QBItemMatchType become entitytype, accounttype, classtype and
            // itemtype.
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBEntityMatchType"))) { _input.SetAttr("entitytype", queryItem.GetAttr("QBEntityMatchType")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBAccountMatchType"))) { _input.SetAttr("accounttype", queryItem.GetAttr("QBAccountMatchType")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBClassMatchType"))) { _input.SetAttr("classtype", queryItem.GetAttr("QBClassMatchType")); }
            if(Util.NotNullOrEmpty(queryItem.GetAttr("QBItemMatchType"))) { _input.SetAttr("itemtype", queryItem.GetAttr("QBItemMatchType")); }

            // This check comes after the filter mapping but still before any backend call, so an
            // unknown object type sends nothing.
            if(Util.IsNullOrEmpty(operationName))
            {
                throw new ArgumentException("The ObjectType must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
            }

            BackwardsCompatibility(_input);

            // pseudoColumns is recreated on every Exec. It is filled only when the pseudocolumns
            // input contains an asterisk and otherwise stays empty.
            pseudoColumns = _ctx.CreateItem();
            if (Util.NotNullOrEmpty(ctx.GetInput("pseudocolumns")) && ctx.GetInput("pseudocolumns").IndexOf('*') != -1)
            {
                DesktopConnection.GetPseudoColumns(pseudoColumns, _ctx);
            }
            BuildAggregateCollections(this);

            // queries maps a query's hash code to its connection's hash code. The first mapping
            // for a query is kept and later ones are skipped. The query hash is also sent as
            // connectionguid.
            if (!queries.ContainsKey(queryItem.GetAttr("_hashcode")))
            {
                queries.Add(queryItem.GetAttr("_hashcode"), connectionItem.GetAttr("_hashcode"));
            }
            _input.SetAttr("connectionguid", queryItem.GetAttr("_hashcode"));

            results.Clear();
            ctx.Call(operationName, _input, this);

            // _lineKey becomes the lowercase attribute name the result entities carry; "Invoice",
            // for example, becomes "qb:invoice". This happens after the call, just before the
            // push.
            if (Util.NotNullOrEmpty(_lineKey))
            {
                _lineKey = "qb:" + _lineKey.ToLower();
            }
            if (objectType.Equals("List") || objectType.Equals("Transaction") || objectType.Equals("KnownList") || objectType.Equals("KnownTransaction"))
            {
                // When aggregates is empty, the plain entity push is used.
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
                // Each non-empty value returned by PushLineItem is sent back as rows@next, and
                // results is cleared before the repeated call. The loop ends when PushLineItem
                // returns null or an empty string.
                String next = PushLineItem(_lineKey, false);
                while (Util.NotNullOrEmpty(next))
                {
                    _input.SetAttr("rows@next", next);
                    results.Clear();
                    ctx.Call(operationName, _input, this);
                    next = PushLineItem(_lineKey, false);
                }
            }
            else if (objectType.Equals("OtherCollection"))
            {
                // OtherCollection uses the older line-item push, which makes no repeated calls.
                PushLineItemOld(_lineKey);
            }
        }

        public string Info()
		{
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info");
            info.Append("                     desc='Searches for an entity in QuickBooks given an objecttype, entityname, and .'>");
            info.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
            info.Append("<input name='objecttype'      desc='The type of object. For instance, KnownTransaction, KnownList, LineItem, List, Transaction, or OtherCollection.' value='KnownList, KnownTransaction, LineItem, List, Transaction, OtherCollection, IPPTransaction, IPPEntity' required='true' />");
            info.Append("<input name='id'              desc='The Id of the object if performing a get operation.' />");
            info.Append("<input name='linekey'         desc='The line item key if the object type requires it.' />");
            info.Append("<input name='querytype'       desc='The type of query to use. Required if the object type is List or Transaction.' />");
            info.Append("<input name='conn'            desc='The connection property.' />");
            info.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
            info.Append("<output name='id'             desc='Id of the returned entity.' />");
            info.Append("<output name='*'              desc='Entities may be returned with many values.' />");
            info.Append("</rsb:info>");

            String result = info.ToString();
			return result;
		}

        public void FireItem(RSBItem item)
        {
            // The entity behind each reply item is stored rather than the item itself; the cast
            // requires the item to be an ItemContext.
            Entity ent = ((ItemContext)item).GetEntity();
            results.Add(ent);
        }
    }
}
