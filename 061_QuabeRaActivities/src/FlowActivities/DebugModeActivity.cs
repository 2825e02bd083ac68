using System.Activities;
using System.ComponentModel;
using System.Windows.Markup;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Extensions;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FlowActivities
{
    [Activity("Check for Debug Mode")]
    public class DebugModeActivity : NativeActivity
    {
        public DebugModeActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
            // Both branches start as empty sequences, so the designer always has a body to drop
            // activities into.
            Normal = new DebugModeSequenceActivity();
            Debug = new DebugModeSequenceActivity();
        }

        /// <summary>
        ///     the body of normal run mode
        /// </summary>
        [DefaultValue(null)]
        public DebugModeSequenceActivity Normal { get; set; }

        /// <summary>
        ///     the body of debug mode
        /// </summary>
        [DefaultValue(null)]
        [DependsOn("Then")]
        public DebugModeSequenceActivity Debug { get; set; }

        /// <summary>
        ///     Called when Execute is called on a wrapped leaf activity. Once the declared
        ///     Context is populated (by wrapping the execution or otherwise) its logic can
        ///     be executed.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(NativeActivityContext context)
        {
            // Debug mode is signalled only by a DebugModeExtension registered on the host; without
            // one the normal branch runs.
            var debugMode = context.GetExtension<DebugModeExtension>();
            if (debugMode == null)
            {
                // Only one branch is scheduled, and a null branch means nothing runs in that mode.
                if (Normal != null)
                    context.ScheduleActivity(Normal);
            }
            else
            {
                if (Debug != null)
                    context.ScheduleActivity(Debug);
            }
        }
    }

    /// <summary>
    /// A separate subtype lets the designer treat these bodies apart from other sequences.
    /// </summary>
    public class DebugModeSequenceActivity : SequenceActivity
    {
    }
}
