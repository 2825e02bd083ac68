/*
 * Workflow activity that reads a header name and value and passes them to the REST call service's
 * AddHeader. It changes only the RestCallService instance given in Service and produces no result.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Add Header")]
	public sealed class AddHeaderActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Name { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddHeaderActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var name = Name.Get(context);
			var value = Value.Get(context);

			svc.AddHeader(name, value);
		}
	}

}
