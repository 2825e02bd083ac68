/*
 * Runs the operation named by the operationname input. Exec starts a new _input, passes it with
 * the input item to EngineHelpers.q, and adds the connection and qbXML version settings. It then
 * calls the operation with this as callback, and PushStoredProc turns each collected row into an
 * output row.
 */
using System;
using rsb = MelmeTro;

namespace MelmeTro.QuickbooksadoOps 
{
	public class DesktopExecuteReport: DesktopCore, rsb.RSBOperation, rsb.RSBCallback
	{
		public void Exec(rsb.RSBContext ctx)
		{
			// _ctx must be set here because PushStoredProc writes every output through it.
			this._ctx = ctx;

			_input = ctx.CreateItem();
			rqo40A.EngineHelpers.q(ctx.GetInputItem(), _input, false);
											
			DesktopConnection.SetupConnection(ctx, _input);
			DesktopConnection.GetQBXMLVersion(ctx, _input);

			string resultOperation = ctx.GetInput("operationname");
			results.Clear();
			ctx.Call(resultOperation, this._input , this);		
			this.PushStoredProc();
		}

		/// <summary>
		/// Each row becomes one output row whose id is its 1-based position, e.g. the third row
		/// gets id 3. It also carries rowtype and outputs ColumnValue1, ColumnValue2 and so on,
		/// filled from the row's qb:column_value entries.
		/// </summary>
		public void PushStoredProc()
		{
			for (int i = 0; i < results.x(); i++)
			{	
				rqo40A.Eq line = (rqo40A.Eq) results.E(i);
				_ctx.SetOutput("id", (i + 1) + "");
				_ctx.SetOutput("rowtype", line.E("qb:rowtype"));
	
				for (int j = 0; j < line.r("column_value"); j++)
				{
					_ctx.SetOutput("ColumnValue" + (j + 1), line.N("qb:column_value", j + 1));
				}

				_ctx.PushItem();
			}
		}

		public String Info()
		{
			rqo40A.TextBuffer retVal = new rqo40A.TextBuffer();
			retVal.Append("<rsb:info                     desc='Executes a stored procedure.'>");
			retVal.Append("<input name='operationname'   desc='The name of the operation being executed.' required='true' />");
			retVal.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
			
			retVal.Append("<output name='id'             desc='Id of the returned entity.' />");
			retVal.Append("<output name='*'              desc='Entities may be returned with many values.' />");
			retVal.Append("</rsb:info>");
			return retVal.GetText();
		}
		
		/// <summary>
		/// Callback for each row of the operation call; it appends the row to results for
		/// PushStoredProc.
		/// </summary>
		public void FireItem(rsb.RSBItem item)
		{
			rqo40A.rE rqlOutput = (rqo40A.rE) item;
			rqo40A.Eq row = rqlOutput.x();
			
			this.results.Add(row);
		}
	}
}
