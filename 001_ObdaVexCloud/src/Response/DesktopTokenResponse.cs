/*
 * JSON shapes of the token and user data returned by login and refresh; the lowercase property
 * names mirror the JSON keys, and expiresInSeconds is the access-token lifetime.
 */
using Newtonsoft.Json;

namespace ObdaVex.Cloud.Response
{
    public sealed class DesktopTokenDto
    {
        public string accessToken { get; set; }
        public int expiresInSeconds { get; set; }
        public string refreshToken { get; set; }
        public int refreshExpiresInSeconds { get; set; }
    }

    public sealed class DesktopTokenResponse
    {
        public DesktopTokenDto Token { get; set; }
        public DesktopUserDto User { get; set; }
    }

    public sealed class DesktopUserDto
    {
        public string userUpn { get; set; }
    }
}
