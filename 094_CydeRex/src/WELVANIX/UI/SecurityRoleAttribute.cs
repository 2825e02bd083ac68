using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The security role that a module belongs to; such a module opens only for a super user or a
    /// user whose groups grant it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class SecurityRoleAttribute : Attribute
    {
        public string SecurityRole { get; private set; }

        public SecurityRoleAttribute(string securityRole)
        {
            SecurityRole = securityRole;
        }
    }
}
