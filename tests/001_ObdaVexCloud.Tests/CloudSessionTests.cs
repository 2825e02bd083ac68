using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ObdaVex.Cloud.Auth;
using ObdaVex.Cloud.Device;
using ObdaVex.Cloud.Session;
using ObdaVex.Cloud.Storage;
using ObdaVexLicenseServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObdaVex.Cloud.Tests
{
    /// <summary>
    /// Each test gets a user data folder of its own (XDG_DATA_HOME, which Mono reads for the local
    /// application data folder), so the saved state and the device identity start empty.
    /// </summary>
    public sealed class CloudSessionTests : IDisposable
    {
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "obdavex-tests-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> _log = new List<string>();

        public CloudSessionTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            if (Directory.Exists(_dataHome))
                Directory.Delete(_dataHome, true);
        }

        private CloudSessionManager CreateManager()
        {
            return CloudSessionManager.Create(_log.Add);
        }

        [Fact]
        public void Pkce_challenge_is_the_base64url_sha256_of_the_verifier()
        {
            // RFC 7636, appendix B.
            Assert.Equal("E9Melhoa2OwvFrEMTJguCHaoeK1t8URWbuGJSstw-cM", S256("dBjftJeZ4CVP-mB92K27uhbUJU1p1r_wW1gFWFOEjXk"));

            var pair = Pkce.Create();
            Assert.Matches("^[A-Za-z0-9_-]{43}$", pair.Verifier);
            Assert.Equal(S256(pair.Verifier), pair.Challenge);
            Assert.NotEqual(pair.Verifier, Pkce.Create().Verifier);
        }

        [Fact]
        public async Task Offline_validation_refuses_without_a_cached_lease()
        {
            var result = await CreateManager().ValidateOfflineAsync(CancellationToken.None);

            Assert.False(result.IsValid);
            Assert.Equal("No offline session found. Connect and sign in.", result.Reason);
        }

        [Fact]
        public async Task Offline_validation_refuses_an_expired_lease()
        {
            var manager = CreateManager();
            var device = DeviceContext.Create();
            SaveCachedLease(
                Token(Payload(device.DeviceInstallId, device.FingerprintHash), new byte[64]),
                Jwks(device.DevicePublicKey),
                DateTimeOffset.UtcNow.AddMinutes(-1));

            var result = await manager.ValidateOfflineAsync(CancellationToken.None);

            Assert.False(result.IsValid);
            Assert.Equal("Offline session expired. Reconnect to the license server.", result.Reason);
        }

        [Fact]
        public async Task Offline_validation_refuses_a_signature_that_the_cached_keys_do_not_verify()
        {
            var manager = CreateManager();
            var device = DeviceContext.Create();
            // The key set holds this device's own public key; nothing signed the payload with it.
            SaveCachedLease(
                Token(Payload(device.DeviceInstallId, device.FingerprintHash), new byte[64]),
                Jwks(device.DevicePublicKey),
                DateTimeOffset.UtcNow.AddDays(1));

            var result = await manager.ValidateOfflineAsync(CancellationToken.None);

            Assert.False(result.IsValid);
            Assert.Equal("Invalid signature.", result.Reason);
            Assert.Null(new DesktopSessionStore().LoadOrNew().lastLeaseValidatedUtc);
        }

        [Fact]
        public async Task Cloud_state_with_the_server_refusing_the_lease_is_an_unlicensed_error()
        {
            using (var server = new LicenseServer(null))
            {
                server.Start(Config.ApiBaseUrl + "/");
                var manager = CreateManager();
                // What a sign-in leaves behind: a user and an access token, no lease.
                new DesktopSessionStore().Save(new DesktopState
                {
                    userUpn = "user@localhost",
                    accessToken = "access",
                    refreshToken = "refresh",
                    accessExpiresUtc = DateTimeOffset.UtcNow.AddHours(1)
                });

                var state = await manager.GetStateAsync(CancellationToken.None);

                Assert.Equal(CloudSessionStatus.Error, state.Status);
                Assert.True(state.IsSignedIn);
                Assert.False(state.HasLicense);
                Assert.False(state.ShouldStartHeartbeat);
                Assert.Equal("No offline session found. Connect and sign in.", state.ErrorMessage);
                Assert.Contains(_log, line => line.StartsWith("No ObdaVex Cloud licence is available for this device. (Ref: "));
                Assert.Null(new DesktopSessionStore().LoadOrNew().leaseToken);
            }
        }

        private static void SaveCachedLease(string leaseToken, string jwksJson, DateTimeOffset leaseExpiresUtc)
        {
            new DesktopSessionStore().Save(new DesktopState
            {
                leaseToken = leaseToken,
                jwksJson = jwksJson,
                offlineDaysAllowed = 7,
                leaseExpiresUtc = leaseExpiresUtc,
                licenseExpiresUtc = DateTimeOffset.UtcNow.AddDays(30)
            });
        }

        private static byte[] Payload(string deviceInstallId, string fpHash)
        {
            var json = "{\"kid\":\"k1\",\"deviceInstallId\":\"" + deviceInstallId + "\",\"fpHash\":\"" + fpHash
                + "\",\"leaseExpiresAt\":\"" + DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-ddTHH:mm:ssZ") + "\"}";
            return Encoding.UTF8.GetBytes(json);
        }

        private static string Token(byte[] payload, byte[] signature)
        {
            return Base64Url(payload) + "." + Base64Url(signature);
        }

        private static string Jwks(string publicKeyBase64Url)
        {
            return "{\"keys\":[{\"kty\":\"OKP\",\"crv\":\"Ed25519\",\"kid\":\"k1\",\"x\":\"" + publicKeyBase64Url + "\"}]}";
        }

        private static string S256(string verifier)
        {
            using (var sha = SHA256.Create())
                return Base64Url(sha.ComputeHash(Encoding.ASCII.GetBytes(verifier)));
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
