/*
 * Builds a RestCallService from the Url argument and returns it as the activity's result, so later
 * activities in the workflow can all work with that one service object.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    [Activity("Get Rest Service")]
    public sealed class GetRestServiceActivity : NativeActivity<RestCallService>
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<string> Url { get; set; }

        #endregion

        #region Constructor

        public GetRestServiceActivity()
        {
            // The designer display name is taken from the Name given in this class's Activity
            // attribute.
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var url = Url.Get(context);

            var service = new RestCallService(url);
            Result.Set(context, service);
        }

        #endregion
    }
}
