/*
 * Checks that a QuickBooks connection can be reached by running qbTestQBConnection on a new item
 * that holds only the connection settings and the qbXML version. No callback is passed, so replies
 * are not collected here.
 */
using System;
using System.Text;

namespace MelmeTro.QuickbooksadoOps
{
    public class DesktopTestConnection : DesktopCore, RSBOperation
	{ 
		public void Exec(RSBContext ctx)
		{
            _input = ctx.CreateItem();
            DesktopConnection.SetupConnection(ctx, _input);
            DesktopConnection.GetQBXMLVersion(ctx, _input);

            String operationName = "qbTestQBConnection";

            ctx.Call(operationName, _input);
		}

		public string Info()
		{
            StringBuilder info = new StringBuilder();
            info.Append("<rsb:info");
            info.Append("                     desc='Test the connection to see if we can communicate with QuickBooks.'>");
            info.Append("<output name='success'        desc='Whether the test was successful or not.' />");
            info.Append("</rsb:info>");

            String result = info.ToString();
			return result;
		}
    }
}
