/*
 * Runs an operation named by the caller as a stored procedure and re-emits every entity it returns
 * as an output row. Exec adds connection settings and the qbXML version to a new input item. It
 * then clears the shared results list and calls the named operation with this object as callback,
 * so each reply arrives through FireItem and is collected. PushStoredProc then copies the
 * collected entities out in order.
 */
using System;
using System.Text;

namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopExecuteStoredProcedure : DesktopCore, RSBOperation, RSBCallback
	{ 
		public void Exec(RSBContext ctx)
		{
            _ctx = ctx;
            _input = ctx.CreateItem();
            Util.copyItem(ctx.GetInputItem(), _input);
            DesktopConnection.SetupConnection(ctx, _input);
            DesktopConnection.GetQBXMLVersion(ctx, _input);
            String operationName = ctx.GetInput("operationname");

            // results is inherited state, so clearing it first keeps items from an earlier call
            // from being pushed again.
            results.Clear();
            ctx.Call(operationName, _input, this);

            PushStoredProc();
		}

        public void PushStoredProc()
        {
            for (int i = 0; i < results.Count; i++)
            {
                Entity read = (Entity)results[i];
                // The output item is fetched again on each pass and PushItem emits it, so each
                // collected entity becomes one row carrying all of its attributes.
                Entity write = ((ItemContext)_ctx.GetOutputItem()).GetEntity();
                write.SetAttrs(read.GetAttrs());
                _ctx.PushItem();
            }
        }

        public string Info()
        {
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info");
            info.Append("                     desc='Executes a stored procedure.'>");
            info.Append("<input name='operationname'   desc='The name of the operation being executed.' required='true' />");
            info.Append("<input name='*'               desc='Inputs may vary for various operations.' />");
            info.Append("<output name='id'             desc='Id of the returned entity.' />");
            info.Append("<output name='*'              desc='Entities may be returned with many values.' />");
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
