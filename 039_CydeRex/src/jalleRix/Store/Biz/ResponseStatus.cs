/*
 * Success flag plus a list of messages.
 */
using System.Collections;
using CydeRex.Shared.Dal;
using System.Data.SqlClient;
using System.Dynamic;

namespace jalleRix.Store.Biz
{
    public class ResponseStatus
    {
        public bool Successful;
        public string Message
        {
            get
            {
                // Message returns only the first entry, or an empty string when the list is empty.
                if (this.Messages.Count > 0)
                    return this.Messages[0].ToString();
                else
                    return "";
            }
        }
        public ArrayList Messages = new ArrayList();
    }
}
