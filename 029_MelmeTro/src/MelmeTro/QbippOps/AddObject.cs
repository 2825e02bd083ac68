/*
 * Creates one QuickBooks entity by POSTing an XML body to the company's entity endpoint and turns
 * the reply into output items. Exec stores the context in the shared _ctx field before DoWork
 * runs, because DoWork and the Base helpers read inputs through it, and disposes _https in a
 * finally block even when the request fails. DoWork builds the URL from realmid and the
 * lower-cased entityname, and wraps the property XML from AddProperties in an element named
 * exactly as entityname. It sends that body through _qbOAuthContext, checks the reply with
 * GetError and hands it to a TextReader rooted at /IntuitResponse.
 */
using System;
using MelmeTro;
using rqo40A;
using System.IO;

namespace MelmeTro.QbippOps {
	public class AddObject:Base, RSBOperation	
	{	
		
		public void Exec(RSBContext ctx) {
			try {
				_ctx = ctx;
				DoWork();
			} catch(Exception e) {
				// Any failure, including an EngineException raised inside DoWork, is rethrown as a
				// new EngineException that carries only the message text.
				throw new EngineException(EngineHelpers.MessageOf(e));
			} finally {
				_https.Dispose();
			}
		}

		public void DoWork() {
			string server;
			string responseData = "";
			CheckFirewall();
			CheckProxy();
			SetCommonInput(true);
			ValueTable parameters = new ValueTable();

			// The path uses the lower-cased entity name while the XML element keeps the caller's
			// casing, so entityname Customer posts a Customer element to a URL ending in
			// /customer.
			server = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(this._ctx.GetInput("realmid")) + "/" + _ctx.GetInput("entityname").ToLower();
			string postData;
			string errorMsg;
			TextReader reader;

			postData = "<" + _ctx.GetInput("entityname") + " xmlns=\"http://schema.intuit.com/finance/v3\">\r\n" + AddProperties() + "</" + _ctx.GetInput("entityname") + ">\r\n";
			_https.T("application/xml");
			// The content type is set on both the connection and the OAuth context before the
			// request is signed and sent.
			_qbOAuthContext.SetContentType("application/xml");

			try {
				LogData("Requesting data from url: " + EngineHelpers.NM(server));
				// The body and the reply are logged only when verbosity is set and converts to an
				// integer above 1.
				if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Post Data", postData);
				responseData = this._qbOAuthContext.Request(_https, "POST", server, parameters, _ctx.GetInput("qbedition"), postData);
				if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Response", responseData);

			} catch(Exception e) {
				// When J() yields a non-empty byte array, ThrowHttpStatusError produces the error;
				// otherwise the caught exception's message is used.
				if(_https.J() != null && _https.J().Length > 0) ThrowHttpStatusError();
				else throw new EngineException(EngineHelpers.MessageOf(e));
			} 

			// Request returns an empty string unless the status text contains 200, so GetError
			// sees whatever came back before any parsing happens.
			errorMsg = GetError(responseData);
			if(!EngineHelpers.IsEmpty(errorMsg)) throw new EngineException(errorMsg);

			reader = new TextReader(_ctx);

			// pushonaggregate and linekey reach the reader only when set, so the reader's own
			// defaults apply otherwise.
			if(!EngineHelpers.IsEmpty(_ctx.GetInput("pushonaggregate"))) reader.SetPushOnAggregate(_ctx.GetInput("pushonaggregate"));
			if(!EngineHelpers.IsEmpty(_ctx.GetInput("linekey"))) reader.SetLineKey(_ctx.GetInput("linekey"));

			reader.ReadData("/IntuitResponse", _ctx.GetInput("entityname"), responseData);

		}
		

		public string Info() {
			TextBuffer sb = new TextBuffer();
			sb.Append("<rsb:info desc='Add the object to QuickBooks via Intuit Partner Platform.'>");
			sb.Append(NS);
			sb.Append(OAUTH_INPUTS);
			sb.Append(IPP_INPUTS);
			sb.Append(OTHER_COMMON_INPUTS);
			sb.Append("<rsb:input  name=entityname        desc='The name of the object in QuickBooks. Casing does matter.' required=true");
			sb.Append("<rsb:input  name=property#         desc='The name of the property to be added.' />");
			sb.Append("<rsb:input  name=propertyvalue#    desc='The value of the property to be added.' />");
			sb.Append("<rsb:input  name=propertytype#     desc='The type of the property to update.' values='string,date,datetime,double,integer,boolean,aggregate,guid,attr,reference' default='string'/>");
			sb.Append("<rsb:input  name=pushonaggregate        desc='The name of an aggregate element to push on. Useful for making pushes at the pushing LineItem level.'/>");
			sb.Append(JN.a);
			sb.Append(JN.o);
			sb.Append(JN.v);
			sb.Append("<output name='*' desc='*'/>");
			sb.Append("</rsb:info>");
			string r = sb.GetText();
			return r;
		}

		protected internal override int GetJobType(){
			int jobType = 0;
			return jobType;
		}

	}
}
