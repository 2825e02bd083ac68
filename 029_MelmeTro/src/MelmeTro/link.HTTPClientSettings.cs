/*
 * Holds HTTP request and proxy options as public mutable fields, with no logic of its own.
 */
namespace MelmeTro
{
    public class HttpClientSettings
    {
        /// <summary>
        /// The three scheme constants are static but not readonly, so any code can change them.
        /// </summary>
        public static int AUTHORIZATIONSCHEME_BASIC  = 0;
        public static int AUTHORIZATIONSCHEME_DIGEST = 1;
        public static int AUTHORIZATIONSCHEME_NTLM   = 2;

        /// <summary>
        /// The auth field starts at -1, outside the 0 to 2 range of the scheme constants.
        /// </summary>
        public int auth = -1;
        public string otherHeaders = null;
        
        public string password = null;
        public string method = null;
        public string url = null;
        public string user = null;
        public string authtoken = null;
        public int timeout = 60;

        //Proxy Options
        public string proxy_type = null;
        /// <summary>
        /// All proxy options, the port included, are kept as strings.
        /// </summary>
        public string proxy_server = null;
        public string proxy_user = null;
        public string proxy_port = null;
        public string proxy_password = null;
        public string proxy_auto = null;
        public string proxy_authscheme = null;
        public string proxy_ssl = null;

    }
}
