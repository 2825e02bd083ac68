/*
 * Holds fixed strings as static fields: mostly lowercase keys with underscores, followed by file
 * extensions, a prefix, a database name and suffixes. The class has no methods, and its
 * constructor creates an object with no state.
 */
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace rqo40A
{
    internal sealed class ContextKeys
    {
        public ContextKeys() { }
        /// <summary>
        /// The fields are static but not readonly, so an assignment anywhere changes the value for
        /// every reader in the process.
        /// </summary>
        public static string BaseUrl = "base_url";
        public static string BinDir = "bin_dir";
        /// <summary>
        /// Several values are shorter than their field names; for example, CacheSize is "csize" and
        /// ExcludeNonRss is "ex_non_rss", so search the code by value as well as by name.
        /// </summary>
        public static string CacheSize = "csize";
        public static string CacheTable = "ctable";
        public static string CacheInfo = "cache_info";
        public static string GenGuid = "gen_guid";
        public static string FileName = "filename";
        public static string ExcludeNonRss = "ex_non_rss";
        public static string AddParen = "addparen";
        /// <summary>
        /// FormatOptions uses "fmtoptions", without an underscore, unlike most of the keys around
        /// it.
        /// </summary>
        public static string FormatOptions = "fmtoptions";
        public static string GlobalNameScope = "global_name_scope";
        public static string GlobalProfile = "global_profile";
        public static string HttpMethod = "http_method";
        public static string ProxyPassword = "proxy_password";
        public static string ProxyPort = "proxy_port";
        public static string ProxyServer = "proxy_server";
        public static string ProxyType = "proxy_type";
        public static string ProxyUser = "proxy_user";
        public static string ProxyAuthScheme = "proxy_authscheme";
        public static string ProxySsl = "proxy_ssl";
        public static string ProxyAuto = "proxy_auto";
        public static string Info = "info";
        public static string InfoCon = "infocon";
        public static string InfoXml = "infoxml";
        public static string LocalNameScope = "local_name_scope";
        public static string LogOperation = "logoperation";
        public static string MainTypeFinder = "main_type_finder";
        public static string OutputFormat = "output_format";
        public static string OutputType = "output_type";
        public static string PathStack = "path_stack";
        public static string ProducingOperation = "producing_operation";
        public static string QueryString = "query_string";
        public static string RawResponseBytes = "raw_response_bytes";
        public static string RootDir = "root_dir";
        public static string ScriptName = "script_name";
        public static string SerialNumber = "serial_number";
        public static string ServedFromCache = "served_from_cache";
        public static string SetContentType = "set_content_type";
        /// <summary>
        /// The five service keys use a dotted form ending in ".service" instead of underscores.
        /// </summary>
        public static string FileService = "file.service";
        public static string LanguageService = "language.service";
        public static string HttpService = "http.service";
        public static string LogService = "log.service";
        public static string EventService = "event.service";
        public static string SharePointV2Compatible = "sharepointv2_compatible";
        public static string UseNativeJavaCaller = "use_native_java_caller";
        public static string Platform = "platform";
        public static string GoogleAppEngine = "google_app_engine";
        public static string EdmKeyAttribute = "edm_key_attribute";
        public static string EdmKeyValues = "edm_key_values";
        public static string OData = "odata";
        public static string DsMetadata = "dsmetadata";
        public static string DsDefault = "dsdefault";
        /// <summary>
        /// The two JSON keys are the values of OData and DsDefault with a "_json" suffix.
        /// </summary>
        public static string ODataJson = "odata_json";
        public static string DsDefaultJson = "dsdefault_json";
        public static string Phone = "phone";
        public static string PhoneInfo = "phoneinfo";
        /// <summary>
        /// Null holds the four-letter text "null", not a null reference.
        /// </summary>
        public static string Null = "null";
        public static string ScriptInfo = "script_info";

        /// <summary>
        /// The extensions include their leading dot.
        /// </summary>
        public static string RsdExtension = ".rsd";
        public static string RscExtension = ".rsc";
        /// <summary>
        /// DataPrefix ends with a colon.
        /// </summary>
        public static string DataPrefix = "data:";
        /// <summary>
        /// DatabaseName and FormatAsEntry are the only mixed-case values in this class.
        /// </summary>
        public static string DatabaseName = "MelmeTroDB";
        public static string FormatAsEntry = "FormatAsEntry";
        /// <summary>
        /// HashSemantic and LicenseError use hyphens rather than underscores.
        /// </summary>
        public static string HashSemantic = "hash-semantic";
        public static string License = "license";
        public static string LicenseError = "license-error";
        /// <summary>
        /// Master and ODataSuffix begin with an underscore.
        /// </summary>
        public static string Master = "_master";
        public static string Content = "content";
        public static string ODataSuffix = "_odata";

    }
}
