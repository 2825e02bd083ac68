/*
 * Copies connection properties from the language service's _connection item into a request item,
 * under the attribute names the stored procedures read. It fills in defaults for page size,
 * verbosity and the authorization address. The access token and secret are each looked up in the
 * configured property first and then in the value saved under a _persist_ name, and when both are
 * found they are written back under the _persist_ names. Every operation shown calls
 * SetupConnection before its main call, and it throws when no online credentials are set but a url
 * or company file is.
 */
using System;

using MelmeTro;
using rsbCommon = MelmeTro.rsbCommon;
using System.IO.IsolatedStorage;


namespace MelmeTro.QuickbooksadoOps {
  /// <summary>
  /// This class sets up the connection to the Intuit QuickbooksOnline service and
  /// retrieves the OAuth authentication credentials.
  /// </summary>
  public class OnlineConnection {
    /// <summary>
    /// Setups the connection.
    /// </summary>
    public static void SetupConnection(RSBContext ctx, RSBItem item) {
      // The settings come from the language service's _connection item, not from the operation
      // inputs.
      RSBLanguageService ls = (RSBLanguageService)ctx.GetService("language.service");
      RSBItem connection = ls.GetItem("_connection");

      // Each property is copied only when non-empty, so an empty setting leaves the attribute
      // unset rather than blank.
      if (!String.IsNullOrEmpty(connection.GetAttr("oauthclientid"))) {
        item.SetAttr("oauth_client_id", connection.GetAttr("oauthclientid"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("oauthclientsecret"))) {
        item.SetAttr("oauth_client_secret", connection.GetAttr("oauthclientsecret"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("companyid"))) {
        item.SetAttr("realmid", connection.GetAttr("companyid"));
      }

      // The page size defaults to 500 and is passed on as chuncksize; a configured value is passed
      // as text without any range check.
      String pagesize = "500";
      if (!String.IsNullOrEmpty(connection.GetAttr("pagesize"))) {
        pagesize = connection.GetAttr("pagesize");
      }
      item.SetAttr("chuncksize", pagesize);

      if (!String.IsNullOrEmpty(connection.GetAttr("RecordToFile"))) {
        item.SetAttr("recordtofile", connection.GetAttr("RecordToFile"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("HideLineTotals"))) {
        item.SetAttr("hidelinetotals", connection.GetAttr("HideLineTotals"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("SSLCert"))) {
        item.SetAttr("SSLCert", connection.GetAttr("SSLCert"));
      }

      // Verbosity defaults to 1. A log file is passed only above 1, so verbosity 1 with logfile
      // set adds no Logfile attribute.
      int debug = 1;
      if (!String.IsNullOrEmpty(connection.GetAttr("verbosity"))) {
        debug = Utilities.GetIntValue(connection.GetAttr("verbosity"));
      }
      item.SetAttr("Verbosity", "" + debug);
      if (!String.IsNullOrEmpty(connection.GetAttr("logfile")) && debug > 1) {
        item.SetAttr("Logfile", connection.GetAttr("logfile"));
      }

      if (!String.IsNullOrEmpty(connection.GetAttr("FirewallServer"))) {
        item.SetAttr("firewall_server", connection.GetAttr("FirewallServer"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("FirewallType"))) {
        // Firewall type, proxy auto-detect and proxy auth scheme are uppercased; the other values
        // are passed as given.
        item.SetAttr("firewall_type", connection.GetAttr("FirewallType").ToUpper());
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("FirewallUser"))) {
        item.SetAttr("firewall_user", connection.GetAttr("FirewallUser"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("FirewallPassword"))) {
        item.SetAttr("firewall_password", connection.GetAttr("FirewallPassword"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("FirewallPort"))) {
        item.SetAttr("firewall_port", connection.GetAttr("FirewallPort"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyAutoDetect"))) {
        item.SetAttr("proxy_auto", connection.GetAttr("ProxyAutoDetect").ToUpper());
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyAuthScheme"))) {
        item.SetAttr("proxy_authscheme", connection.GetAttr("ProxyAuthScheme").ToUpper());
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxySSLType"))) {
        item.SetAttr("proxy_ssltype", connection.GetAttr("ProxySSLType"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyServer"))) {
        item.SetAttr("proxy_server", connection.GetAttr("ProxyServer"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyUser"))) {
        item.SetAttr("proxy_user", connection.GetAttr("ProxyUser"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyPassword"))) {
        item.SetAttr("proxy_password", connection.GetAttr("ProxyPassword"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("ProxyPort"))) {
        item.SetAttr("proxy_port", connection.GetAttr("ProxyPort"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("Timeout"))) {
        item.SetAttr("timeout", connection.GetAttr("Timeout"));
      }
      if (!String.IsNullOrEmpty(connection.GetAttr("AuthUrl"))) {
        item.SetAttr("auth_url", connection.GetAttr("AuthUrl"));
      }
      else {
        // Without AuthUrl, a fixed default authorization address is used.
        item.SetAttr("auth_url", "https://appcenter.intuit.com/Connect/Begin");
      }

      String accessTokenSecret = GetOAuthSecret(ctx);
      String accessToken = GetOAuthToken(ctx);
      
      // The token and secret are passed only as a pair. Saving them under the _persist_ names lets
      // the getters fall back to them when the direct properties are empty later.
      if (!String.IsNullOrEmpty(accessToken) && !String.IsNullOrEmpty(accessTokenSecret)) {
        item.SetAttr("secret_key", accessTokenSecret);
        connection.SetAttr("_persist_oauthaccesstokensecret", accessTokenSecret);
        item.SetAttr("token", accessToken);
        connection.SetAttr("_persist_oauthaccesstoken", accessToken);          
      }

      // Throws only when no token, secret, client id, client secret or company id is available and
      // a url or company file is set; with neither of those, no error is raised here.
      if (String.IsNullOrEmpty(item.GetAttr("token")) &&
      String.IsNullOrEmpty(item.GetAttr("secret_key")) &&
      String.IsNullOrEmpty(connection.GetAttr("oauthclientid")) &&
      String.IsNullOrEmpty(connection.GetAttr("oauthclientsecret")) &&
      String.IsNullOrEmpty(connection.GetAttr("companyid")) &&
      (!String.IsNullOrEmpty(connection.GetAttr("url")) || !String.IsNullOrEmpty(connection.GetAttr("companyfile")))) {
        throw new RSBException("Please set the Schema connection property to Desktop to make a connection to QuickBooks Desktop Edition.");
      }
    }
  
    /// <summary>
    /// Gets the OAUTH token.
    /// </summary>
    public static String GetOAuthToken(RSBContext ctx) {
      // Prefers oauthaccesstoken, then _persist_oauthaccesstoken, and returns an empty string when
      // both are empty.
      RSBLanguageService ls = (RSBLanguageService)ctx.GetService("language.service");
      RSBItem connection = ls.GetItem("_connection");
      String accessToken = "";
      if (!String.IsNullOrEmpty(connection.GetAttr("oauthaccesstoken"))) {
        accessToken = connection.GetAttr("oauthaccesstoken");
      }
      else if (!String.IsNullOrEmpty(connection.GetAttr("_persist_oauthaccesstoken"))) {
        accessToken = connection.GetAttr("_persist_oauthaccesstoken");
      }
      return accessToken;
    }

    /// <summary>
    /// Gets the OAUTH secret.
    /// </summary>
    public static String GetOAuthSecret(RSBContext ctx) {
      // Uses the same lookup order as GetOAuthToken, applied to the secret attributes.
      RSBLanguageService ls = (RSBLanguageService)ctx.GetService("language.service");
      RSBItem connection = ls.GetItem("_connection");
      String secret = "";
      if (!String.IsNullOrEmpty(connection.GetAttr("oauthaccesstokensecret"))) {
        secret = connection.GetAttr("oauthaccesstokensecret");
      }
      else if (!String.IsNullOrEmpty(connection.GetAttr("_persist_oauthaccesstokensecret"))) {
        secret = connection.GetAttr("_persist_oauthaccesstokensecret");
      }
      return secret;
    }
    
    /// <summary>
    /// Gets the connection hashcode.
    /// </summary>
    public static String GetConnectionHashcode(RSBContext ctx) {
      RSBLanguageService ls = (RSBLanguageService)ctx.GetService("language.service");
      RSBItem connection = ls.GetItem("_connection");

      // Returns the connectionobject attribute as stored; the column-metadata requests in
      // OnlineCore send this value.
      String connectionHashCode = connection.GetAttr("connectionobject");
      return connectionHashCode;
    }
  } // class
}
