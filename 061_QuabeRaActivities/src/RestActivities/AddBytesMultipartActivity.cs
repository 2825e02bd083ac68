/*
 * Workflow activity that wraps a byte array in a new multipart part and appends that part to the
 * REST call service passed in Service. It returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
	[Activity("Add Bytes Multipart")]
	public sealed class AddBytesMultipartActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<byte[]> Value { get; set; }

		public InArgument<string> Name { get; set; }

		public InArgument<string> ContentType { get; set; }

		public AddBytesMultipartActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);
			var name = Name.Get(context);
			var contentType = ContentType.Get(context);

			var multiPartContent = new RestCallMultiPartContent();
			// Name and content type are used only as a pair. If either is null or empty, both are
			// dropped and the value-only overload is called.
			if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(contentType))
				multiPartContent.AddByteArray(value);
			else
				multiPartContent.AddByteArray(value, name, contentType);

			svc.AddMultiPartContent(multiPartContent);
		}
	}

	
}
