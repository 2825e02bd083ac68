/*
 * Builds and runs a QuickBooks Online query for the three IPP object types, collecting the
 * returned items through FireItem and handing them to the inherited PushIPP. Exec first runs
 * CommonSetup, then fills _input with the columns to return and the id to fetch, if one was given.
 * It also builds a query string whose WHERE, ORDERBY, STARTPOSITION and MAXRESULTS clauses come
 * from the OData settings. results is cleared just before ctx.Call, so FireItem only holds rows
 * from this call.
 */
using System;
using System.Collections.Generic;
using rqo40A;

namespace MelmeTro.QuickbooksadoOps
{
	public class OnlineSearch : OnlineCore, RSBOperation, RSBCallback
	{

		public void Exec(RSBContext ctx)
		{
			// Must run first, because the steps below read the inherited objectType, objectName,
			// _input and _ctx.
			CommonSetup(ctx);

			// get the odata query
			rM eq = ((EE)ctx).x();
			Eq odata = eq.r("_query");
			Eq conn = eq.r("_connection");

			string table = odata.E("Table");
			string selectCols = odata.E("SelectColumns");

			string entityType = "";

			// Only these three object types set entityType; any other type leaves it empty and
			// triggers the exception after this block.
			if (objectType.Equals("IPPTransaction") || objectType.Equals("IPPEntity") || objectType.Equals("IPPLineItem"))
			{

				string ccols = eq.r("_output").E("includecolumns");

				ccols = GetColumnNames(ctx, this, ccols, odata.E("Table"));

				_input.SetAttr("includecolumns", ccols);

				// Three cases apply. "*" for a transaction or entity with includelineitems off
				// stays "*". "*" with a childtables input, or for a line-item object, becomes
				// "*,Line.*". Every other case uses the resolved columns with underscores turned
				// into dots, so Line_Amount becomes Line.Amount; that includes "*" with
				// includelineitems on and no childtables.
				if (selectCols.Equals("*") && (!EngineHelpers.ToBool(conn.E("includelineitems"), false) && (objectType.Equals("IPPTransaction") || objectType.Equals("IPPEntity"))))
				{
					selectCols = "*";
				}
				else if (selectCols.Equals("*") && (!EngineHelpers.IsEmpty(ctx.GetInput("childtables")) || objectType.Equals("IPPLineItem")))
				{
					// return all columns if specifying either the line items or an object from other code
					selectCols = "*,Line.*";
				}
				else
				{
					selectCols = ccols.Replace("_", ".");
				}
				_input.SetAttr("selectcolumns", selectCols);

				// determine if the item is a get operation (we are looking for id or objectname
				entityType = "qbippGetObject";

				// A plain id goes to transactionid or objectid depending on the object type; for a
				// line item nothing is set here.
				if (!EngineHelpers.IsEmpty(_ctx.GetInput("id")))
				{
					if (objectType.Equals("IPPTransaction"))
					{
						_input.SetAttr("transactionid", _ctx.GetInput("id"));
					}
					else if (objectType.Equals("IPPEntity"))
					{
						_input.SetAttr("objectid", _ctx.GetInput("id"));
					}
				}
				else if (!EngineHelpers.IsEmpty(_ctx.GetInput(objectName + "Id")))
				{
					// Otherwise a parent key named from objectName is used, so objectName Invoice
					// reads InvoiceId, and parenttype decides which attribute receives it. For a
					// line item, Id becomes the parent and line ids joined by "|", as in 145|2, or
					// just the parent id when no LineId is given.
					string rid = _ctx.GetInput(objectName + "Id");
					if ("IPPEntity".Equals(_ctx.GetInput("parenttype")))
					{
						_input.SetAttr("objectid", rid);
					}
					else if ("IPPTransaction".Equals(_ctx.GetInput("parenttype")))
					{
						_input.SetAttr("transactionid", rid);
					}
					if (objectType.Equals("IPPLineItem"))
					{
						if (!EngineHelpers.IsEmpty(_ctx.GetInput("LineId")))
						{
							_input.SetAttr("Id", rid + "|" + _ctx.GetInput("LineId"));
						}
						else
						{
							// special case for line id 0
							_input.SetAttr("Id", rid);
						}
					}
				}



			}

			if (EngineHelpers.IsEmpty(entityType))
			{
				throw new EngineException("The object type must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
			}


			int limit = 0;
			if (!EngineHelpers.IsEmpty(odata.E("limit")))
			{
				limit = EngineHelpers.p(odata.E("limit"));
			}

			string QBOWhere = odata.E("QBOWhere");
			string QBOSelect = odata.E("QBOSelect");
			if (EngineHelpers.IsEmpty(QBOSelect))
			{
				QBOSelect = "*";
			}
			string QBOOrderBy = odata.E("QBOOrderBy");
			string QBOQuery = "SELECT " + QBOSelect + " FROM " + objectName;

			// offset starts at 1 and is raised to 1 if lower. A positive limit becomes an end
			// position: limit 10 with offset 5 gives 15. A rows@next input then replaces offset
			// but not the limit already computed.
			int offset = 1;
			int requestedsize = limit;
			if (!EngineHelpers.IsEmpty(odata.E("offset")))
			{
				offset = EngineHelpers.p(odata.E("offset"));
				if (offset < 1) offset = 1;
			}
			if (limit > 0)
			{
				limit = limit + offset;
			}
			else
			{
				limit = 0;
			}

			// allow for next command
			if (!EngineHelpers.IsEmpty(_ctx.GetInput("rows@next")))
			{
				offset = EngineHelpers.p(_ctx.GetInput("rows@next"));
			}

			// The page size is MAX_RESULTS unless pagesize lies between 1 and MAX_RESULTS minus 1.
			// It is then lowered to the requested limit if that is smaller, so with limit 10 each
			// page asks for at most 10 rows.
			int chunkSize = MAX_RESULTS;
			if (!EngineHelpers.IsEmpty(conn.E("pagesize")))
			{
				int ps = EngineHelpers.p(conn.E("pagesize"));
				if (ps > 0 && ps < MAX_RESULTS)
				{
					chunkSize = ps;
				}
			}
			if (chunkSize > requestedsize && requestedsize > 0) chunkSize = requestedsize; // no need to pull more out than we need
			if (!EngineHelpers.IsEmpty(QBOWhere))
			{
				QBOQuery += " WHERE " + QBOWhere;
			}
			if (!EngineHelpers.IsEmpty(QBOOrderBy))
			{
				QBOQuery += " ORDERBY " + QBOOrderBy;
			}
			// With offset 5 and page size 10, the query for Invoice ends as SELECT * FROM Invoice
			// WHERE ... ORDERBY ... STARTPOSITION 5 MAXRESULTS 10. The WHERE and ORDERBY parts are
			// left out when empty.
			QBOQuery += " STARTPOSITION " + offset;
			QBOQuery += " MAXRESULTS " + chunkSize;

			_input.SetAttr("query", QBOQuery);

			_input.SetAttr("limit", "" + limit);
			_input.SetAttr("chunksize", "" + chunkSize);
			_input.SetAttr("page", "" + offset);

			results.Clear();

			ctx.Call(entityType, _input, this);

			// The line key is put into the prefixed lowercase form before PushIPP runs, so
			// TxnLineId becomes qb:txnlineid.
			if (!EngineHelpers.IsEmpty(_lineKey))
			{
				_lineKey = "qb:" + _lineKey.ToLower();
			}

			PushIPP();


		}


		public string Info()
		{
			TextBuffer rsb = new TextBuffer();
			rsb.Append("<rsb:info                     desc='Searches for an entity in QuickBooks given an object type and entity name.'>");
			rsb.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
			rsb.Append("<input name='objecttype'      desc='The type of object. For instance, IPPTransaction or IPPEntity.' value='IPPTransaction, IPPEntity, IPPLineItem' required='true' />");
			rsb.Append("<input name='id'              desc='The Id of the object if performing a get operation.' />");
			rsb.Append("<input name='linekey'         desc='The line item key if the object type requires it.' />");
			rsb.Append("<input name='querytype'       desc='The type of query to use. Required if the object type is List or Transaction.' />");
			rsb.Append("<input name='conn'            desc='The connection property.' />");
			rsb.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
			rsb.Append("<output name='id'             desc='Id of the returned entity.' />");
			rsb.Append("<output name='*'              desc='Entities may be returned with many values.' />");
			rsb.Append("</rsb:info>");
			string info = rsb.GetText();
			return info;
		}


		/// <summary>
		/// Adds one entry to results for each callback item.
		/// </summary>
		public void FireItem(RSBItem item)
		{
			Eq copy = ((rE)item).x();
			results.Add(copy);
		}


	}
}
