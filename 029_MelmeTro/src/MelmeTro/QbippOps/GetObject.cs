/*
 * Runs a QuickBooks query and pushes the matching entities as output items. DoWork sends the
 * URL-encoded query input as the query parameter of a GET to the company's /query endpoint and
 * checks the reply with GetError. It then parses the reply with a TextReader rooted at
 * /IntuitResponse/QueryResponse, reading elements named by entityname. Exec sets the shared _ctx
 * before DoWork and disposes _https in a finally block. A COUNT query that makes the reader push
 * nothing is reported as a single item with a count output.
 */
using System;
using MelmeTro;
using rqo40A;
using System.IO;
using MelmeTro.oputils.oauth;

namespace MelmeTro.QbippOps {
	public class GetObject:Base, RSBOperation	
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

			server = "https://quickbooks.api.intuit.com/v3/company/" + EngineHelpers.NH(this._ctx.GetInput("realmid")) + "/query";
			// The query is encoded here because Request joins parameters into the query string as
			// key=value without encoding them.
			string query = OAuthBase.Encode(_ctx.GetInput("query"));
			parameters.Put("query", query);

			string errorMsg;
			TextReader reader;

			try {
				LogData("Requesting data from url: " + EngineHelpers.NM(server));
				// The logged query is the encoded form, not the raw input.
				if(!EngineHelpers.IsEmpty(query)) LogData("Query: " + query);
				responseData = this._qbOAuthContext.Request(_https, "GET", server, parameters, _ctx.GetInput("qbedition"), "");
				if(!EngineHelpers.IsEmpty(_ctx.GetInput("verbosity")) && EngineHelpers.ToInt(_ctx.GetInput("verbosity"), 1) > 1) LogData("Response", responseData);

			} catch(Exception e) {
				if(_https.J() != null && _https.J().Length > 0) ThrowHttpStatusError();
				else throw new EngineException(EngineHelpers.MessageOf(e));
			} 

			errorMsg = GetError(responseData);
			if(!EngineHelpers.IsEmpty(errorMsg)) throw new EngineException(errorMsg);

			reader = new TextReader(_ctx);

			if(!EngineHelpers.IsEmpty(_ctx.GetInput("pushonaggregate"))) reader.SetPushOnAggregate(_ctx.GetInput("pushonaggregate"));
			if(!EngineHelpers.IsEmpty(_ctx.GetInput("linekey"))) reader.SetLineKey(_ctx.GetInput("linekey"));

			reader.ReadData("/IntuitResponse/QueryResponse", _ctx.GetInput("entityname"), responseData);
			// The count test matches the percent-encoded form of count( because query holds the
			// encoded string; SELECT COUNT(*) FROM Invoice would contain COUNT%28, which
			// lower-cases to count%28.
			if(!reader.PushedResults() && query.ToLower().Contains("count%28")) {
				// The reader's TotalCount supplies the number when no entity rows were pushed.
				_ctx.SetOutput("count", reader.TotalCount() + "");
				_ctx.PushItem();
			}
		}

		public string Info() {
					TextBuffer sb = new TextBuffer();
					sb.Append("<rsb:info desc='Performs retrieve operations against QuickBooks. May be used to retrieve a specific object or several objects based on filter inputs.'>");
					sb.Append(NS);
					sb.Append(OAUTH_INPUTS);
					sb.Append(IPP_INPUTS);
					sb.Append(IPP_SEARCH_INPUTS);
					sb.Append(OTHER_COMMON_INPUTS);
					sb.Append("<rsb:input  name=entityname        desc='The name of the object in QuickBooks. Casing does matter.' required=true");
					sb.Append("<rsb:input  name=urlentity         desc='An alternative entity to use in the url if the entityname does not match the entity used in the url. For example, you use Terms in the url but the response entity is SalesTerms.'");
					sb.Append("<rsb:input  name=queryobject       desc='The name of the query object if it does not match the entityname. For instance, TermsQuery is used to request SalesTerms entities.'");
					sb.Append("<rsb:input  name=page              desc='The page number to begin returning results on.' />");
					sb.Append("<rsb:input  name=sort              desc='How to sort the results. Only used for QuickBooks Online.' />");
					sb.Append("<rsb:input  name=pushonaggregate        desc='The name of an aggregate element to push on. Useful for making pushes at the pushing LineItem level.'/>");
					sb.Append(JN.a);
					sb.Append(JN.o);
					sb.Append(JN.v);
					sb.Append("<output name='*' desc='*'/>");
					sb.Append("</rsb:info>");
					string r = sb.GetText();
					return r;
		}

	}
}
