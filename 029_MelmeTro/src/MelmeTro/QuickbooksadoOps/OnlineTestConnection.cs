/*
 * Tests a QuickBooks Online connection by running a single qbippGetObject query for CompanyInfo.
 * It sets up the connection on a fresh _input, requires a non-empty companyid on the _connection
 * item, and blanks callbackurl and authmode before the call. A missing company id throws before
 * any request is made.
 */
using rqo40A;

namespace MelmeTro.QuickbooksadoOps
{
    public class OnlineTestConnection : OnlineCore, RSBOperation
    {

        public void Exec(RSBContext ctx)
        {
            _input = ctx.CreateItem();

            RSBLanguageService language = (RSBLanguageService)ctx.GetService("language.service");
            RSBItem connItem = language.GetItem("_connection");

            OnlineConnection.SetupConnection(ctx, _input);
            string access_token = OnlineConnection.GetOAuthToken(ctx);
            string access_secret = OnlineConnection.GetOAuthSecret(ctx);

            // verify that the companyid is set
            if (EngineHelpers.IsEmpty(connItem.GetAttr("companyid")))
            {
                throw new EngineException("The company Id must be specified in the connection.");
            }

            _input.SetAttr("callbackurl", "");
            _input.SetAttr("authmode", "");

            _input.SetAttr("entityname", "CompanyInfo");
            _input.SetAttr("query", "SELECT * FROM CompanyInfo");

            string entityType = "qbippGetObject";

            // No callback is passed here, unlike the search operations, so returned items are not
            // collected.
            ctx.Call(entityType, _input);

        }

        public string Info()
        {
            TextBuffer rsb = new TextBuffer();
            rsb.Append("<rsb:info                     desc='Test the connection to see if we can communicate with QuickBooks IPP.'>");
            rsb.Append("<output name='success'        desc='Whether the test was successful or not.' />");
            rsb.Append("</rsb:info>");
            string info = rsb.GetText();
            return info;
        }
    }
}
