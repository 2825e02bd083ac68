using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Download Current Directory")]
    public sealed class DownloadRemoteDirectoryActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Local { get; set; }

        public DownloadRemoteDirectoryActivity()
        {
            // The label shown in the designer comes from the Activity attribute.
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
            var local = Local.Get(context);

            // Only the local target is passed; which remote directory is copied depends on the
            // connection's current state.
            Result.Set(context, connection.DownloadRemoteDirectory(local));
        }
    }
}
