/*
 * Creates a PKCE verifier and S256 challenge pair. 32 random bytes from the cryptographic
 * generator become a 43-character base64url verifier, and the challenge is the base64url SHA-256
 * of that verifier's ASCII text, also 43 characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ObdaVex.Cloud.Auth
{
    public sealed class PkcePair
    {
        public string Verifier { get; set; }
        public string Challenge { get; set; }
    }
    
    public static class Pkce
    {
        public static PkcePair Create()
        {
            var verifierBytes = new byte[32];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(verifierBytes);

            var verifier = Base64UrlEncode(verifierBytes);

            byte[] hash;
            using (var sha = System.Security.Cryptography.SHA256.Create())
                hash = sha.ComputeHash(Encoding.ASCII.GetBytes(verifier));

            var challenge = Base64UrlEncode(hash);

            return new PkcePair { Verifier = verifier, Challenge = challenge };
        }

        /// <summary>
        /// Base64url without padding: '=' is trimmed, and '+' and '/' become '-' and '_'.
        /// </summary>
        internal static string Base64UrlEncode(byte[] data)
        {
            return Convert.ToBase64String(data)
                .TrimEnd('=')
                .Replace('+', '-')
                .Replace('/', '_');
        }
    }
}
