using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The security role that a module belongs to; such a module opens only for a super user or a
    /// user whose groups grant it.
    /// A module split over partial pieces repeats it on each piece, so it may stand more than once;
    /// the readers take the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SecurityRoleAttribute : Attribute
    {
        public string SecurityRole { get; private set; }

        public SecurityRoleAttribute(string securityRole)
        {
            SecurityRole = securityRole;
        }
    }
}
