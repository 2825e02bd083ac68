/*
 * Workflow activity that looks up a header field by name on the HttpRequestItem passed in and
 * returns the string from GetHeaderField.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Get Header Field")]
    public sealed class RequestGetHeaderFieldActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        /// <summary>
        /// Lookup is by name, unlike Get Header Name and Get Header Value, which take an index.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        public RequestGetHeaderFieldActivity()
        {
            this.DisplayName = typeof(RequestGetHeaderFieldActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpRequestItem item = this.Request.Get(context);
            string name = this.Name.Get(context);
            // The returned string comes straight from GetHeaderField; this activity adds no
            // default of its own when the field is absent.
            this.Result.Set(context, item.GetHeaderField(name));
        }
    }
}
