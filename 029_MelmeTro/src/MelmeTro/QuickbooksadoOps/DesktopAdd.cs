/*
 * Inserts a record into QuickBooks Desktop. Exec first maps the object type to an operation name
 * and prepares the shared _input item with the version, generic update settings, line-item
 * behavior, pseudo columns, aggregates and custom fields. For a line-item table it can also expand
 * an INSERTSELECT bulk query into header values and numbered line values. It then calls the chosen
 * operation and emits the rows through the base class push methods. Every context call here passes
 * this object as callback, so results is cleared before each call and read after it returns.
 */
using System;
using System.Collections.Generic;
using rsb = MelmeTro;

namespace MelmeTro.QuickbooksadoOps
{  
	public class DesktopAdd: DesktopCore, rsb.RSBOperation, rsb.RSBCallback	
	{
		public void Exec(rsb.RSBContext ctx)
		{	
			base.CommonSetup(ctx);
			DesktopConnection.GetQBXMLVersion(ctx, _input);
			
			String resultOperation = "";
			// Known types get a type-specific operation, e.g. objectName Customer gives
			// qbAddCustomer, while List, Transaction and OtherCollection share the generic qbAdd
			// configured by SetGenericUpdate.
			if (this.objectType.Equals("KnownList") || this.objectType.Equals("KnownTransaction"))
			{
				resultOperation = "qbAdd" + this.objectName;
			}
			else if (this.objectType.Equals("List") || this.objectType.Equals("Transaction") || this.objectType.Equals("OtherCollection"))
			{
				resultOperation = "qbAdd";
				
				SetGenericUpdate(ctx,this);
			}
			else if (this.objectType.Equals("LineItem")) 
			{
				resultOperation = "qbAdd" + this.objectName;
				
                string parentName = GetParentName();
				// Suppose the parent name is P and the input carries a non-empty Pid. The
				// operation then becomes qbUpdate plus objectName, and that id is copied to _input
				// as id.
				if (!String.IsNullOrEmpty(ctx.GetInput(parentName + "id")))
				{
					resultOperation = "qbUpdate" + this.objectName;
					this._input.SetAttr("id", ctx.GetInput(parentName + "id"));
				}
				
                this.SetItemBehavior(ctx, "ADD");
			}

			// Reached only when objectType matched none of the branches above, so no call is
			// attempted.
			if (String.IsNullOrEmpty(resultOperation))
			{
				throw new rqo40A.EngineException("The ObjectType must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
			}

            // this is used for aggregate properties, insert or update, in case they are not specified with a Pseudo Column
            this.pseudoColumns = _ctx.CreateItem();

            // Pseudo column inputs are collected only when the pseudocolumns input contains a '*';
            // otherwise pseudoColumns stays a fresh empty item.
            if (!String.IsNullOrEmpty(ctx.GetInput("pseudocolumns")) && ctx.GetInput("pseudocolumns").IndexOf('*') != -1)
            {
                DesktopConnection.GetPseudoColumns(this.pseudoColumns, _ctx);
            }

            BuildAggregateCollections(this);

			SetCustomFields(_input, ctx);
				
			// The item will have it's query passed into these collections so we know it's a bulk insert. 
			rqo40A.CC formatter = (rqo40A.CC) ctx.GetService("language.service");
			rsb.RSBItem query = formatter.GetItem("_query");
			// A non-empty INSERTSELECT attribute on the parsed query marks a bulk insert whose
			// rows come from another query.
			String bulkQuery = query.GetAttr("INSERTSELECT");
			
			if (bulkQuery != null && bulkQuery.Length > 0) 
			{
				// Only line-item tables accept a bulk insert; any other object type fails here
				// before any call is made.
				if (!objectType.Equals("LineItem"))
				{
					throw new rqo40A.EngineException("Bulk inserts to the " + query.GetAttr("table") + " are not allowed at this time. Only bulk inserts to line-item tables are currently available.");
				}

				// Column metadata is fetched first so that columns flagged islist can be told
				// apart from the others; their names are lower-cased before going into colList.
				rsb.RSBItem columnInput = ctx.CreateItem();
				columnInput.SetAttr("query:table", query.GetAttr("table"));
				columnInput.SetAttr("sysresults", "TRUE"); // we want the list of columns in the table, not this schema query.
				columnInput.SetAttr("connectionobject", DesktopConnection.GetConnectionHashcode(_ctx));

				results.Clear();
				_ctx.Call("quickbooksadoGetTableColumns", columnInput, this);

				rqo40A.ObjectList colList = new rqo40A.ObjectList();
				for (int i = 0; i < results.x(); i++)
				{
					rqo40A.Eq column = (rqo40A.Eq) results.T(i);
					if (rqo40A.EngineHelpers.ToBool(column.E("islist"), false))
                    {
						colList.Add(column.E("columnname").ToLower());
                    }
				}
				
				// Holds the first value written for each colList column so that later rows can be
				// compared against it.
				rqo40A.ValueTable fieldsUpdated = new rqo40A.ValueTable();

				string tableBehavior = GetBehaviorAttr(this._lineKey);
				rsb.RSBItem queryItem = ctx.CreateItem();
				queryItem.SetAttr("query", bulkQuery);
				queryItem.SetAttr("connection", ""); // don't use the connection.
				results.Clear();
				ctx.Call("quickbooksadoGetData", queryItem, this, null, null);

				if (results.x() > 0)
				{
					// The column names are taken from the first row only and then applied to every
					// row.
					rqo40A.ObjectList innerResults = ((rqo40A.Eq) results.E(0)).i(null);
					for (int i = 0; i < results.x(); i++)
					{
						rqo40A.Eq result = (rqo40A.Eq) results.E(i);
						for (int j = 0; j < innerResults.x(); j++)
						{
							String column = (String) innerResults.E(j);
							// A colList column must have the same value in every row: the first
							// value goes into _input, and a differing later value throws. Other
							// columns are written under the column name with a '#' suffix.
							if (colList.Contains(column))
							{
								if (!fieldsUpdated.ContainsKey(column))
								{
									this._input.SetAttr(column, result.E(column));
									fieldsUpdated.Put(column, result.E(column));
								}
								else
								{
									if (!fieldsUpdated.Get(column).Equals(result.E(column)))
									{
										throw new rqo40A.EngineException("Multiple values found for the " + column + " column. Please specify only a single value.");
									}
								}
							}
							else
							{
								this._input.SetAttr(column + "#", result.E(column));
							}
						}						
						// Each row gets its own numbered behavior attribute, e.g. the second row
						// sets tableBehavior#2 to ADD.
						this._input.SetAttr(tableBehavior + "#" + (i + 1), "ADD");
					}				

					// If the selected rows supplied the objectName-plus-id column, the insert
					// becomes qbUpdate plus objectName on that id.
					if (fieldsUpdated.Contains(this.objectName.ToLower() + "id"))
					{
						resultOperation = "qbUpdate" + this.objectName;
						this._input.SetAttr("id", (String) fieldsUpdated.Get(this.objectName.ToLower() + "id"));
					}
				}
			}
			
			results.Clear();
			ctx.Call(resultOperation, this._input, this);

			// After the call the line key is lower-cased and prefixed, e.g. InvoiceLine becomes
			// qb:invoiceline, before it is handed to the line-item push methods.
			if (!String.IsNullOrEmpty(this._lineKey)) 
			{
				this._lineKey = "qb:" + this._lineKey.ToLower();
			}

			if (this.objectType.Equals("List") || this.objectType.Equals("Transaction")
				|| this.objectType.Equals("KnownList") || this.objectType.Equals("KnownTransaction")) 
			{
				if (this.aggregates.x() < 1)
				{
					PushEntity();
				}
				else
				{				
					PushEntityWithAggregate();
				}
			}
			else if (this.objectType.Equals("LineItem")) 
			{
				PushLineItem(this._lineKey, true);
			}
			else if (this.objectType.Equals("OtherCollection"))
			{
				PushLineItemOld(this._lineKey);
			}
		}

		/// <summary>
		/// Builds the fixed rsb:info metadata that lists the accepted inputs and outputs.
		/// </summary>
		public String Info()
		{
			rqo40A.TextBuffer retVal = new rqo40A.TextBuffer();
			retVal.Append("<rsb:info                     desc='Searches for an entity in QuickBooks given an object type and entity name.'>");
			retVal.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
			retVal.Append("<input name='objecttype'      desc='The type of object. For instance, KnownTransaction, KnownList, LineItem, List, Transaction, OtherCollection.' value='KnownList, KnownTransaction, LineItem, List, Transaction, OtherCollection' required='true' />");
			retVal.Append("<input name='conn'            desc='The connection property.' />");
			retVal.Append("<input name='tablename'       desc='Optional input in case the table name is different from the entity name.' />");
			retVal.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
			retVal.Append("<output name='id'             desc='Id of the returned entity.' />");
			retVal.Append("<output name='*'              desc='Entities may be returned with many values.' />");
			retVal.Append("</rsb:info>");
			return retVal.GetText();
		}
		
		/// <summary>
		/// Callback for each row of a context call made with this object; it appends the row to
		/// results, which Exec reads after the call returns.
		/// </summary>
		public void FireItem(rsb.RSBItem item)
		{
			rqo40A.rE rqlOutput = (rqo40A.rE) item;
			rqo40A.Eq row = rqlOutput.x();
			
			this.results.Add(row);
		}
	}
}
