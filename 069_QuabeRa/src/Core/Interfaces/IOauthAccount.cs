/*
 * Declares an authorization scope and a token getter; callers that omit forceAuth pass false.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IOauthAccount
    {
        String AuthorizationScope { get; set; }
        String GetToken(Boolean forceAuth = false);
    }
}
