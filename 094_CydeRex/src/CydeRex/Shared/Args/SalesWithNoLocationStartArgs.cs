using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    /// <summary>
    /// Type-only start argument with no members.
    /// </summary>
    public class SalesWithNoLocationStartArgs : StartArgs
    {
    }
}
