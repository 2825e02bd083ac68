using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Marks a module that only a super user may open; the security module leaves it out of the
    /// permission tree, since no group can grant it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RequiresSuperUserAttribute : Attribute
    {
        public bool RequiresSuperUser { get; private set; }

        public RequiresSuperUserAttribute(bool requiresSuperUser)
        {
            RequiresSuperUser = requiresSuperUser;
        }
    }
}
