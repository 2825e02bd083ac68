/*
 * Adds no data to StartArgs; the type itself is the signal.
 */
using WELVANIX.Framework;

namespace CydeRex.Custom.TellaNex.Args
{
    public class AdLossPlanningStartArgs : StartArgs
    {
    }
}
