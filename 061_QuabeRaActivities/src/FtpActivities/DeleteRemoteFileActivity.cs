using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Delete Server File")]
    public sealed class DeleteRemoteFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public DeleteRemoteFileActivity()
        {
            // The designer label comes from the Activity attribute, so renaming it changes what
            // users see; a missing attribute makes the constructor throw.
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

            // The boolean from the connection becomes the activity result, so a failed delete
            // shows up as false rather than an exception raised here.
            Result.Set(context, connection.DeleteRemoteFile(file));
        }
    }
}
