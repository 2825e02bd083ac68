using WELVANIX.Framework;
using WELVANIX.UI;
using CydeRex.Store.Args;
using System;

namespace CydeRex.Store
{
    /// <summary>
    /// Send orders.
    /// </summary>
    public class OrderUtils
    {
        // Send an order of any kind for any type of source order.
        public static ServiceResult SendOrder(SendOrderStartArgs args)
        {
            var result = new ServiceResult();

            // verify a send action exists that supports the given args
            var sendActions = UIController.GetPluginActionTypesByArgsType(args.GetType());
            // If no action is registered for this args type, the caller gets an unsuccessful
            // result with a message instead of an exception.
            if (sendActions.Count == 0)
            {
                result.Successful = false;
                result.Messages.Add("No plugin action exists to send an order");
                return result;
            }

            // Only the first matching action type is used. Any other actions registered for the
            // same args type are ignored.
            var plugin = Activator.CreateInstance(sendActions[0]) as PluginAction;
            result = plugin.ExecuteAction(args);

            return result;
        }

    }
}
