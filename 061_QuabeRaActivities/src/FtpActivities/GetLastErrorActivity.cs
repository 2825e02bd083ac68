using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FtpActivities
{
    [Activity("Get Last Error Text")]
    public sealed class GetLastErrorActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<FtpItem> Connection { get; set; }

        public GetLastErrorActivity()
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

            // Returns the connection's last error text, so it only means something after an
            // earlier call on the same connection failed.
            Result.Set(context, connection.GetLastError());
        }
    }
}
