/*
 * Deletes one QuickBooks entity by POSTing its Id and SyncToken to the entity endpoint with
 * operation=delete. When the synctoken input is given, DoWork builds a minimal body from id and
 * synctoken directly. Otherwise it first GETs the entity by id, confirms that an element came
 * back, and cuts the inner XML of that element out of the reply to reuse as the delete body. Exec
 * sets the shared _ctx before DoWork and disposes _https in a finally block, and the delete reply
 * is parsed by a TextReader rooted at /IntuitResponse.
 */
using System;
using MelmeTro;
using rqo40A;
using System.IO;
using MelmeTro.oputils.oauth;

namespace MelmeTro.QbippOps {
	public class DeleteObject:Base, RSBOperation	
	{	
		
		public void Exec(RSBContext ctx) {
			try {
				_ctx = ctx;
				DoWork();
			} catch(Exception e) {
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

			string postData;
			string errorMsg;
			XMLReader reader;
			TextReader textReader;

			// This first URL addresses the single entity by id, such as .../invoice/<id> for
			// entityname Invoice; it is replaced by the delete URL further down.
			server = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(this._ctx.GetInput("realmid")) + "/" + _ctx.GetInput("entityname").ToLower() + "/" +  EngineHelpers.NE(this._ctx.GetInput("id"));
			postData = "";

			int start;
			string data;
			int rpos;

			string syncToken = this._ctx.GetInput("synctoken");
			// Without a sync token the current copy of the entity is fetched so that its own
			// content can be sent back as the delete body.
			if(EngineHelpers.IsEmpty(syncToken)) {
				try {
					LogData("Requesting data from url: " + EngineHelpers.NM(server));
					responseData = this._qbOAuthContext.Request(_https, "GET", server, parameters, _ctx.GetInput("qbedition"), postData);
					if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Response", responseData);

					errorMsg = GetError(responseData);
					if(!EngineHelpers.IsEmpty(errorMsg)) throw new EngineException(errorMsg);

					reader = new XMLReader(_ctx);
					reader.ReadData("/IntuitResponse", _ctx.GetInput("entityname"), responseData);
					// An empty result stops here with a not-found message, before any of the
					// substring arithmetic below runs.
					if(reader.GetRootElements().x()<1) throw new EngineException("Unable to locate a match for the specified " + _ctx.GetInput("entityname") + " Id.");

					// The opening tag is searched first with a trailing space, which matches a tag
					// carrying attributes, and then as a bare tag.
					start = responseData.IndexOf("<" + _ctx.GetInput("entityname") + " ");
					if(start == -1) start = responseData.IndexOf("<" + _ctx.GetInput("entityname") + ">");

					data = responseData.Substring(start + 1);
					// rpos lands just past the opening tag's closing bracket: for <Invoice>
					// starting at 100, data begins at 101, its first > is at offset 7, and rpos =
					// 7 + 100 + 2 = 109.
					rpos = data.IndexOf(">") + start + 2;
					// endPos is the first closing tag of that name, so data becomes the text
					// between the opening and closing tags.
					int endPos = responseData.IndexOf("</" + _ctx.GetInput("entityname") + ">");

					data = responseData.Substring(rpos, endPos-rpos);

					// The inner XML is rewrapped in an element carrying the v3 namespace, so any
					// attributes on the fetched opening tag are not carried over.
					postData = "<" + _ctx.GetInput("entityname") + " xmlns=\"http://schema.intuit.com/finance/v3\">\r\n" + data + "</" + _ctx.GetInput("entityname") + ">\r\n";

				} catch(Exception e) {
					// Errors from the lookup, including the not-found exception, go through the
					// same J() check used for the delete request.
					if(_https.J() != null && _https.J().Length > 0) ThrowHttpStatusError();
					else throw new EngineException(EngineHelpers.MessageOf(e));
				} 
				
			} else {
				// With a sync token supplied no lookup is made, and the body carries only Id and
				// SyncToken.
				postData = "<" + _ctx.GetInput("entityname") + " xmlns=\"http://schema.intuit.com/finance/v3\">\r\n" +
						   "  <Id>" + EngineHelpers.NE(this._ctx.GetInput("id")) + "</Id>\r\n" + 
						   "  <SyncToken>" + EngineHelpers.NE(this._ctx.GetInput("synctoken")) + "</SyncToken>\r\n" +
						   "</" + _ctx.GetInput("entityname") + ">\r\n";
			}

			// The URL now points at the collection endpoint with operation=delete; the entity id
			// travels in the body, not in the path.
			server = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(this._ctx.GetInput("realmid")) + "/" + _ctx.GetInput("entityname").ToLower() + "?operation=delete";
			_https.T("application/xml");
			_qbOAuthContext.SetContentType("application/xml");

			try {
				LogData("Requesting data from url: " + EngineHelpers.NM(server));
				if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Post Data", postData);
				responseData = this._qbOAuthContext.Request(_https, "POST", server, parameters, _ctx.GetInput("qbedition"), postData);
				if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Response", responseData);

			} catch(Exception e) {
				if(_https.J() != null && _https.J().Length > 0) ThrowHttpStatusError();
				else throw new EngineException(EngineHelpers.MessageOf(e));
			} 

			// The delete reply is parsed without pushonaggregate or linekey settings.
			textReader = new TextReader(this._ctx);
			textReader.ReadData("/IntuitResponse", _ctx.GetInput("entityname"), responseData);

		}
		

		public string Info() {
					TextBuffer sb = new TextBuffer();
					sb.Append("<rsb:info desc='Update an existing object in QuickBooks via Intuit Partner Platform.'>");
					sb.Append(NS);
					sb.Append(OAUTH_INPUTS);
					sb.Append(IPP_INPUTS);
					sb.Append(OTHER_COMMON_INPUTS);
					sb.Append("<input  name=id                desc='The id of the object using the format iddomain-id.' required=true");
					sb.Append("<input  name=synctoken         desc='The id of the object using the format iddomain-id.' required=true");
					sb.Append("<input  name=entityname        desc='The name of the object in QuickBooks. Casing does matter.' required=true");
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
