using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Download Matching Pattern")]
    public sealed class DownloadMatchingPatternActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        public DownloadMatchingPatternActivity()
        {
            // Display name is read from the Activity attribute at construction time.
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
            var pattern = Pattern.Get(context);
            var directory = Directory.Get(context);

            // Pattern comes first and directory second here, the reverse of the upload activity,
            // so keep the argument order when editing either one.
            connection.DownloadMatchingPattern(pattern, directory);
        }
    }
}
