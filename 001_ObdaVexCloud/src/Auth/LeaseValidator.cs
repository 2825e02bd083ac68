/*
 * Checks a cached licence lease offline. The token is split into a base64url payload and a
 * signature, the signing key is found in a JWKS document by kid, and an Ed25519 signature over the
 * raw payload bytes is verified. The device install id, fingerprint hash and expiry claims are
 * compared with the caller's values only after the signature holds. Each failure returns false
 * with a short reason, and exceptions end up in the same false result.
 */
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;

namespace ObdaVex.Cloud.Auth
{
    public static class LeaseValidator
    {
        /// <summary>
        /// Checks run in this order: format, key lookup, signature, device, fingerprint, expiry.
        /// reason names the first one that failed, or "OK".
        /// </summary>
        public static bool TryValidate(
            string leaseToken,
            string jwksJson,
            string expectedDeviceInstallId,
            string expectedFpHash,
            int? offlineDays,
            out string reason)
        {
            reason = "";

            try
            {
                if (string.IsNullOrWhiteSpace(leaseToken))
                {
                    reason = "No cached lease.";
                    return false;
                }

                // The lease has exactly two dot-separated parts, payload then signature, so a
                // three-part JWT-style token is rejected here.
                var parts = leaseToken.Split('.');
                if (parts.Length != 2)
                {
                    reason = "Invalid lease format.";
                    return false;
                }

                var payloadBytes = Base64UrlDecode(parts[0]);
                var sigBytes = Base64UrlDecode(parts[1]);

                var payloadJson = System.Text.Encoding.UTF8.GetString(payloadBytes);
                var payload = JObject.Parse(payloadJson);

                var kid = (string)payload["kid"] ?? (string)payload["keyId"] ?? "";
                if (string.IsNullOrWhiteSpace(kid))
                {
                    reason = "Lease missing kid.";
                    return false;
                }

                var jwks = JObject.Parse(jwksJson);
                // Takes the first JWKS entry whose kid matches exactly, with ordinal
                // case-sensitive comparison; a missing "keys" array gives null and the same
                // not-found reason.
                var match = jwks["keys"]?.FirstOrDefault(k => string.Equals((string)k["kid"], kid, StringComparison.Ordinal));
                if (match == null)
                {
                    reason = "JWKS kid not found.";
                    return false;
                }

                var x = (string)match["x"];
                if (string.IsNullOrWhiteSpace(x))
                {
                    reason = "JWKS missing x.";
                    return false;
                }

                // x holds the raw Ed25519 public key, which is 32 bytes; a shorter key makes the
                // parameter constructor throw, which lands in the catch.
                var pubRaw = Base64UrlDecode(x);

                var verifier = new Ed25519Signer();
                verifier.Init(false, new Ed25519PublicKeyParameters(pubRaw, 0));

                verifier.BlockUpdate(payloadBytes, 0, payloadBytes.Length);

                if (!verifier.VerifySignature(sigBytes))
                {
                    reason = "Invalid signature.";
                    return false;
                }

                var deviceId = (string)payload["deviceInstallId"] ?? "";
                var fp = (string)payload["fpHash"] ?? "";

                if (!string.Equals(deviceId, expectedDeviceInstallId, StringComparison.Ordinal))
                {
                    reason = "Device mismatch.";
                    return false;
                }

                if (!string.Equals(fp, expectedFpHash, StringComparison.Ordinal))
                {
                    reason = "Fingerprint mismatch.";
                    return false;
                }

                // --- Lease expiry (USE leaseExpiresAt. NEVER issuedAt fallback) ---
                var tok = payload["leaseExpiresAt"] ?? payload["leaseExpiresAtUtc"] ?? payload["expiresAtUtc"];
                // tok holds the first claim present among the three names. A JSON null value is a
                // token rather than C# null, so it passes this check and fails in parsing below.
                if (tok == null)
                {
                    reason = "Missing leaseExpiresAt.";
                    return false;
                }

                DateTimeOffset expUtc;

                // If the claim is already a JSON DateTime, handle it without string parsing.
                if (tok.Type == JTokenType.Date)
                {
                    // JObject.Parse turns ISO-looking date strings into Date tokens by default, so
                    // this branch is the usual path. A Utc kind gets offset zero, Local gets the
                    // machine's offset, and Unspecified is taken as UTC.
                    var dt = tok.Value<DateTime>();
                    expUtc = dt.Kind == DateTimeKind.Utc
                        ? new DateTimeOffset(dt, TimeSpan.Zero)
                        : (dt.Kind == DateTimeKind.Local
                            ? new DateTimeOffset(dt)
                            : new DateTimeOffset(DateTime.SpecifyKind(dt, DateTimeKind.Utc), TimeSpan.Zero));
                }
                else
                {
                    // Any token that is not a Date, numbers included, is turned into text for the
                    // two parses below; a JSON null becomes an empty string and fails both.
                    var expStr = tok.Type == JTokenType.String ? tok.Value<string>() : tok.ToString();
                    expStr = (expStr ?? "").Trim();

                    // ISO-style timestamp with up to 7 fractional digits, e.g. 2026-01-12T22:57:43.7842699Z
                    // Parse that with RoundtripKind so it represents the actual instant.
                    if (!DateTimeOffset.TryParseExact(
                            expStr,
                            "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK",
                            System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.RoundtripKind,
                            out expUtc))
                    {
                        // Last resort: general parse that also respects offsets / Z
                        if (!DateTimeOffset.TryParse(
                                expStr,
                                CultureInfo.InvariantCulture,
                                DateTimeStyles.RoundtripKind,
                                out expUtc))
                        {
                            reason = "Invalid leaseExpiresAt.";
                            return false;
                        }
                    }
                }

                // DateTimeOffset compares by UTC instant, so the claim's offset does not matter; a
                // lease expiring exactly now still passes because the test is strictly greater.
                if (DateTimeOffset.UtcNow > expUtc)
                {
                    reason = "Reconnect to license server";
                    return false;
                }

                reason = "OK";
                return true;
            }
            catch (Exception ex)
            {
                reason = "Validation error: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Turns base64url back into standard base64 and restores padding from the length. A
        /// 64-byte signature encodes to 86 characters, 86 % 4 = 2, so "==" is added. A 32-byte key
        /// gives 43 characters and one "=". A length with remainder 1 is never valid and makes
        /// FromBase64String throw.
        /// </summary>
        private static byte[] Base64UrlDecode(string s)
        {
            s = (s ?? "")
                .Replace('-', '+')
                .Replace('_', '/');

            switch (s.Length % 4)
            {
                case 2: s += "=="; break;
                case 3: s += "="; break;
            }

            return Convert.FromBase64String(s);
        }
    }
}
