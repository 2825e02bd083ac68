/*
 * Workflow activity that calls ClearHeaders on the REST call service in Service. It takes no other
 * input and returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Clear Headers")]
	public sealed class ClearHeadersActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		public ClearHeadersActivity()
		{
			// The toolbox label comes from the Name in this class's Activity attribute.
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);

			svc.ClearHeaders();
		}
	}

}
