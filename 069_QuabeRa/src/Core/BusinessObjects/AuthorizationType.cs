/*
 * Lists the authorization schemes, with fixed stored values 0, 1 and 2.
 */
namespace QuabeRa.Core.BusinessObjects
{
    public enum AuthorizationType
    {
        Token = 0,
        Basic = 1,
        Oauth2 = 2
    }
}
