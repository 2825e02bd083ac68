/*
 * Shows a plain DevExpress text input box and returns the typed string. The dialog runs on a
 * dedicated STA thread that Execute joins, so the workflow waits for the answer.
 */
using System.Linq;
using System.Threading;

using QuabeRa.Activities.Common.Variables;

using DevExpress.XtraEditors;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Text Dialog")]
    public sealed class ShowTextDialogActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public ShowTextDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);
            string caption = Caption.Get(context);

            string value = "";
            Thread t = new Thread((ThreadStart)delegate ()
            {
                // The caption is the prompt text, the title is the window caption, and "Default"
                // is the prefilled response, so confirming without editing returns "Default".
                value = XtraInputBox.Show(caption, title, "Default");
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            Result.Set(context, value);
        }
    }
}
