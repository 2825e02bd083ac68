using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Upload File")]
    public sealed class UploadFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Local { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public UploadFileActivity()
        {
            // The designer label comes from the Activity attribute.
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
            var file = File.Get(context);

            // The local path comes first and the remote name second, the reverse of Download File.
            Result.Set(context, connection.UploadFile(local, file));
        }
    }
}
