/*
 * Holds a proxy server address with an optional user name and password. The empty constructor
 * leaves all three null so they can be set later.
 */
namespace QuabeRa.Automation.Browser.Elements
{
    public class BrowserProxy
    {
        public BrowserProxy()
        {
        }

        public BrowserProxy(string server, string username, string password)
        {
            Server = server;
            Username = username;
            Password = password;
        }

        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
