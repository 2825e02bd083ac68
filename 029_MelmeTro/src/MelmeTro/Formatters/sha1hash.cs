/*
 * Hashes the UTF-8 bytes of the attribute value with SHA-1 and returns the 20-byte digest as
 * Base64, always 28 characters. Parameters are ignored.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace MelmeTro.Formatters {
    public class sha1hash : SingleValueNotNullFormatter, RSBFormatter {
      public string Info() {
        string result = "<rsb:info title='[rss:attr | sha1hash()]' desc='Computes the SHA1 hash of the attribute value.'>" + Core.FMISCNS + "<output desc='The base-64-encoded SHA1 hash.'/></rsb:info>";
        return result;
      }

      public override string Format(string aval, string[] param) {
        string toEncode = aval;
        HashAlgorithm algo = new SHA1CryptoServiceProvider();

        // Using UTF-8 fixes the byte form, so the same text always yields the same hash.
        byte[] hash = algo.ComputeHash(System.Text.Encoding.UTF8.GetBytes(toEncode));
        string result = Convert.ToBase64String(hash);

        return result;
      }
    }
}
