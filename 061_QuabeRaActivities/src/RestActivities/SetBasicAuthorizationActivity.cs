/*
 * Activity that passes a username and password to the REST call service's SetBasicAuthorization.
 * It returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Set Basic Authorization")]
	public sealed class SetBasicAuthorizationActivity : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<string> Username { get; set; }

		[RequiredArgument]
		public InArgument<string> Password { get; set; }

		public SetBasicAuthorizationActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var username = Username.Get(context);
			var password = Password.Get(context);

			// Both strings are handed over as the workflow supplies them. RequiredArgument makes
			// the designer demand a binding but does not reject a null or empty value at run time.
			svc.SetBasicAuthorization(username, password);
		}
	}

}
