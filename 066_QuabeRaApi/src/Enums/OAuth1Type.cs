/*
 * Four OAuth 1 request kinds with fixed values 0 to 3.
 */
namespace QuabeRa.Api.Enums
{
    public enum OAuth1Type
    {
        RequestToken =0,
        AccessToken = 1,
        ProtectedResource = 2,
        ClientAuthentication = 3
    }
}
