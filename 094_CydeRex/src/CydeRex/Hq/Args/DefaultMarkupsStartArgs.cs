/*
 * Marker subclass of StartArgs with no members of its own.
 */
using WELVANIX.Framework;

namespace CydeRex.Hq.Args
{
    public class DefaultMarkupsStartArgs : StartArgs
    {
    }
}
