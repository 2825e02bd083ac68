using System;

namespace QuabeRa.Automation.Core.Services
{
    /// <summary>
    /// Polls the stored control-command requests of the XAF workflow data type commandRequestType.
    /// The server creates it only when that data type is found among the loaded business classes
    /// (XAF's BaseImpl assembly), which this build does not hold; it then finds none to process.
    /// </summary>
    public class AutomationCommandRequestProcessor : AutomationTimerService
    {
        public AutomationCommandRequestProcessor(Type commandRequestType, TimeSpan requestsDetectionPeriod) : base(requestsDetectionPeriod)
        {
            CommandRequestType = commandRequestType;
        }

        public Type CommandRequestType { get; }

        public override void OnTimer()
        {
        }
    }
}
