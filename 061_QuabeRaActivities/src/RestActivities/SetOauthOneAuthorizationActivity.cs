/*
 * Activity that casts the Account input to IOauthOneAccount and passes it to the REST call
 * service's SetAuthorization. It returns nothing.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using System.Activities.Presentation;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{

	[Activity("Set Oauth1 Authorization")]
	[DefaultTypeArgument(typeof(string))]
	public sealed class SetOauthOneAuthorizationActivity<T> : NativeActivity
	{
		[RequiredArgument]
		public InArgument<RestCallService> Service { get; set; }

		[RequiredArgument]
		public InArgument<T> Account { get; set; }

		public SetOauthOneAuthorizationActivity()
		{
			DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
		}

		protected override void Execute(NativeActivityContext context)
		{
			var svc = Service.Get(context);
			var account = Account.Get(context);

			// The cast is checked at run time: an account object that does not implement
			// IOauthOneAccount throws InvalidCastException here.
			svc.SetAuthorization((IOauthOneAccount)account);
		}
	}

}
