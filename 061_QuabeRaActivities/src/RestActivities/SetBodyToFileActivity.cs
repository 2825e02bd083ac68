/*
 * Activity that assigns the string in Value to the REST call service's FileBody property. It
 * returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Set Body to File")]
	public sealed class SetBodyToFileActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }


		public SetBodyToFileActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			// Only FileBody is set; the string is not opened or checked here, and TextBody and
			// ByteBody are left as they are.
			svc.FileBody = value;
		}
	}

}
