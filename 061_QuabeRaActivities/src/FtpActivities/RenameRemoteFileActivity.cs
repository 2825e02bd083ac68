using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Rename File")]
    public sealed class RenameRemoteFileActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<string> New { get; set; }

        public RenameRemoteFileActivity()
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
            var file = File.Get(context);
            var name = New.Get(context);

            // The old name comes first and the new name second; the connection's boolean becomes
            // the result.
            Result.Set(context, connection.RenameRemoteFile(file, name));
        }
    }
}
