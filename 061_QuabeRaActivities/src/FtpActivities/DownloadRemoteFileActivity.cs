using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Download File")]
    public sealed class DownloadRemoteFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Local { get; set; }

        public DownloadRemoteFileActivity()
        {
            // The designer label is taken from the Activity attribute.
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
            var file = File.Get(context);
            var local = Local.Get(context);

            // Remote name comes first and the local path second, the reverse of the upload
            // activity, and the connection's boolean becomes the result.
            Result.Set(context, connection.DownloadRemoteFile(file, local));
        }
    }
}
