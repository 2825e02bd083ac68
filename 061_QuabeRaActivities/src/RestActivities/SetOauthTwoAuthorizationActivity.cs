/*
 * Takes an existing RestCallService and an account argument, then hands the account to the
 * service's SetAuthorization. The service is changed in place and the activity has no result.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Interfaces;
using QuabeRa.Api.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    /// <summary>
    /// The string default only presets the designer's choice for T; Execute still needs an account
    /// that implements IOauthTwoAccount.
    /// </summary>
    [Activity("Set Oauth2 Authorization")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SetOauthTwoAuthorizationActivity<T> : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<RestCallService> Service { get; set; }

        [RequiredArgument]
        public InArgument<T> Account { get; set; }

        #endregion

        #region Constructor

        public SetOauthTwoAuthorizationActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var service = Service.Get(context);
            var account = Account.Get(context);

            // The cast is checked at run time. A non-null Account whose type does not implement
            // IOauthTwoAccount throws InvalidCastException.
            service.SetAuthorization((IOauthTwoAccount)account);
        }

        #endregion
    }
}
