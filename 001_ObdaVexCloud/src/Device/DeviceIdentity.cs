using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ObdaVex.Cloud.Auth;

namespace ObdaVex.Cloud.Device
{
    /// <summary>
    /// The two values that tie a lease to this machine: an install id made once and kept in the
    /// store folder, and a hash of facts about the machine that do not change between runs.
    /// </summary>
    public static class DeviceIdentity
    {
        private const string InstallIdFileName = "install.id";

        private static readonly object Sync = new object();

        /// <summary>
        /// The first call on a machine writes a new 32-character id; later calls read it back, so
        /// the id survives restarts and sign-outs.
        /// </summary>
        public static string GetOrCreateInstallId()
        {
            lock (Sync)
            {
                var folder = DpapiStore.StoreFolder;
                var path = Path.Combine(folder, InstallIdFileName);

                if (File.Exists(path))
                {
                    var existing = File.ReadAllText(path).Trim();
                    if (!string.IsNullOrWhiteSpace(existing))
                        return existing;
                }

                var installId = Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(folder);
                File.WriteAllText(path, installId);
                return installId;
            }
        }

        /// <summary>
        /// Lowercase hex SHA-256 of the salt and the machine name, user domain, processor count,
        /// operating system platform and word size.
        /// </summary>
        public static string ComputeFingerprintHash(string salt)
        {
            var facts = string.Join("|",
                salt ?? "",
                Environment.MachineName,
                Environment.UserDomainName,
                Environment.ProcessorCount.ToString(),
                Environment.OSVersion.Platform.ToString(),
                Environment.Is64BitOperatingSystem ? "64" : "32");

            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(facts));

            var sb = new StringBuilder(hash.Length * 2);
            foreach (var b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
