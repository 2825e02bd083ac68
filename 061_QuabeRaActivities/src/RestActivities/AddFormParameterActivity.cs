/*
 * Workflow activity that reads a form field name and value and passes them to the REST call
 * service's AddFormContent. It returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Add Form Parameter")]
	public sealed class AddFormParameterActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Name { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddFormParameterActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var name = Name.Get(context);
			var value = Value.Get(context);

			// Both strings go through unchanged. RequiredArgument only makes the designer demand a
			// binding; it does not reject a null or empty value at run time.
			svc.AddFormContent(name, value);
		}
	}

}
