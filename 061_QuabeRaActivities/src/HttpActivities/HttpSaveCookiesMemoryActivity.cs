/*
 * Workflow activity that enables cookie saving on the HttpItem passed in, using the literal
 * "memory" as the cookie directory.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Save Memory Cookies")]
    public sealed class HttpSaveCookiesMemoryActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpItem> Http { get; set; }

        public HttpSaveCookiesMemoryActivity()
        {
            this.DisplayName = typeof(HttpSaveCookiesMemoryActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpItem http = this.Http.Get(context);

            // The same CookieDirectory property that Save Directory Cookies fills with a path is
            // given the word "memory" here.
            http.CookieDirectory = "memory";
            http.SaveCookies = true;
        }
    }
}
