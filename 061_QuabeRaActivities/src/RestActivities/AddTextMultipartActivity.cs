/*
 * Workflow activity that wraps the Value string in a new multipart part and appends it to the REST
 * call service.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
	[Activity("Add Text Multipart")]
	public sealed class AddTextMultipartActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddTextMultipartActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			var multiPartContent = new RestCallMultiPartContent();
			// The content type is fixed to text/plain with no charset parameter, unlike the JSON
			// part, which names UTF-8.
			multiPartContent.AddString(value, "text/plain");

			svc.AddMultiPartContent(multiPartContent);
		}
	}

	
}
