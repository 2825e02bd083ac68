using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace ObdaVex.Cloud.Auth
{
    /// <summary>
    /// The device's own Ed25519 key pair, sent as its public half with lease requests so the
    /// server can bind a lease to this device. The private half stays in the protected store.
    /// </summary>
    public static class DeviceKeys
    {
        private const string PrivateKeyFileName = "device.key";

        private static readonly object Sync = new object();

        /// <summary>
        /// Makes the key pair on first use and keeps it; returns the 32-byte public key as
        /// unpadded base64url.
        /// </summary>
        public static string GetOrCreateDevicePublicKeyBase64Url()
        {
            lock (Sync)
            {
                Ed25519PrivateKeyParameters privateKey;
                var stored = DpapiStore.ReadProtected(PrivateKeyFileName);

                if (stored != null && stored.Length == Ed25519PrivateKeyParameters.KeySize)
                {
                    privateKey = new Ed25519PrivateKeyParameters(stored, 0);
                }
                else
                {
                    privateKey = new Ed25519PrivateKeyParameters(new SecureRandom());
                    DpapiStore.WriteProtected(PrivateKeyFileName, privateKey.GetEncoded());
                }

                return Pkce.Base64UrlEncode(privateKey.GeneratePublicKey().GetEncoded());
            }
        }
    }
}
