using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using ObdaVex.Cloud.Storage;

namespace ObdaVex.Cloud.Auth
{
    /// <summary>
    /// Keeps the desktop state and the device's private key in files under the user's local
    /// application data folder (ObdaVex\Cloud), each protected with ProtectedData for the current
    /// user, so another account on the machine cannot read the tokens or the key.
    /// </summary>
    public static class DpapiStore
    {
        private const string StateFileName = "state.dat";

        /// <summary>
        /// Mixed into every protection call, so data protected by another program for the same
        /// user does not unprotect here.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.UTF8.GetBytes("ObdaVex.Cloud.DpapiStore");

        private static readonly object Sync = new object();

        /// <summary>
        /// Worked out on every call, so the folder follows the current user's profile.
        /// </summary>
        public static string StoreFolder
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                    "ObdaVex",
                    "Cloud");
            }
        }

        /// <summary>
        /// A missing file, or one that no longer unprotects or parses, gives a new empty state.
        /// </summary>
        public static DesktopState LoadStateOrNew()
        {
            var bytes = ReadProtected(StateFileName);
            if (bytes == null)
                return new DesktopState();

            try
            {
                return JsonConvert.DeserializeObject<DesktopState>(Encoding.UTF8.GetString(bytes)) ?? new DesktopState();
            }
            catch (JsonException)
            {
                return new DesktopState();
            }
        }

        public static void SaveState(DesktopState state)
        {
            if (state == null)
                throw new ArgumentNullException(nameof(state));

            WriteProtected(StateFileName, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(state)));
        }

        /// <summary>
        /// Deletes the whole saved state: tokens, session, cached lease and JWKS. The install id
        /// and the device key are kept, so the machine stays the same device.
        /// </summary>
        public static void ClearAll()
        {
            lock (Sync)
            {
                var path = Path.Combine(StoreFolder, StateFileName);
                if (File.Exists(path))
                    File.Delete(path);
            }
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be unprotected.
        /// </summary>
        internal static byte[] ReadProtected(string fileName)
        {
            lock (Sync)
            {
                var path = Path.Combine(StoreFolder, fileName);
                if (!File.Exists(path))
                    return null;

                try
                {
                    return ProtectedData.Unprotect(File.ReadAllBytes(path), Entropy, DataProtectionScope.CurrentUser);
                }
                catch (CryptographicException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Writes to a temporary file first and then moves it into place, so a crash never leaves
        /// a half-written file.
        /// </summary>
        internal static void WriteProtected(string fileName, byte[] data)
        {
            lock (Sync)
            {
                var folder = StoreFolder;
                Directory.CreateDirectory(folder);

                var path = Path.Combine(folder, fileName);
                var temp = path + ".tmp";
                File.WriteAllBytes(temp, ProtectedData.Protect(data, Entropy, DataProtectionScope.CurrentUser));

                if (File.Exists(path))
                    File.Delete(path);
                File.Move(temp, path);
            }
        }
    }
}
