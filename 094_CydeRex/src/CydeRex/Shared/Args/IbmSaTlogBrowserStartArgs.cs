/*
 * Declares a StartArgs subclass whose body is empty.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class IbmSaTlogBrowserStartArgs : StartArgs { }
}
