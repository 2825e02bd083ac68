using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Get Current Directory")]
    public sealed class GetCurrentDirectoryActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        public GetCurrentDirectoryActivity()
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
            // The connection is used inline without a local, so a null connection fails right
            // here.
            var result = Connection.Get(context).GetCurrentDirectory();

            Result.Set(context, result);
        }
    }
}
