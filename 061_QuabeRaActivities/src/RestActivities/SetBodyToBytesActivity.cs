/*
 * Activity that assigns the byte array in Value to the REST call service's ByteBody property. It
 * returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Set Body to Bytes")]
	public sealed class SetBodyToBytesActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<byte[]> Value { get; set; }

		public SetBodyToBytesActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var value = Value.Get(context);

			// Only ByteBody is set here; TextBody and FileBody, which the sibling activities set,
			// are left as they are.
			svc.ByteBody = value;
		}
	}

}
