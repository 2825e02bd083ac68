using System.Security.Cryptography;
using System.Text;

namespace QuabeRa.Utils.Helper
{
    /// <summary>
    /// Random keys for tokens that a web API checks.
    /// </summary>
    public static class SecurityHelper
    {
        private const string KeyCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// A key of the given length made of letters and digits, drawn from a cryptographic random
        /// source.
        /// </summary>
        public static string GetUniqueKey(int length)
        {
            var data = new byte[length];
            using (var random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(data);
            }
            var key = new StringBuilder(length);
            foreach (var value in data)
            {
                key.Append(KeyCharacters[value % KeyCharacters.Length]);
            }
            return key.ToString();
        }
    }
}
