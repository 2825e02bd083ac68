using WELVANIX.Framework;

namespace WELVANIX.UI
{
    /// <summary>
    /// A command that a module offers for its StartArgs type (marked with StartArgsType); modules
    /// find them with UIController.GetPluginActionTypesByArgsType and run ExecuteAction.
    /// </summary>
    public abstract class PluginAction
    {
        public abstract IProgressReporter ProgressReporter { get; set; }

        public abstract ServiceResult ExecuteAction(StartArgs args);
    }
}
