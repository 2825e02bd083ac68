/*
 * Whether a property set belongs to a user, the system or a group.
 */
namespace WELVANIX.Framework
{
    public enum PropertySetScope
    {
        User,
        System,
        Group
    }
}
