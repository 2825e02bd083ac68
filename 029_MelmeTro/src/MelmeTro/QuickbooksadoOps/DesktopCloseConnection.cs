/*
 * Closes the QuickBooks connections tied to the current ADO.NET connection. After SetupConnection
 * fills _input, it walks the keys of the shared DesktopCore.queries and keeps each key whose entry
 * equals the connection's _hashcode. Each matching key becomes an indexed connectionguid
 * attribute, and the whole list goes to qbCloseConnections.
 */
using System;
using System.Management;
using rsb = MelmeTro;

namespace MelmeTro.QuickbooksadoOps 
{
	public class DesktopCloseConnection: DesktopCore, rsb.RSBOperation
	{

		public void Exec(rsb.RSBContext ctx)
		{
			this._input = ctx.CreateItem();
			rqo40A.rM m = ((rqo40A.EE)ctx).x();

			DesktopConnection.SetupConnection(ctx, _input);

			// find all connections that use this quickbooks connection and close the QB connection.
			rqo40A.Eq connSettings = m.r("_connection");
			String connHashcode = connSettings.E("_hashcode");
			// Gives each matched key its own index, 0, 1, 2 and so on, so that several guids can
			// share the one attribute name.
			int connCount = 0;
			rqo40A.wE keys = DesktopCore.queries.N();
			while (keys.gj())
			{
				String key = (String) keys.gY();
				if (connHashcode.Equals(DesktopCore.queries.x(key)))
				{
					_input.SetAttr("connectionguid", key, connCount++);
					DesktopCore.queries.N(key);
				}
			}

			ctx.Call("qbCloseConnections", _input);			
		}

		public String Info()
		{
			rqo40A.TextBuffer retVal = new rqo40A.TextBuffer();
			retVal.Append("<rsb:info                     desc='Close any open connections to QuickBooks as the ADO.NET connection is closed.'>");
			retVal.Append("<output name='success'        desc='Whether the test was successful or not.' />");			
			retVal.Append("</rsb:info>");
			return retVal.GetText();
		}		
	}
}
