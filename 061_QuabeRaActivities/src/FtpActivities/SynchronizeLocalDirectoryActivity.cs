using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Synchronize Local Files")]
    public sealed class SynchronizeLocalDirectoryActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        /// <summary>
        /// Plain string property, not an argument, so it is fixed at design time rather than bound
        /// to a variable.
        /// </summary>
        public string Mode { get; set; }

        public SynchronizeLocalDirectoryActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        ///     Called when Execute is called on a wrapped leaf activity. Once the declared
        ///     Context is populated (by wrapping the execution or otherwise) its logic can
        ///     be executed.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(NativeActivityContext context)
        {
            var connection = Connection.Get(context);
            var directory = Directory.Get(context);

            // When Mode is null or empty it is set to "All files" on the activity itself, so the
            // default stays in place for later runs of the same instance.
            if (Mode.IsNullOrEmpty())
            {
                Mode = "All files";
            }

            Result.Set(context, connection.SynchronizeLocalDirectory(directory, Mode));
        }
    }
}
