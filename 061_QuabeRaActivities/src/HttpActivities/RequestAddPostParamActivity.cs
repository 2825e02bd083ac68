/*
 * Workflow activity that adds a name and value pair to the HttpRequestItem passed in, through
 * AddPostParameter; it returns nothing.
 */
namespace QuabeRa.Activities.HttpActivities
{
    using System.Activities;

    using QuabeRa.Activities.Common.Attributes;
    using QuabeRa.Proxies;
    using QuabeRa.Utils.Extensions;

    [Activity("Add Post Parameter")]
    public sealed class RequestAddPostParamActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<HttpRequestItem> Request { get; set; }

        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        /// <summary>
        /// Both parts of the pair are required arguments and are passed on unchanged.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        public RequestAddPostParamActivity()
        {
            this.DisplayName = typeof(RequestAddPostParamActivity).GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            HttpRequestItem request = this.Request.Get(context);
            string name = this.Name.Get(context);
            string value = this.Value.Get(context);

            // Parameters build up on the request object over repeated runs; this activity has no
            // way to remove or replace one.
            request.AddPostParameter(name, value);
        }
    }
}
