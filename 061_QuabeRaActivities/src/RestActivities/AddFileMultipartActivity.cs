/*
 * Workflow activity that turns the string Value into a new multipart part through AddFile and
 * appends it to the REST call service. Each run creates its own part object and hands it to
 * AddMultiPartContent. No name or content type is supplied here.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
	[Activity("Add File Multipart")]
	public sealed class AddFileMultipartActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }

		public AddFileMultipartActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			var multiPartContent = new RestCallMultiPartContent();
			multiPartContent.AddFile(value);

			svc.AddMultiPartContent(multiPartContent);
		}
	}

	
}
