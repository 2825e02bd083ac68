/*
 * Exposes access and refresh tokens with their dates, and GetToken with a forceAuth flag;
 * OauthAccount implements it.
 */
using System;

namespace QuabeRa.Api.Interfaces
{
    public interface IAccessToken
    {        
        string Token { get; set; }

        DateTime TokenDate { get; set; }       

        string RefreshToken { get; set; }

        DateTime RefreshTokenDate { get; set; }

        string GetToken(bool forceAuth = false);
    }
}
