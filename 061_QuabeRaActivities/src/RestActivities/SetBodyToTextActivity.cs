/*
 * Activity that assigns the string in Value to the REST call service's TextBody property. It
 * returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Set Body to Text")]
	public sealed class SetBodyToTextActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Value { get; set; }


		public SetBodyToTextActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			// Only TextBody is set here; ByteBody and FileBody, which the sibling activities set,
			// are left as they are.
			svc.TextBody = value;
		}
	}

}
