/*
 * Holds fixed, lowercase key strings as static fields, with no logic.
 */
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MelmeTro;
namespace rqo40A
{
    internal sealed class AuthKeys
    {
        public AuthKeys() { }
        /// <summary>
        /// The fields are static but not readonly, so assigning one changes it for every reader in
        /// the process.
        /// </summary>
        public static string User = "user";
        public static string Password = "password";
        public static string AuthMethod = "authmethod";
        public static string Roles = "roles";
        public static string AuthToken = "authtoken";
        /// <summary>
        /// This is the only key here whose value contains hyphens.
        /// </summary>
        public static string AuthTokenHeader = "x-melmetro-authtoken";
        public static string Script = "script";
        public static string Method = "method";
        public static string Allow = "allow";
        public static string ErrorMessage = "errormessage";
        public static string ErrorCode = "errorcode";
    }
}
