/*
 * Authentication events: login, logout, account locked, account unlocked.
 */
namespace WELVANIX.Framework
{
    public enum AuthenticationEventType
    {
        Login,
        Logout,
        Locked,
        Unlocked
    }
}
