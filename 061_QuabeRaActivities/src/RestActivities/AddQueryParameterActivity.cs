/*
 * Workflow activity that reads a query parameter name and value and passes them to the REST call
 * service's AddQueryParameter. It returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Add Query Parameter")]
	public sealed class AddQueryParameterActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Name { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddQueryParameterActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var name = Name.Get(context);
			var value = Value.Get(context);

			// No encoding or checking happens here; both strings are handed over exactly as the
			// workflow supplies them.
			svc.AddQueryParameter(name, value);
		}
	}

}
