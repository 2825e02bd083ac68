using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Set Permission")]
    public sealed class SetPermissionActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Chmod { get; set; }

        public SetPermissionActivity()
        {
            // The display name comes from the Activity attribute.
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
            var chmod = Chmod.Get(context);

            // The permission string comes before the file name, the reverse of the order the
            // properties are read in.
            connection.SetFilePermission(chmod, file);
        }
    }
}
