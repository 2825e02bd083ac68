/*
 * Reads the username and password arguments for the current run and passes them to the browser's
 * alert authentication call, after the base activity's own Execute step.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Handle Authentication")]
    public class HandleAlertAuthenticationActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Username { get; set; }
        [RequiredArgument]
        public InArgument<string> Password { get; set; }
        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            // Both values are required arguments, so workflow validation reports a missing
            // binding.
            string username = Username.Get(context);
            string password = Password.Get(context);
            Browser.AlertHandleAuthentication(username,password);
        }
    }
}
