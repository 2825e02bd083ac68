namespace QuabeRa.Api.Enums
{
    /// <summary>
    /// Stored as integers, so existing values must keep their numbers.
    /// </summary>
    public enum ApiAuthType
    { 
        /// <summary>
        /// For Oauth I authentication method.
        /// </summary>
        Oauth1 = 0,
        Oauth2 = 1,
        Basic = 2,        
        JWT = 3,
        NTLM = 4
    }
}
