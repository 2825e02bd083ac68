/*
 * Declares a StartArgs subclass that adds nothing to its base.
 */
using WELVANIX.Framework;

namespace CydeRex.Shared.Args
{
    public class LabelBatchListStartArgs : StartArgs { }
}
