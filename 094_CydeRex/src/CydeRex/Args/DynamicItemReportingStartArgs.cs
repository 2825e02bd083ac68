/*
 * Declares an empty StartArgs subclass that adds no members of its own.
 */
using WELVANIX.Framework;

namespace CydeRex.Args
{
    public class DynamicItemReportingStartArgs : StartArgs { }
}
