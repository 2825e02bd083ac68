using WELVANIX.Framework;
using WELVANIX.UI;

[assembly: AssemblyHasModules]

namespace CydeRex.TestModules
{
    public class ShelfCountArgs : StartArgs
    {
    }

    [StartArgsType(typeof(ShelfCountArgs)), Caption("Shelf Counts"), SecurityRole("Inventory"), ProhibitAutoStart]
    public class ShelfCountModule : PluginModule
    {
        public ShelfCountModule(ShelfCountArgs args)
        {
            Args = args;
        }
    }

    /// <summary>
    /// A second module under the same StartArgs.
    /// </summary>
    [StartArgsType(typeof(ShelfCountArgs)), Caption("Shelf Counts Again")]
    public class ShelfRecountModule : PluginModule
    {
        public ShelfRecountModule(ShelfCountArgs args)
        {
            Args = args;
        }
    }
}

namespace CydeRex.Hq.TestModules
{
    public class ChainCountArgs : StartArgs
    {
    }

    /// <summary>
    /// A head-office module, which a chain store (CS) leaves out.
    /// </summary>
    [StartArgsType(typeof(ChainCountArgs)), Caption("Chain Counts")]
    public class ChainCountModule : PluginModule
    {
        public ChainCountModule(ChainCountArgs args)
        {
            Args = args;
        }
    }
}
