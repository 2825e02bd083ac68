using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// A class to help build connection strings.
    /// </summary>
    [DefaultProperty("Location")]
    public class QuickBooksConnectionStringBuilder : DbConnectionStringBuilder {

        /// <summary> The name of the developer's application. </summary>
        private string _ApplicationName;
        /// <summary> Controls automatic caching of data. </summary>
        private bool _AutoCache;
        /// <summary> A string that contains the connection properties for the cache. </summary>
        private string _CacheConnection;
        /// <summary> The path and file name of the cache database. </summary>
        private string _CacheLocation;
        /// <summary> Whether or not to cache the table metadata. </summary>
        private bool _CacheMetadata;
        /// <summary> The name of the provider to be used to cache data. </summary>
        private string _CacheProvider;
        /// <summary> The name of the company file to open. </summary>
        private string _CompanyFile;
        /// <summary> The unique identifier of a given company in QuickBooks Online. </summary>
        private string _CompanyID;
        /// <summary> The country code for the edition of QuickBooks Online being used. </summary>
        private string _CountryCode;
        /// <summary> A delay in milliseconds applied each time a connection to QuickBooks is closed. </summary>
        private string _DelayAfterClose;
        /// <summary> A password if authentication is needed in order to authenticate passing through a firewall. </summary>
        private string _FirewallPassword;
        /// <summary> TCP port to connect through. </summary>
        private string _FirewallPort;
        /// <summary> Firewall FirewallURL or IP address, if the HTTP request must go through one. </summary>
        private string _FirewallServer;
        /// <summary> The type of firewall to connect through. </summary>
        private string _FirewallType;
        /// <summary> The user name of the user to a authenticate with the firewall. </summary>
        private string _FirewallUser;
        /// <summary> HideLineTotals controls whether the "line totals only" elements and columns are to be shown or protected and hidden. </summary>
        private bool _HideLineTotals;
        /// <summary> Whether or not to request line items when retrieving a base transaction. </summary>
        private bool _IncludeLineItems;
        /// <summary> Whether or not to request linked transactions when retrieving a base transaction. </summary>
        private bool _IncludeLinkedTxns;
        /// <summary> A path to the directory that contains the schema files defining tables, views, and stored procedures. </summary>
        private string _Location;
        /// <summary> A path to a file for capturing log entries. </summary>
        private string _Logfile;
        /// <summary> The OAuth access token. </summary>
        private string _OAuthAccessToken;
        /// <summary> The OAuth access token secret. </summary>
        private string _OAuthAccessTokenSecret;
        /// <summary> The OAuth client Id or consumer key. </summary>
        private string _OAuthClientID;
        /// <summary> The OAuth client secret or consumer secret. </summary>
        private string _OAuthClientSecret;
        /// <summary> Use offline mode to get the data from the cache instead of the live QuickBooks DB. </summary>
        private bool _Offline;
        /// <summary> Other parameters necessary to connect to a data source. </summary>
        private string _Other;
        /// <summary> The maximum number of results to return per page. 500 by default. </summary>
        private string _Pagesize;
        /// <summary> A password for the Remote Connector connection. </summary>
        private string _Password;
        /// <summary> Valid values : BASIC | DIGEST | NONE | NTLM | PROPRIETARY </summary>
        private string _ProxyAuthScheme;
        /// <summary> Whether to use the default system proxy settings. </summary>
        private bool _ProxyAutoDetect;
        /// <summary> Password for the proxy server. </summary>
        private string _ProxyPassword;
        /// <summary> Port number for the proxy server. Examples: 80 or 8080 </summary>
        private string _ProxyPort;
        /// <summary> The proxy that the HTTP requests are sent to. </summary>
        private string _ProxyServer;
        /// <summary> The SSL type to use when connecting to the proxy server (default: AUTO) (valid values: AUTO | ALWAYS | NEVER | TUNNEL) </summary>
        private string _ProxySSLType;
        /// <summary> User name for the proxy server. </summary>
        private string _ProxyUser;
        /// <summary> Whether or not to include pseudo columns as columns to the table. </summary>
        private string _PseudoColumns;
        /// <summary> The version of QBXML used in the outgoing message. </summary>
        private string _QBXMLVersion;
        /// <summary> The time duration, in seconds, for which the in-memory cached data is reused. </summary>
        private string _QueryCache;
        /// <summary> The runtime key used for licensing.</summary>
        private string _RTK;
        /// <summary> The schema determines whether the Remote Connector is connecting to QuickBooks Desktop Edition or QuickBooks Online. The default is "Desktop". </summary>
        private string _Schema;
        /// <summary> Specifies the SSL certificate to be accepted from the server when connecting using SSL.</summary>
        private string _SSLAcceptServerCert;
        /// <summary> The certificate to be accepted from the server when connecting using SSL. </summary>
        private string _SSLCert;
        /// <summary> Whether SQL queries are handled using a temporary database. </summary>
        private bool _SupportEnhancedSQL;
        /// <summary> Comma-separated list of tables to be listed. </summary>
        private string _Tables;
        /// <summary> A timeout, in seconds, for the Remote Connector connection. </summary>
        private string _Timeout;
        /// <summary> The URL for the Remote Connector. </summary>
        private string _URL;
        /// <summary> A username for the Remote Connector connection. </summary>
        private string _User;
        /// <summary> The verbosity level that determines the amount of detail included in the log file. </summary>
        private string _Verbosity;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickBooksConnectionStringBuilder"/> class.
        /// </summary>
        public QuickBooksConnectionStringBuilder() :
            this("") {
        }

        /// <summary>
        /// The key list is built once on first read and shared by later reads.
        /// </summary>
        private ReadOnlyCollection<string> _keys = null;
        /// <summary>
        /// Name comparisons use ordinal rules that ignore case, so results do not vary with the
        /// current culture.
        /// </summary>
        private StringComparer cmp = StringComparer.OrdinalIgnoreCase;
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickBooksConnectionStringBuilder" /> class.
        /// </summary>
        /// <param name="connString">The connection string.</param>
        public QuickBooksConnectionStringBuilder(string connString) {
            // Clear runs first so every field holds its default before the string is parsed. Pairs
            // missing from the string then keep those defaults instead of being left null.
            Clear();
            // This goes through the hiding ConnectionString below, so a null or empty argument
            // yields the default string instead of an empty one.
            ConnectionString = connString;
        }

        /// <summary>
        /// Gets or sets the connection string associated with the <see cref="QuickBooksConnectionStringBuilder" />.
        /// </summary>
        /// <returns>The current connection string, created from the key/value pairs that are contained within the <see cref="T:System.Data.Common.DbConnectionStringBuilder" />.</returns>
        public string ConnectionString {
            get {
                return base.ConnectionString;
            }
            set {
                // Only callers typed as this class reach this check. The base ConnectionString is
                // not virtual, so assigning through a DbConnectionStringBuilder reference skips
                // it.
                if (string.IsNullOrEmpty(value)) {
                    // GetDefaultConnectionString is read after Offline has been assigned, so it
                    // reflects the current Offline value, which is false straight after Clear.
                    base.ConnectionString = GetDefaultConnectionString();
                    return;
                }
                // The base setter parses the string and passes each pair through the overridden
                // indexer. Each pair therefore goes through TrySet, so an unknown name throws
                // instead of being kept.
                base.ConnectionString = value;
            }
        }

        /// <summary>
        /// Gets the default connection string.
        /// </summary>
        /// <returns></returns>
        public string GetDefaultConnectionString() {
            // A bool formats as "True" or "False", so a freshly cleared builder gives
            // "Offline=False".
            string ret = string.Format("Offline={0}",Offline);
            return ret;
        }
/// <summary>
/// The name of the developer's application.
/// </summary>
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Application Name")]
		[DefaultValue("")]
		[Description("The name of the developer's application.")]
		[Category("Desktop Edition")]
		public string ApplicationName {
			get {
				return this._ApplicationName;
			}
			set {
				// Every setter writes the field first, then the base collection. The getter reads
				// only the field, so both must be written here or the typed value and the
				// connection string drift apart.
				this._ApplicationName = value;
				this.Set("Application Name", value);
			}
		}
/// <summary>
/// Controls automatic caching of data.
/// </summary>
		[Description("The AutoCache property controls automatic caching of data.")]
		[DefaultValue(false)]
		[DisplayName("Auto Cache")]
		[Category("Caching")]
		[RefreshProperties(RefreshProperties.All)]
		public bool AutoCache {
			get {
				return this._AutoCache;
			}
			set {
				this._AutoCache = value;
				this.Set("Auto Cache", value);
			}
		}

        /// <summary>
        /// The connection string for the cache.
        /// </summary>
        [Category("Caching")]
		[DisplayName("Cache Connection")]
		[Description("The connection string for the cache.")]
		[DefaultValue("")]
		[RefreshProperties(RefreshProperties.All)]
		public string CacheConnection {
			get {
				return this._CacheConnection;
			}
			set {
				this._CacheConnection = value;
				this.Set("Cache Connection", value);
			}
		}

        /// <summary>
        /// The path and file name of the cache database.
        /// </summary>
        [DefaultValue("")]
		[Category("Caching")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Cache Location")]
		[Description("Specifies the path and file name of the cache database.")]
		public string CacheLocation {
			get {
				return this._CacheLocation;
			}
			set {
				this._CacheLocation = value;
				this.Set("Cache Location", value);
			}
		}

        /// <summary>
        /// Whether or not to cache the table metadata.
        /// </summary>
        [Category("Caching")]
		[DisplayName("Cache Metadata")]
		[DefaultValue(false)]
		[RefreshProperties(RefreshProperties.All)]
		[Description("Whether or not to cache the table metadata.")]
		public bool CacheMetadata {
			get {
				return this._CacheMetadata;
			}
			set {
				this._CacheMetadata = value;
				this.Set("Cache Metadata", value);
			}
		}

        /// <summary>
        /// The name of the provider to be used to cache data.
        /// </summary>
        [Description("The name of the provider to be used to cache data.")]
        [RefreshProperties(RefreshProperties.All)]
		[DisplayName("Cache Provider")]
		[DefaultValue("")]
		[Category("Caching")]
		public string CacheProvider {
			get {
				return this._CacheProvider;
			}
			set {
				this._CacheProvider = value;
				this.Set("Cache Provider", value);
			}
		}

        /// <summary>
        /// The name of the company file to open.
        /// </summary>
        [DefaultValue("")]
		[Editor(typeof(FileSelector), typeof(UITypeEditor))]
		[Category("Desktop Edition")]
		[Description("The name of the CompanyFile to open.")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Company File")]
		public string CompanyFile {
			get {
				return this._CompanyFile;
			}
			set {
				this._CompanyFile = value;
				this.Set("Company File", value);
			}
		}

        /// <summary>
        /// CompanyID specifies the unique identifier for QuickBooks Online companies.
        /// </summary>
        [Category("Online Edition")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The unique identifier of a given company in QuickBooks Online.")]
		[DefaultValue("")]
		[DisplayName("Company ID")]
		public string CompanyID {
			get {
				return this._CompanyID;
			}
			set {
				this._CompanyID = value;
				this.Set("Company ID", value);
			}
		}

        /// <summary>
        /// The country code for the edition of QuickBooks Online being used.
        /// </summary>
        [DisplayName("Country Code")]
		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
		[Category("")]
		[DefaultValue("US")]
		[Description("The country code for the edition of QuickBooks Online being used.")]
		[CandidateValue("US,AU,CA,IN,UK")]
		public string CountryCode {
			// CandidateValue together with the converter lets the designer offer a fixed set of
			// choices. The setter still accepts any text.
			get {
				return this._CountryCode;
			}
			set {
				this._CountryCode = value;
				this.Set("Country Code", value);
			}
		}

        /// <summary>
        /// How long in milliseconds to wait after closing a connection.
        /// </summary>
        [DisplayName("Delay After Close")]
		[DefaultValue("")]
		[Description("A delay in milliseconds to be applied each time a connection to QuickBooks is closed.")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("")]
		public string DelayAfterClose {
			get {
				return this._DelayAfterClose;
			}
			set {
				this._DelayAfterClose = value;
				this.Set("Delay After Close", value);
			}
		}

        /// <summary>
        /// A password if authentication is needed in order to authenticate passing through a firewall.
        /// </summary>
        [DisplayName("Firewall Password")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[Category("Firewall")]
		[Description("A password, if authentication is required to connect through a firewall.")]
		[PasswordPropertyText(true)]
		public string FirewallPassword {
			get {
				return this._FirewallPassword;
			}
			set {
				this._FirewallPassword = value;
				this.Set("Firewall Password", value);
			}
		}

        /// <summary>
        /// TCP port to connect through.
        /// </summary>
        [DefaultValue("")]
		[DisplayName("Firewall Port")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Firewall")]
		[Description("The TCP port for the firewall FirewallServer -- see the description of the FirewallServer option for details.")]
		public string FirewallPort {
			get {
				return this._FirewallPort;
			}
			set {
				this._FirewallPort = value;
				this.Set("Firewall Port", value);
			}
		}

        /// <summary>
        /// Firewall FirewallURL or IP address, if the HTTP request must go through one.
        /// </summary>
        [Category("Firewall")]
		[DisplayName("Firewall Server")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[Description("Specify a firewall name or IP address to authenticate requested connections, if necessary.")]
		public string FirewallServer {
			get {
				return this._FirewallServer;
			}
			set {
				this._FirewallServer = value;
				this.Set("Firewall Server", value);
			}
		}

        /// <summary>
        /// The type of firewall to connect through.
        /// </summary>
        [DisplayName("Firewall Type")]
		[RefreshProperties(RefreshProperties.All)]
		[CandidateValue("TUNNEL,SOCKS4,SOCKS5")]
		[Category("Firewall")]
		[DefaultValue("")]
		[TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
		[Description("The type of firewall to connect through.")]
		public string FirewallType {
			get {
				return this._FirewallType;
			}
			set {
				this._FirewallType = value;
				this.Set("Firewall Type", value);
			}
		}

        /// <summary>
        /// A user name if authentication is needed in order to authenticate passing through a firewall.
        /// </summary>
        [DisplayName("Firewall User")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The user name to authenticate with the firewall.")]
		[DefaultValue("")]
		[Category("Firewall")]
		public string FirewallUser {
			get {
				return this._FirewallUser;
			}
			set {
				this._FirewallUser = value;
				this.Set("Firewall User", value);
			}
		}

        /// <summary>
        /// HideLineTotals controls whether the "line totals only" elements and columns are to be shown or protected and hidden.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[DefaultValue(false)]
		[Description("Whether or not to hide line totals on line item tables. This only applies to QuickBooks Online.")]
		[Category("")]
		[DisplayName("Hide Line Totals")]
		public bool HideLineTotals {
			get {
				return this._HideLineTotals;
			}
			set {
				this._HideLineTotals = value;
				this.Set("Hide Line Totals", value);
			}
		}

        /// <summary>
        /// Whether or not to request line item responses when retrieving a base transaction, such as Invoices.
        /// </summary>
        [DisplayName("Include Line Items")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(false)]
		[Description("Whether or not to request Line Item responses from QuickBooks when retrieving a base transaction, such as Invoices.")]
		[Category("")]
		public bool IncludeLineItems {
			get {
				return this._IncludeLineItems;
			}
			set {
				this._IncludeLineItems = value;
				this.Set("Include Line Items", value);
			}
		}

        /// <summary>
        /// Whether or not to request linked transactions when retrieving a base transaction, such as Invoices.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[DefaultValue(false)]
		[Description("Whether or not to request Linked Transactions from QuickBooks when retrieving a base transaction, such as Invoices.")]
		[Category("")]
		[DisplayName("Include Linked Txns")]
		public bool IncludeLinkedTxns {
			get {
				return this._IncludeLinkedTxns;
			}
			set {
				this._IncludeLinkedTxns = value;
				this.Set("Include Linked Txns", value);
			}
		}

        /// <summary>
        /// A path to the directory that contains the schema files.
        /// </summary>
        [Editor(typeof(FolderSelector), typeof(UITypeEditor))]
		[DefaultValue("")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Location")]
		[Description("A path to the directory that contains the schema files defining tables, views, and stored procedures.")]
		[Category("Schema")]
		public string Location {
			get {
				return this._Location;
			}
			set {
				this._Location = value;
				this.Set("Location", value);
			}
		}

        /// <summary>
        /// The full path to the logfile.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[Editor(typeof(FileSelector), typeof(UITypeEditor))]
		[DisplayName("Logfile")]
		[Category("Logging")]
		[Description("A path to the log file.")]
		[DefaultValue("")]
		public string Logfile {
			get {
				return this._Logfile;
			}
			set {
				this._Logfile = value;
				this.Set("Logfile", value);
			}
		}

        /// <summary>
        /// The OAuth access token returned by QuickBooks Online after the user has authorized your app to connect to their company file.
        /// </summary>
        [DisplayName("OAuth Access Token")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The OAuth access token returned by QuickBooks Online after the user has authorized your app to connect to their company file.")]
		[Category("Online Edition")]
		[DefaultValue("")]
		public string OAuthAccessToken {
			get {
				return this._OAuthAccessToken;
			}
			set {
				this._OAuthAccessToken = value;
				this.Set("OAuth Access Token", value);
			}
		}

        /// <summary>
        /// The OAuth Access token secret returned by QuickBooks Online after the user has authorized your app to connect to their company file.
        /// </summary>
        [Category("Online Edition")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[Description("The OAuth Access token secret returned by QuickBooks Online after the user has authorized your app to connect to their company file.")]
		[DisplayName("OAuth Access Token Secret")]
		public string OAuthAccessTokenSecret {
			get {
				return this._OAuthAccessTokenSecret;
			}
			set {
				this._OAuthAccessTokenSecret = value;
				this.Set("OAuth Access Token Secret", value);
			}
		}

        /// <summary>
        /// The OAuth client Id or consumer key for your QuickBooks Online app.
        /// </summary>
        [DefaultValue("")]
		[DisplayName("OAuth Client ID")]
		[Description("The OAuth client Id or consumer key for your QuickBooks Online app.")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Online Edition")]
		public string OAuthClientID {
			get {
				return this._OAuthClientID;
			}
			set {
				this._OAuthClientID = value;
				this.Set("OAuth Client ID", value);
			}
		}

        /// <summary>
        /// The OAuth client secret or consumer secret for your QuickBooks Online app.
        /// </summary>
        [Category("Online Edition")]
		[DisplayName("OAuth Client Secret")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[Description("The OAuth client secret or consumer secret for your QuickBooks Online app.")]
		public string OAuthClientSecret {
			get {
				return this._OAuthClientSecret;
			}
			set {
				this._OAuthClientSecret = value;
				this.Set("OAuth Client Secret", value);
			}
		}

        /// <summary>
        /// Use offline mode to get the data from the cache instead of the live source.
        /// </summary>
        [Category("Caching")]
		[DefaultValue(false)]
		[Description("Use offline mode to get the data from the cache instead of the live source.")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Offline")]
		public bool Offline {
			get {
				return this._Offline;
			}
			set {
				this._Offline = value;
				this.Set("Offline", value);
			}
		}

        /// <summary>
        /// Other parameters necessary to connect to a data source.
        /// </summary>
        [Description("The other parameters necessary to connect to a data source, such as user name and password, when applicable.")]
		[DefaultValue("")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Other")]
		[Category("")]
		public string Other {
			get {
				return this._Other;
			}
			set {
				this._Other = value;
				this.Set("Other", value);
			}
		}

        /// <summary>
        /// The maximum number of results to return per page. 500 by default.
        /// </summary>
        [Category("")]
		[DisplayName("Pagesize")]
		[DefaultValue("500")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The maximum number of results to return per page from QuickBooks.")]
		public string Pagesize {
			// Pagesize, Timeout and Verbosity are kept as strings, so a non-numeric value is
			// stored without error here.
			get {
				return this._Pagesize;
			}
			set {
				this._Pagesize = value;
				this.Set("Pagesize", value);
			}
		}

        /// <summary>
        /// A password for the Remote Connector connection.
        /// </summary>
        [DisplayName("Password")]
		[RefreshProperties(RefreshProperties.All)]
		[MyBrowsable]
		[Category("Desktop Edition")]
		[PasswordPropertyText(true)]
		[DefaultValue("")]
		[Description("A password for the Remote Connector connection.")]
		public string Password {
			get {
				return this._Password;
			}
			set {
				this._Password = value;
				this.Set("Password", value);
			}
		}

        /// <summary>
        /// The proxy server authorization scheme (default: BASIC) (valid values: BASIC | DIGEST | NONE | NTLM | PROPRIETARY)
        /// </summary>
        [TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
        [RefreshProperties(RefreshProperties.All)]
		[Category("Proxy")]
		[DisplayName("Proxy Auth Scheme")]
		[DefaultValue("")]
		[CandidateValue("BASIC,DIGEST,NONE,NTLM,PROPRIETARY")]
		[Description("The proxy server authorization scheme (default: BASIC).")]
		public string ProxyAuthScheme {
			get {
				return this._ProxyAuthScheme;
			}
			set {
				this._ProxyAuthScheme = value;
				this.Set("Proxy Auth Scheme", value);
			}
		}

        /// <summary>
        /// Whether to use the default system proxy settings. This takes precedence over other proxy settings.
        /// </summary>
        [DefaultValue(true)]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Proxy Auto Detect")]
		[Description("This indicates whether to use the default system proxy settings or not. Set ProxyAutoDetect to FALSE to use custom proxy settings. This  takes precedence over other proxy settings.")]
		[Category("Proxy")]
		public bool ProxyAutoDetect {
			// The default is true, matching Clear and Remove, so a builder with no proxy settings
			// uses the system proxy.
			get {
				return this._ProxyAutoDetect;
			}
			set {
				this._ProxyAutoDetect = value;
				this.Set("Proxy Auto Detect", value);
			}
		}

        /// <summary>
        /// Password for the proxy server.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[PasswordPropertyText(true)]
		[Description("A password, if authenticating with a proxy server.")]
		[DisplayName("Proxy Password")]
		[Category("Proxy")]
		[DefaultValue("")]
		public string ProxyPassword {
			get {
				return this._ProxyPassword;
			}
			set {
				this._ProxyPassword = value;
				this.Set("Proxy Password", value);
			}
		}

        /// <summary>
        /// Port number for the proxy server. Examples: 80 or 8080 The default value is 80.
        /// </summary>
        [Category("Proxy")]
		[RefreshProperties(RefreshProperties.All)]
		[DisplayName("Proxy Port")]
		[Description("The TCP port for the proxy ProxyServer (default: 80).")]
		[DefaultValue("")]
		public string ProxyPort {
			get {
				return this._ProxyPort;
			}
			set {
				this._ProxyPort = value;
				this.Set("Proxy Port", value);
			}
		}

        /// <summary>
        /// If given, the HTTP request is sent to this proxy instead of the specified server.
        /// </summary>
        [DisplayName("Proxy Server")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("If a proxy server is given, then the HTTP request is sent to the proxy instead of the specified server.")]
		[DefaultValue("")]
		[Category("Proxy")]
		public string ProxyServer {
			get {
				return this._ProxyServer;
			}
			set {
				this._ProxyServer = value;
				this.Set("Proxy Server", value);
			}
		}

        /// <summary>
        /// The SSL type to use when connecting to the proxy server (default: AUTO) (valid values: AUTO | ALWAYS | NEVER | TUNNEL)
        /// </summary>
        [TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
        [CandidateValue("AUTO,ALWAYS,NEVER,TUNNEL")]
		[DefaultValue("")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The SSL type to use when connecting to the proxy server (default: AUTO).")]
		[Category("Proxy")]
		[DisplayName("Proxy SSL Type")]
		public string ProxySSLType {
			get {
				return this._ProxySSLType;
			}
			set {
				this._ProxySSLType = value;
				this.Set("Proxy SSL Type", value);
			}
		}

        /// <summary>
        /// If authentication is to be used for the proxy then set this to the user name
        /// </summary>
        [Category("Proxy")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[DisplayName("Proxy User")]
		[Description("A user name, if authentication is to be used for the proxy.")]
		public string ProxyUser {
			get {
				return this._ProxyUser;
			}
			set {
				this._ProxyUser = value;
				this.Set("Proxy User", value);
			}
		}

        /// <summary>
        /// Whether or not to include pseudo columns as columns to the table.
        /// </summary>
        [DefaultValue("")]
		[DisplayName("Pseudo Columns")]
		[Description("Indicates whether or not to include pseudo columns as columns to the table.")]
		[Category("")]
		[RefreshProperties(RefreshProperties.All)]
		public string PseudoColumns {
			get {
				return this._PseudoColumns;
			}
			set {
				this._PseudoColumns = value;
				this.Set("Pseudo Columns", value);
			}
		}
/// <summary>
/// The version of QBXML used in the outgoing message. Only applicable to Desktop Edition.
/// </summary>
		[DefaultValue("QBDEFAULT")]
		[DisplayName("QBXML Version")]
		[CandidateValue("QBDEFAULT,1.0,1.1,2.0,3.0,4.0,4.1,5.0,6.0,7.0,8.0,9.0,10.0,11.0,12.0,13.0,CA2.0,CA3.0,UK2.0,UK3.0,OZ2.0,AU3.0")]
		[TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The version of QBXML used in the outgoing message. This is only applicable to Desktop Edition.")]
		[Category("")]
		public string QBXMLVersion {
			get {
				return this._QBXMLVersion;
			}
			set {
				this._QBXMLVersion = value;
				this.Set("QBXML Version", value);
			}
		}

        /// <summary>
        /// The time duration, in seconds, for which the in-memory cached data is reused.
        /// </summary>
        [Category("Caching")]
		[DisplayName("Query Cache")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The time duration, in seconds, for which the in-memory cached data is reused.")]
		[DefaultValue("")]
		public string QueryCache {
			get {
				return this._QueryCache;
			}
			set {
				this._QueryCache = value;
				this.Set("Query Cache", value);
			}
		}

        /// <summary>
        /// The runtime key used for licensing.
        /// </summary>
        [Category("")]
		[DisplayName("RTK")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The runtime key used for licensing.")]
		[DefaultValue("")]
		public string RTK {
			get {
				return this._RTK;
			}
			set {
				this._RTK = value;
				this.Set("RTK", value);
			}
		}

        /// <summary>
        /// The edition of QuickBooks being used: Desktop or Online. Desktop by default.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[DefaultValue("Desktop")]
		[CandidateValue("Desktop,Online")]
		[TypeConverter(typeof(QuickBooksConnectionStringBuilderConverter))]
		[DisplayName("Schema")]
		[Description("The edition of QuickBooks being used. Desktop by default.")]
		[Category("ConnectionType")]
		public string Schema {
			// The default "Desktop" must stay in step with Clear and Remove.
			get {
				return this._Schema;
			}
			set {
				this._Schema = value;
				this.Set("Schema", value);
			}
		}

        /// <summary>
        /// Specifies the SSL certificate to be accepted from the server when connecting using SSL.
        /// </summary>
        [Category("")]
		[DisplayName("SSL Accept Server Cert")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue("")]
		[Description("The SSL certificate being used by the Remote Connector.")]
		public string SSLAcceptServerCert {
			get {
				return this._SSLAcceptServerCert;
			}
			set {
				this._SSLAcceptServerCert = value;
				this.Set("SSL Accept Server Cert", value);
			}
		}

        /// <summary>
        /// The certificate to be accepted from the server when connecting using SSL.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[Description("The certificate to be accepted from the server when connecting using SSL.")]
		[DisplayName("SSL Cert")]
		[DefaultValue("")]
		[Category("")]
		public string SSLCert {
			get {
				return this._SSLCert;
			}
			set {
				this._SSLCert = value;
				this.Set("SSL Cert", value);
			}
		}

        /// <summary>
        /// If true, the provider handles SQL queries using a temporary database.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
		[Description("If the property is set to true, the provider will be able to handle SQL queries using a temporary database.")]
		[DisplayName("Support Enhanced SQL")]
		[Category("Data")]
		[DefaultValue(false)]
		public bool SupportEnhancedSQL {
			get {
				return this._SupportEnhancedSQL;
			}
			set {
				this._SupportEnhancedSQL = value;
				this.Set("Support Enhanced SQL", value);
			}
		}

        /// <summary>
        /// Comma-separated list of tables to be listed. For example: Tables=TableA,TableB,TableC.
        /// </summary>
        [DisplayName("Tables")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("Comma-separated list of tables to be listed. For example: Tables=TableA,TableB,TableC.")]
		[DefaultValue("")]
		[Category("Schema")]
		public string Tables {
			get {
				return this._Tables;
			}
			set {
				this._Tables = value;
				this.Set("Tables", value);
			}
		}

        /// <summary>
        /// A timeout, in seconds, for the Remote Connector connection.
        /// </summary>
        [DisplayName("Timeout")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("")]
		[DefaultValue("30")]
		[Description("A timeout, in seconds, for the Remote Connector connection. The value must be greater than 0. If not set or set to 0, the Timeout will default to 30.")]
		public string Timeout {
			get {
				return this._Timeout;
			}
			set {
				this._Timeout = value;
				this.Set("Timeout", value);
			}
		}

        /// <summary>
        /// The URL for the Remote Connector.
        /// </summary>
        [DisplayName("URL")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Desktop Edition")]
		[MyBrowsable]
		[DefaultValue("")]
		[Description("The URL for the Remote Connector. For example, http://localhost:2080.")]
		public string URL {
			get {
				return this._URL;
			}
			set {
				this._URL = value;
				this.Set("URL", value);
			}
		}

        /// <summary>
        /// A username for the Remote Connector connection.
        /// </summary>
        [Category("Desktop Edition")]
		[DisplayName("User")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("A username for the Remote Connector connection (if required by the Remote Connector).")]
		[MyBrowsable]
		[DefaultValue("")]
		public string User {
			get {
				return this._User;
			}
			set {
				this._User = value;
				this.Set("User", value);
			}
		}

        /// <summary>
        /// The verbosity level that determines the amount of detail included in the log file. Default is 1.
        /// </summary>
        [DisplayName("Verbosity")]
		[DefaultValue("1")]
		[Category("Logging")]
		[RefreshProperties(RefreshProperties.All)]
		[Description("The verbosity level that determines the amount of detail included in the log file.")]
		public string Verbosity {
			get {
				return this._Verbosity;
			}
			set {
				this._Verbosity = value;
				this.Set("Verbosity", value);
			}
		}

        /// <summary>
        /// Gets or sets the value associated with the specified key.
        /// </summary>
        /// <value></value>
        public override object this[string key] {
            // A failed lookup throws; it never returns null. Callers who want to probe a name
            // should use TryGetValue.
            get {
                object val = null;
                if (TryGetValue(key, out val)) {
                    return val;
                }
                throw GetError(key);
            }
            set {
                // An unknown name throws ArgumentException. A known bool name with text that
                // Convert.ToBoolean cannot parse throws FormatException from TrySet instead.
                if (!TrySet(key, value)) {
                    throw GetError(key);
                }
            }
        }

        /// <summary>
        /// Clears the contents.
        /// </summary>
        public override void Clear() {
            // Each default here must agree with the property's DefaultValue attribute and with the
            // reset in Remove. Otherwise the designer treats the value as changed and writes it
            // out.
            base.Clear();
            _ApplicationName = "";
            _AutoCache = false;
            _CacheConnection = "";
            _CacheLocation = "";
            _CacheMetadata = false;
            _CacheProvider = "";
            _CompanyFile = "";
            _CompanyID = "";
            _CountryCode = "US";
            _DelayAfterClose = "";
            _FirewallPassword = "";
            _FirewallPort = "";
            _FirewallServer = "";
            _FirewallType = "";
            _FirewallUser = "";
            _HideLineTotals = false;
            _IncludeLineItems = false;
            _IncludeLinkedTxns = false;
            _Location = "";
            _Logfile = "";
            _OAuthAccessToken = "";
            _OAuthAccessTokenSecret = "";
            _OAuthClientID = "";
            _OAuthClientSecret = "";
            _Offline = false;
            _Other = "";
            _Pagesize = "500";
            _Password = "";
            _ProxyAuthScheme = "";
            // This is the only bool setting whose default is true.
            _ProxyAutoDetect = true;
            _ProxyPassword = "";
            _ProxyPort = "";
            _ProxyServer = "";
            _ProxySSLType = "";
            _ProxyUser = "";
            _PseudoColumns = "";
            _QBXMLVersion = "QBDEFAULT";
            _QueryCache = "";
            _RTK = "";
            _Schema = "Desktop";
            _SSLAcceptServerCert = "";
            _SSLCert = "";
            _SupportEnhancedSQL = false;
            _Tables = "";
            _Timeout = "30";
            _URL = "";
            _User = "";
            _Verbosity = "1";
            // Dropping the table discards extra names, so the same extra name can be given again
            // after Clear without a duplicate-key error.
            _undocumentedProperties = null;
        }

        /// <summary>
        /// Gets a collection that contains the keys in the <see cref="T:System.Data.Common.DbConnectionStringBuilder" />.
        /// </summary>
        /// <returns>
        /// An object that contains the keys in the <see cref="T:System.Data.Common.DbConnectionStringBuilder" />.
        /// </returns>
        public override ICollection Keys {
            get {
                // The list is fixed and holds the 48 documented display names only. Accepted extra
                // names are never listed.
                if (_keys == null) {
                    var _keyList = new List<string>();
                    _keyList.Add("Application Name");
                    _keyList.Add("Auto Cache");
                    _keyList.Add("Cache Connection");
                    _keyList.Add("Cache Location");
                    _keyList.Add("Cache Metadata");
                    _keyList.Add("Cache Provider");
                    _keyList.Add("Company File");
                    _keyList.Add("Company ID");
                    _keyList.Add("Country Code");
                    _keyList.Add("Delay After Close");
                    _keyList.Add("Firewall Password");
                    _keyList.Add("Firewall Port");
                    _keyList.Add("Firewall Server");
                    _keyList.Add("Firewall Type");
                    _keyList.Add("Firewall User");
                    _keyList.Add("Hide Line Totals");
                    _keyList.Add("Include Line Items");
                    _keyList.Add("Include Linked Txns");
                    _keyList.Add("Location");
                    _keyList.Add("Logfile");
                    _keyList.Add("OAuth Access Token");
                    _keyList.Add("OAuth Access Token Secret");
                    _keyList.Add("OAuth Client ID");
                    _keyList.Add("OAuth Client Secret");
                    _keyList.Add("Offline");
                    _keyList.Add("Other");
                    _keyList.Add("Pagesize");
                    _keyList.Add("Password");
                    _keyList.Add("Proxy Auth Scheme");
                    _keyList.Add("Proxy Auto Detect");
                    _keyList.Add("Proxy Password");
                    _keyList.Add("Proxy Port");
                    _keyList.Add("Proxy Server");
                    _keyList.Add("Proxy SSL Type");
                    _keyList.Add("Proxy User");
                    _keyList.Add("Pseudo Columns");
                    _keyList.Add("QBXML Version");
                    _keyList.Add("Query Cache");
                    _keyList.Add("RTK");
                    _keyList.Add("Schema");
                    _keyList.Add("SSL Accept Server Cert");
                    _keyList.Add("SSL Cert");
                    _keyList.Add("Support Enhanced SQL");
                    _keyList.Add("Tables");
                    _keyList.Add("Timeout");
                    _keyList.Add("URL");
                    _keyList.Add("User");
                    _keyList.Add("Verbosity");
                    // The keys are wrapped read-only so callers cannot change the list that is
                    // cached.
                    _keys = new ReadOnlyCollection<string>(_keyList.ToArray());
                }
                return _keys;
            }
        }

        /// <summary>
        /// Removes the key/value pair from the collection.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public override bool Remove(string key) {
            // Unlike TryGetValue and TrySet, Remove matches the display name exactly, spaces
            // included, ignoring only case. "Cache Location" is removed, but "CacheLocation"
            // returns false.
            if (0 == cmp.Compare(key, "Application Name") && base.Remove(key)) {
                // The field is reset only when base.Remove actually dropped an entry. If the key
                // was never stored in the base collection, the call returns false and the field
                // keeps its value.
                _ApplicationName = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Auto Cache") && base.Remove(key)) {
                _AutoCache = false; return true;
            }
            else if (0 == cmp.Compare(key, "Cache Connection") && base.Remove(key)) {
                _CacheConnection = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Cache Location") && base.Remove(key)) {
                _CacheLocation = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Cache Metadata") && base.Remove(key)) {
                _CacheMetadata = false; return true;
            }
            else if (0 == cmp.Compare(key, "Cache Provider") && base.Remove(key)) {
                _CacheProvider = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Company File") && base.Remove(key)) {
                _CompanyFile = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Company ID") && base.Remove(key)) {
                _CompanyID = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Country Code") && base.Remove(key)) {
                // Each reset uses the same default as Clear and the property's DefaultValue
                // attribute ("US", "500", true, "QBDEFAULT", "Desktop", "30", "1"). Change all
                // three together.
                _CountryCode = "US"; return true;
            }
            else if (0 == cmp.Compare(key, "Delay After Close") && base.Remove(key)) {
                _DelayAfterClose = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Firewall Password") && base.Remove(key)) {
                _FirewallPassword = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Firewall Port") && base.Remove(key)) {
                _FirewallPort = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Firewall Server") && base.Remove(key)) {
                _FirewallServer = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Firewall Type") && base.Remove(key)) {
                _FirewallType = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Firewall User") && base.Remove(key)) {
                _FirewallUser = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Hide Line Totals") && base.Remove(key)) {
                _HideLineTotals = false; return true;
            }
            else if (0 == cmp.Compare(key, "Include Line Items") && base.Remove(key)) {
                _IncludeLineItems = false; return true;
            }
            else if (0 == cmp.Compare(key, "Include Linked Txns") && base.Remove(key)) {
                _IncludeLinkedTxns = false; return true;
            }
            else if (0 == cmp.Compare(key, "Location") && base.Remove(key)) {
                _Location = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Logfile") && base.Remove(key)) {
                _Logfile = ""; return true;
            }
            else if (0 == cmp.Compare(key, "OAuth Access Token") && base.Remove(key)) {
                _OAuthAccessToken = ""; return true;
            }
            else if (0 == cmp.Compare(key, "OAuth Access Token Secret") && base.Remove(key)) {
                _OAuthAccessTokenSecret = ""; return true;
            }
            else if (0 == cmp.Compare(key, "OAuth Client ID") && base.Remove(key)) {
                _OAuthClientID = ""; return true;
            }
            else if (0 == cmp.Compare(key, "OAuth Client Secret") && base.Remove(key)) {
                _OAuthClientSecret = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Offline") && base.Remove(key)) {
                _Offline = false; return true;
            }
            else if (0 == cmp.Compare(key, "Other") && base.Remove(key)) {
                _Other = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Pagesize") && base.Remove(key)) {
                _Pagesize = "500"; return true;
            }
            else if (0 == cmp.Compare(key, "Password") && base.Remove(key)) {
                _Password = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy Auth Scheme") && base.Remove(key)) {
                _ProxyAuthScheme = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy Auto Detect") && base.Remove(key)) {
                _ProxyAutoDetect = true; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy Password") && base.Remove(key)) {
                _ProxyPassword = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy Port") && base.Remove(key)) {
                _ProxyPort = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy Server") && base.Remove(key)) {
                _ProxyServer = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy SSL Type") && base.Remove(key)) {
                _ProxySSLType = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Proxy User") && base.Remove(key)) {
                _ProxyUser = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Pseudo Columns") && base.Remove(key)) {
                _PseudoColumns = ""; return true;
            }
            else if (0 == cmp.Compare(key, "QBXML Version") && base.Remove(key)) {
                _QBXMLVersion = "QBDEFAULT"; return true;
            }
            else if (0 == cmp.Compare(key, "Query Cache") && base.Remove(key)) {
                _QueryCache = ""; return true;
            }
            else if (0 == cmp.Compare(key, "RTK") && base.Remove(key)) {
                _RTK = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Schema") && base.Remove(key)) {
                _Schema = "Desktop"; return true;
            }
            else if (0 == cmp.Compare(key, "SSL Accept Server Cert") && base.Remove(key)) {
                _SSLAcceptServerCert = ""; return true;
            }
            else if (0 == cmp.Compare(key, "SSL Cert") && base.Remove(key)) {
                _SSLCert = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Support Enhanced SQL") && base.Remove(key)) {
                _SupportEnhancedSQL = false; return true;
            }
            else if (0 == cmp.Compare(key, "Tables") && base.Remove(key)) {
                _Tables = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Timeout") && base.Remove(key)) {
                _Timeout = "30"; return true;
            }
            else if (0 == cmp.Compare(key, "URL") && base.Remove(key)) {
                _URL = ""; return true;
            }
            else if (0 == cmp.Compare(key, "User") && base.Remove(key)) {
                _User = ""; return true;
            }
            else if (0 == cmp.Compare(key, "Verbosity") && base.Remove(key)) {
                _Verbosity = "1"; return true;
            }
            // Unknown names and accepted extra names both return false here, and nothing is
            // changed.
            return false;
        }
        /// <summary>
        /// The indexer throws this exception for any name it cannot read or set. For example, "Foo"
        /// gives the message "Keyword not supported 'Foo'".
        /// </summary>
        private Exception GetError(string key){
            return new ArgumentException(string.Format("Keyword not supported '{0}'", key));
        }

        /// <summary>
        /// Every value is written to the base collection as text under its spaced display name.
        /// Bools are written as "True" or "False", so, for example, ConnectionString can hold
        /// "Offline=False".
        /// </summary>
        private void Set(string key, object value) {
            // This assignment uses the base indexer directly. Calling this[key] instead would go
            // back through TrySet and the property setter, which calls Set again.
            base[key] = Convert.ToString(value);
        }

        /// <summary>
        /// Retrieves a value corresponding to the supplied key from this <see cref="DbConnectionStringBuilder"/>.
        /// </summary>
        /// <param name="key">The key of the item to retrieve.</param>
        /// <param name="value">The value corresponding to the <paramref name="key"/>.</param>
        /// <returns>
        /// true if <paramref name="key"/> was found within the connection string, false otherwise.
        /// </returns>
        public override bool TryGetValue(string key, out object value) {
            // Whitespace is stripped the same way as in TrySet, so any spacing of a name is read
            // back. The key must not be null, because Regex.Replace throws on null input.
            key = System.Text.RegularExpressions.Regex.Replace(key, @"\s+", String.Empty);
            value = null;
            // Values come from the typed fields, not from the base collection. A bool setting is
            // therefore returned as a boxed bool, not as the "True" or "False" string that is
            // stored.
            if (0 == cmp.Compare(key, "applicationname")) {
                value = ApplicationName; return true;
            }
            if (0 == cmp.Compare(key, "autocache")) {
                value = AutoCache; return true;
            }
            if (0 == cmp.Compare(key, "cacheconnection")) {
                value = CacheConnection; return true;
            }
            if (0 == cmp.Compare(key, "cachelocation")) {
                value = CacheLocation; return true;
            }
            if (0 == cmp.Compare(key, "cachemetadata")) {
                value = CacheMetadata; return true;
            }
            if (0 == cmp.Compare(key, "cacheprovider")) {
                value = CacheProvider; return true;
            }
            if (0 == cmp.Compare(key, "companyfile")) {
                value = CompanyFile; return true;
            }
            if (0 == cmp.Compare(key, "companyid")) {
                value = CompanyID; return true;
            }
            if (0 == cmp.Compare(key, "countrycode")) {
                value = CountryCode; return true;
            }
            if (0 == cmp.Compare(key, "delayafterclose")) {
                value = DelayAfterClose; return true;
            }
            if (0 == cmp.Compare(key, "firewallpassword")) {
                value = FirewallPassword; return true;
            }
            if (0 == cmp.Compare(key, "firewallport")) {
                value = FirewallPort; return true;
            }
            if (0 == cmp.Compare(key, "firewallserver")) {
                value = FirewallServer; return true;
            }
            if (0 == cmp.Compare(key, "firewalltype")) {
                value = FirewallType; return true;
            }
            if (0 == cmp.Compare(key, "firewalluser")) {
                value = FirewallUser; return true;
            }
            if (0 == cmp.Compare(key, "hidelinetotals")) {
                value = HideLineTotals; return true;
            }
            if (0 == cmp.Compare(key, "includelineitems")) {
                value = IncludeLineItems; return true;
            }
            if (0 == cmp.Compare(key, "includelinkedtxns")) {
                value = IncludeLinkedTxns; return true;
            }
            if (0 == cmp.Compare(key, "location")) {
                value = Location; return true;
            }
            if (0 == cmp.Compare(key, "logfile")) {
                value = Logfile; return true;
            }
            if (0 == cmp.Compare(key, "oauthaccesstoken")) {
                value = OAuthAccessToken; return true;
            }
            if (0 == cmp.Compare(key, "oauthaccesstokensecret")) {
                value = OAuthAccessTokenSecret; return true;
            }
            if (0 == cmp.Compare(key, "oauthclientid")) {
                value = OAuthClientID; return true;
            }
            if (0 == cmp.Compare(key, "oauthclientsecret")) {
                value = OAuthClientSecret; return true;
            }
            if (0 == cmp.Compare(key, "offline")) {
                value = Offline; return true;
            }
            if (0 == cmp.Compare(key, "other")) {
                value = Other; return true;
            }
            if (0 == cmp.Compare(key, "pagesize")) {
                value = Pagesize; return true;
            }
            if (0 == cmp.Compare(key, "password")) {
                value = Password; return true;
            }
            if (0 == cmp.Compare(key, "proxyauthscheme")) {
                value = ProxyAuthScheme; return true;
            }
            if (0 == cmp.Compare(key, "proxyautodetect")) {
                value = ProxyAutoDetect; return true;
            }
            if (0 == cmp.Compare(key, "proxypassword")) {
                value = ProxyPassword; return true;
            }
            if (0 == cmp.Compare(key, "proxyport")) {
                value = ProxyPort; return true;
            }
            if (0 == cmp.Compare(key, "proxyserver")) {
                value = ProxyServer; return true;
            }
            if (0 == cmp.Compare(key, "proxyssltype")) {
                value = ProxySSLType; return true;
            }
            if (0 == cmp.Compare(key, "proxyuser")) {
                value = ProxyUser; return true;
            }
            if (0 == cmp.Compare(key, "pseudocolumns")) {
                value = PseudoColumns; return true;
            }
            if (0 == cmp.Compare(key, "qbxmlversion")) {
                value = QBXMLVersion; return true;
            }
            if (0 == cmp.Compare(key, "querycache")) {
                value = QueryCache; return true;
            }
            if (0 == cmp.Compare(key, "rtk")) {
                value = RTK; return true;
            }
            if (0 == cmp.Compare(key, "schema")) {
                value = Schema; return true;
            }
            if (0 == cmp.Compare(key, "sslacceptservercert")) {
                value = SSLAcceptServerCert; return true;
            }
            if (0 == cmp.Compare(key, "sslcert")) {
                value = SSLCert; return true;
            }
            if (0 == cmp.Compare(key, "supportenhancedsql")) {
                value = SupportEnhancedSQL; return true;
            }
            if (0 == cmp.Compare(key, "tables")) {
                value = Tables; return true;
            }
            if (0 == cmp.Compare(key, "timeout")) {
                value = Timeout; return true;
            }
            if (0 == cmp.Compare(key, "url")) {
                value = URL; return true;
            }
            if (0 == cmp.Compare(key, "user")) {
                value = User; return true;
            }
            if (0 == cmp.Compare(key, "verbosity")) {
                value = Verbosity; return true;
            }
            // Unknown names and accepted extra names both end here and return false, with value
            // left null.
            return false;
        }

        /// <summary>
        /// This is created only when the first extra name arrives, and reset to null by Clear.
        /// </summary>
        private Dictionary<string, string> _undocumentedProperties; 
        /// <summary>
        /// Other code in the assembly reads extra names here, because they are not kept in the
        /// connection string.
        /// </summary>
        internal Dictionary<string, string> undocumentedProperties {
            get {
                if (_undocumentedProperties == null) {
                    _undocumentedProperties = new Dictionary<string, string>();
                }
                return _undocumentedProperties;
            }
        }

        /// <summary>
        /// The list of extra names is built lazily on first use, then reused.
        /// </summary>
        private List<string> _toIgnore = null; 
        private List<string> toIgnore {
            get {
                if (_toIgnore == null) {
                    // Starts from the built-in names so they are always accepted, whatever the
                    // setting holds.
                    _toIgnore = Defaults();
                    // The setting is read on first use and kept for the life of this instance, so
                    // later changes to it do not reach an existing builder. Each comma-separated
                    // entry is lower-cased and has all whitespace removed; for example " Max Rows
                    // " becomes "maxrows", which matches the form TrySet compares against.
                    var toIgnore = QuickBooksConfigurationManager.AppSettings["UndocumentedProperties"];
                    if (!string.IsNullOrEmpty(toIgnore)) {
                        foreach (var ti in toIgnore.Split(',')) {
                            var regex = System.Text.RegularExpressions.Regex.Replace(ti.ToLower(), @"\s+", String.Empty);
                            _toIgnore.Add(regex);
                        }
                    }
                }
                return _toIgnore;
            }
        }
        /// <summary>
        /// These are the built-in extra names, written lower-case with no spaces because TrySet
        /// looks them up in that form. A new list is returned on each call, so the caller can
        /// append to it without touching a shared copy.
        /// </summary>
        private static List<string> Defaults() {
            return new List<string>(new string[] { 
                                "culture", 
                                "ignoretypes",
                                "maxprecision",
                                "initiateoauth"
            });
        }

        /// <summary>
        /// Routes a name to the matching typed property, whose setter also writes the base
        /// collection. It returns false only when the name is neither a known setting nor an
        /// accepted extra name.
        /// </summary>
        private bool TrySet(string key, object value) {
            // All whitespace is removed before matching, so "Cache Location", "cachelocation" and
            // "CACHE  LOCATION" all reach the same setting. The key must not be null, because
            // Regex.Replace throws on null input.
            key = System.Text.RegularExpressions.Regex.Replace(key, @"\s+", String.Empty);
            if (0 == cmp.Compare(key, "applicationname")) {
                // Convert.ToString turns a null value into an empty string, so string settings
                // never hold null after this path.
                ApplicationName = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "autocache")) {
                // Convert.ToBoolean accepts a bool or the strings "True" and "False" in any case.
                // Other text such as "yes" or "1" throws FormatException, and null becomes false.
                AutoCache = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "cacheconnection")) {
                CacheConnection = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "cachelocation")) {
                CacheLocation = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "cachemetadata")) {
                CacheMetadata = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "cacheprovider")) {
                CacheProvider = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "companyfile")) {
                CompanyFile = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "companyid")) {
                CompanyID = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "countrycode")) {
                CountryCode = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "delayafterclose")) {
                DelayAfterClose = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "firewallpassword")) {
                FirewallPassword = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "firewallport")) {
                FirewallPort = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "firewallserver")) {
                FirewallServer = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "firewalltype")) {
                FirewallType = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "firewalluser")) {
                FirewallUser = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "hidelinetotals")) {
                HideLineTotals = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "includelineitems")) {
                IncludeLineItems = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "includelinkedtxns")) {
                IncludeLinkedTxns = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "location")) {
                Location = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "logfile")) {
                Logfile = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "oauthaccesstoken")) {
                OAuthAccessToken = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "oauthaccesstokensecret")) {
                OAuthAccessTokenSecret = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "oauthclientid")) {
                OAuthClientID = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "oauthclientsecret")) {
                OAuthClientSecret = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "offline")) {
                Offline = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "other")) {
                Other = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "pagesize")) {
                Pagesize = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "password")) {
                Password = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyauthscheme")) {
                ProxyAuthScheme = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyautodetect")) {
                ProxyAutoDetect = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "proxypassword")) {
                ProxyPassword = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyport")) {
                ProxyPort = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyserver")) {
                ProxyServer = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyssltype")) {
                ProxySSLType = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "proxyuser")) {
                ProxyUser = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "pseudocolumns")) {
                PseudoColumns = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "qbxmlversion")) {
                QBXMLVersion = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "querycache")) {
                QueryCache = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "rtk")) {
                RTK = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "schema")) {
                Schema = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "sslacceptservercert")) {
                SSLAcceptServerCert = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "sslcert")) {
                SSLCert = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "supportenhancedsql")) {
                SupportEnhancedSQL = Convert.ToBoolean(value); return true;
            }
            if (0 == cmp.Compare(key, "tables")) {
                Tables = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "timeout")) {
                Timeout = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "url")) {
                URL = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "user")) {
                User = Convert.ToString(value); return true;
            }
            if (0 == cmp.Compare(key, "verbosity")) {
                Verbosity = Convert.ToString(value); return true;
            }
            // This runs only after every known name has failed to match. The key has already had
            // its whitespace removed; lower-casing it makes "Ignore Types" and "IGNORETYPES" both
            // match "ignoretypes".
            if (this.toIgnore.Contains(key.ToLower())) {
                // Extra names go only into this table, never into the base collection, so they
                // never appear in ConnectionString or Keys and TryGetValue cannot read them back.
                // Dictionary.Add throws ArgumentException if the same extra name is given twice
                // before Clear runs.
                undocumentedProperties.Add(key, Convert.ToString(value)); return true;
            }
            return false;
        }
    }
}
