/*
 * Deletes one QuickBooks entity, transaction or line item by id. Exec requires an id, runs the
 * shared setup and picks the operation for the object type. It then calls that operation with
 * FireItem collecting any rows, and finally emits one output row carrying the input id.
 */
using System;
using System.Collections.Generic;
using rsb = MelmeTro;

namespace MelmeTro.QuickbooksadoOps 
{
	public class DesktopDelete: DesktopCore, rsb.RSBOperation, rsb.RSBCallback
	{	
		public void Exec(rsb.RSBContext ctx)
		{
			// The id is checked before CommonSetup, so a missing id fails before any setup work or
			// call.
			if (String.IsNullOrEmpty(ctx.GetInput("id")))
			{
				throw new rqo40A.EngineException("The Id must be specified to perform a delete.");
			}
	
			base.CommonSetup(ctx);
			
			DesktopConnection.GetQBXMLVersion(ctx, _input);

			String resultOperation = "";
			// Known types call a type-specific delete, e.g. Customer gives qbDeleteCustomer, with
			// the id copied into _input.
			if (objectType.Equals("KnownList") || objectType.Equals("KnownTransaction"))
			{
				resultOperation = "qbDelete" + objectName;
				_input.SetAttr("id", ctx.GetInput("id"));
			}
            else if (objectType.Equals("List") || objectType.Equals("Transaction"))
            {
                // List and Transaction share qbDelete, and objecttype List or Txn plus objectname
                // tell it which kind of record to remove.
                resultOperation = "qbDelete";
                if (objectType.Equals("List"))
                {
                    _input.SetAttr("objecttype", "List");
                }
                else
                {
                    _input.SetAttr("objecttype", "Txn");
                }
                _input.SetAttr("objectname", objectName);
            }
			else if (objectType.Equals("LineItem")) 
			{
				// A line item is removed through qbUpdate plus objectName, with SetLineId applying
				// the id and the item behavior set to DELETE.
				resultOperation = "qbUpdate" + objectName;    
                SetLineId(ctx.GetInput("id"));
                this.SetItemBehavior(ctx, "DELETE");
            }

			if (String.IsNullOrEmpty(resultOperation))
			{
				throw new rqo40A.EngineException("The ObjectType must be KnownList, KnownTransaction, LineItem, List, or Transaction.");
			}

			results.Clear();
			ctx.Call(resultOperation, this._input, this);
			// The output echoes the input id rather than anything in results, and exactly one row
			// is pushed once the call returns.
			ctx.SetOutput("id", ctx.GetInput("id"));
			ctx.PushItem();

		}
		
		public String Info()
		{
			rqo40A.TextBuffer retVal = new rqo40A.TextBuffer();
			
			retVal.Append("<rsb:info                     desc='Deletes a single entity, transaction, or line item from QuickBooks.'>");
			retVal.Append("<input name='entityname'      desc='The name of the entity being searched for.' required='true' />");
			retVal.Append("<input name='id'              desc='The Id of the object if performing a get operation.' required='true' />");
			retVal.Append("<input name='objecttype'      desc='The type of object. For instance, KnownTransaction, KnownList, LineItem, List, Transaction, or OtherCollection.' value='KnownList, KnownTransaction, LineItem, List, Transaction, OtherCollection' required='true' />");
			retVal.Append("<input name='conn'            desc='The connection property.' />");
			retVal.Append("<input name='*'               desc='Inputs may vary for various operations.' />");

			retVal.Append("<output name='id'             desc='Id of the returned entity.' />");
			retVal.Append("<output name='*'              desc='Entities may be returned with many values.' />");
			retVal.Append("</rsb:info>");
			return retVal.GetText();
		}
		
		/// <summary>
		/// Callback for each row of the delete call; it appends the row to results.
		/// </summary>
		public void FireItem(rsb.RSBItem item)
		{
			rqo40A.rE rqlOutput = (rqo40A.rE) item;
			rqo40A.Eq row = rqlOutput.x();
			
			this.results.Add(row);
		}
	}
}
