/*
 * Gathers the device identifiers sent with login, lease and heartbeat calls into one immutable
 * object. Create asks DeviceIdentity for the install id and a salted fingerprint hash, and
 * DeviceKeys for a base64url public key. The private constructor stores any null as an empty
 * string, so callers never see null properties.
 */
using ObdaVex.Cloud.Auth;

namespace ObdaVex.Cloud.Device
{
    public sealed class DeviceContext
    {
        public string DeviceInstallId { get; }
        public string FingerprintHash { get; }
        public string DevicePublicKey { get; }

        private DeviceContext(string deviceInstallId, string fingerprintHash, string devicePublicKey)
        {
            DeviceInstallId = deviceInstallId ?? "";
            FingerprintHash = fingerprintHash ?? "";
            DevicePublicKey = devicePublicKey ?? "";
        }

        public static DeviceContext Create()
        {
            string installId = DeviceIdentity.GetOrCreateInstallId();
            string fingerprint = DeviceIdentity.ComputeFingerprintHash("obdavex-salt");
            string publicKey = DeviceKeys.GetOrCreateDevicePublicKeyBase64Url();
            return new DeviceContext(installId, fingerprint, publicKey);
        }
    }
}
