/*
 * Writes the Value text into the AuthorizationScope of the given account, changing that account
 * object in place. The activity has no result.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Api.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.RestActivities
{
    /// <summary>
    /// The string default only presets T in the designer; the account must still implement
    /// IOauthTwoAccount.
    /// </summary>
    [Activity("Set Oauth2 Scope")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class SetOauthTwoScopeActivity<T> : NativeActivity
    {
        #region Arguments

        [RequiredArgument]
        public InArgument<T> Account { get; set; }

        [RequiredArgument]
        public InArgument<string> Value { get; set; }

        #endregion

        #region Constructor

        public SetOauthTwoScopeActivity()
        {
            var attribute = GetType().GetAttribute<ActivityAttribute>();
            DisplayName = attribute.Name;
        }

        #endregion

        #region Overridden Methods

        protected override void Execute(NativeActivityContext context)
        {
            var account = Account.Get(context);
            // Value is assigned as is with no check, so null or empty text becomes the scope. The
            // cast below throws InvalidCastException for an account type that does not implement
            // IOauthTwoAccount.
            var value = Value.Get(context);

            ((IOauthTwoAccount)account).AuthorizationScope = value;
        }

        #endregion
    }
}
