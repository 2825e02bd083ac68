/*
 * Workflow activity that calls ClearFormContent on the REST call service in Service. It takes no
 * other input and returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Clear Form Parameters")]
	public sealed class ClearFormParametersActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		public ClearFormParametersActivity()
		{
			// DisplayName is taken from the Name of this class's Activity attribute.
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);

			svc.ClearFormContent();
		}
	}

}
