using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Upload Matching Pattern")]
    public sealed class UploadMatchingPatternActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        public UploadMatchingPatternActivity()
        {
            // The display name is taken from the Activity attribute.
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

            // Directory comes first and pattern second, the reverse of Download Matching Pattern.
            connection.UploadMatchingPattern(directory, pattern);
        }
    }
}
