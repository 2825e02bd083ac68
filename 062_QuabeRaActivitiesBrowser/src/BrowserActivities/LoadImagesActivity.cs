/*
 * After the base step, sets the browser's LoadImages flag from the required Value argument.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("Load Images")]
    public class LoadImagesActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<bool> Value { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);
            var value = Value.Get(context);

            Browser.LoadImages = value;
        }

        /// <summary>
        /// Empty override, so any call to InitializeBrowser on this activity does nothing, unlike
        /// the base implementation.
        /// </summary>
        protected override void InitializeBrowser()
        {
            
        }
    }
}
