/*
 * Reads the required Prompt argument for the current run and sends it to the browser's call that
 * confirms an alert prompt with that text, after the base Execute step.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Handle Prompt")]
    public class HandleAlertPromptActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Prompt { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            string promptValue = Prompt.Get(context);
            Browser.AlertConfirmPromptText(promptValue);
        }
    }
}
