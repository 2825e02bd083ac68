/*
 * Workflow activity that calls ClearMultiPartContent on the REST call service in Service. It takes
 * no other input and returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Clear Multipart Content")]
	public sealed class ClearMultipartContentActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		public ClearMultipartContentActivity()
		{
			// DisplayName is read from the Name of this class's Activity attribute.
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);

			svc.ClearMultiPartContent();
		}
	}

}
