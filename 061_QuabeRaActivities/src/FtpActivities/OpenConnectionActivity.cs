using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Open Connection")]
    public sealed class OpenConnectionActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        public OpenConnectionActivity()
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
            var ftp = Connection.Get(context);

            // The result of Connect is the activity result, so a failed connect gives false and
            // does not throw here.
            Result.Set(context, ftp.Connect());
        }
    }
}
