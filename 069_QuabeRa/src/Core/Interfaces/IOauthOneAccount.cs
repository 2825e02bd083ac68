/*
 * Holds consumer and access credentials as four read-write strings, plus an Authorize call that
 * takes no arguments and returns nothing.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IOauthOneAccount
    {
        String AccessToken { get; set; }
        String ConsumerId { get; set; }
        String ConsumerSecret { get; set; }
        String AccessTokenSecret { get; set; }

        void Authorize();
    }
}
