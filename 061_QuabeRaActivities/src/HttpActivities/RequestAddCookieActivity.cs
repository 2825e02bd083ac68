/*
 * Workflow activity that adds a named cookie value to the HttpRequestItem passed in, through
 * AddHeaderCookie; it returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Add Cookie")]
    public sealed class RequestAddCookieActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        /// <summary>
        /// Name and Value are both required, so the workflow fails validation unless both are
        /// bound.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public RequestAddCookieActivity()
        {
            this.DisplayName = typeof(RequestAddCookieActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpRequestItem request = this.Request.Get(context);
            string name = this.Name.Get(context);
            string value = this.Value.Get(context);

            // This changes the request object itself, so the cookie is on it when Post Request or
            // Post Url Request later sends that request.
            request.AddHeaderCookie(name, value);
        }
    }
}
