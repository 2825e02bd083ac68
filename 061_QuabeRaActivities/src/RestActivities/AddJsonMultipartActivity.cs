/*
 * Workflow activity that wraps the Value string in a new multipart part marked as JSON and appends
 * that part to the REST call service.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
	[Activity("Add Json Multipart")]
	public sealed class AddJsonMultipartActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddJsonMultipartActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			var multiPartContent = new RestCallMultiPartContent();
			// The content type is fixed to UTF-8 JSON. Value is passed as given and is not parsed
			// or validated here.
			multiPartContent.AddJson(value, "application/json; charset=UTF-8");

			svc.AddMultiPartContent(multiPartContent);
		}
	}

	
}
