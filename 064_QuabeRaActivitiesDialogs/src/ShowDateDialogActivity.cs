/*
 * Prompts for a single date in a DevExpress input box with a DateEdit, prefilled with the current
 * time, and returns the answer as a DateTime result. The box is shown on a joined STA thread, so
 * the workflow waits for the user.
 */
using System;
using System.Linq;

using QuabeRa.Activities.Common.Variables;

using DevExpress.XtraEditors;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;
using System.Threading;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Date Dialog")]
    public sealed class ShowDateDialogActivity : NativeActivity<DateTime>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public ShowDateDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);
            string caption = Caption.Get(context);

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = title;
            args.Prompt = caption;
            // Marks the first button of the box as its default button.
            args.DefaultButtonIndex = 0;

            DateEdit dt = new DateEdit();

            args.Editor = dt;
            args.DefaultResponse = DateTime.Now;

            object value = null;
            Thread t = new Thread((ThreadStart)delegate ()
            {
                value = XtraInputBox.Show(args);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            // A null answer skips Result.Set rather than passing null, which a DateTime result
            // cannot hold.
            if (value != null)
            {
                Result.Set(context, value);
            }
        }
    }
}
