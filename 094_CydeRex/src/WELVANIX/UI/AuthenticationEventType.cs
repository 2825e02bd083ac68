/*
 * Lists the four authentication events: login, logout, locking and unlocking.
 */
namespace WELVANIX.UI
{
    public enum AuthenticationEventType
    {
        Login,
        Logout,
        Locked,
        Unlocked
    }
}
