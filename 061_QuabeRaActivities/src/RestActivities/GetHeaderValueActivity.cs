/*
 * Workflow activity that looks up a header by name through the REST call service's
 * GetResponseHeaderValue and returns that value as its string result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Get Header Field")]
	public sealed class GetHeaderValueActivity : NativeActivity<string>
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Name { get; set; }

		public GetHeaderValueActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var name = Name.Get(context);

			var result = svc.GetResponseHeaderValue(name);

			// Whatever the service returns, including null, becomes the activity's Result without
			// checks.
			Result.Set(context, result);
		}
	}

}
