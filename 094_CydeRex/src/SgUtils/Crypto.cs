using System;

namespace SgUtils
{
    /// <summary>
    /// The cipher of the legacy profiles.json. No file of this repository gives it (nothing here
    /// encrypts profiles.json), so it cannot be written: Decrypt refuses.
    /// </summary>
    public static class Crypto
    {
        public static string Decrypt(string text)
        {
            throw new NotSupportedException("The cipher of the legacy profiles.json is not in this repository; connections.json must be written instead.");
        }
    }
}
