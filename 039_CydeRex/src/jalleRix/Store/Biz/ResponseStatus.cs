using System.Collections;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Utility.SystemConfiguration;
using System.Data.SqlClient;
using System.Dynamic;
using WELVANIX.Framework.Service;
using WELVANIX.Framework.Session;

namespace jalleRix.Store.Biz
{
    public class ResponseStatus
    {
        public bool Successful;
        public string Message
        {
            get
            {
                // Message is the first entry of Messages, or an empty string when the list is
                // empty, so a caller can read it without checking Count first.
                if (this.Messages.Count > 0)
                    return this.Messages[0].ToString();
                else
                    return "";
            }
        }
        public ArrayList Messages = new ArrayList();
    }
}
