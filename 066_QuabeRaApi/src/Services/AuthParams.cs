using System.Collections.Generic;

namespace QuabeRa.Api.Services
{
    /// <summary>
    /// The settings of one sign-in, as an account hands them to Auth1Service (OAuth 1: consumer
    /// key and secret, request-token, authorize and access-token addresses) or Auth2Service
    /// (OAuth 2: client, endpoints, scope, code challenge); ListenPort is the local callback port,
    /// AuthQueryParams are added to the authorization and token requests.
    /// </summary>
    public class AuthParams
    {
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string AuthorizationEndpoint { get; set; }
        public string TokenEndpoint { get; set; }
        public string Scope { get; set; }
        public int ListenPort { get; set; }
        public bool AddCodeChallenge { get; set; }
        public bool UseHttps { get; set; }
        public string RequestTokenUrl { get; set; }
        public string AuthorizeUrl { get; set; }
        public string AccessTokenUrl { get; set; }
        public Dictionary<string, string> AuthQueryParams { get; } = new Dictionary<string, string>();
    }
}
