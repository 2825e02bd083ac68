using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Upload Directory")]
    public sealed class UploadDirectoryActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        public UploadDirectoryActivity()
        {
            // The display name is read from the Activity attribute.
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

            // The connection's boolean becomes the activity result.
            Result.Set(context, connection.UploadDirectory(directory));
        }
    }
}
