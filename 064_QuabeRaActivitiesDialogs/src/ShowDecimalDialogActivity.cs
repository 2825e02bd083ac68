/*
 * Prompts for a decimal in a DevExpress input box whose text editor has a numeric mask, then
 * parses the answer and returns it as a decimal result. Both the box and the parse run on a joined
 * STA thread, so Execute resumes only after the user answers.
 */
using System;
using System.Linq;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Decimal Dialog")]
    public sealed class ShowDecimalDialogActivity : NativeActivity<decimal>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public ShowDecimalDialogActivity()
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
            args.DefaultButtonIndex = 0;

            object value = null;

            TextEdit textEd = new TextEdit();
            textEd.Properties.Mask.MaskType = MaskType.Numeric;
            // The mask uses the standard numeric format "n". UseMaskAsDisplayFormat shows the
            // value in that same format when the editor is not being edited.
            textEd.Properties.Mask.EditMask = "n";
            textEd.Properties.Mask.UseMaskAsDisplayFormat = true;

            args.Editor = textEd;

            Thread t = new Thread((ThreadStart)delegate ()
            {
                value = XtraInputBox.Show(args);
                if (value != null)
                {
                    // The editor value is turned into text and parsed again with decimal.Parse
                    // under that thread's current culture, so value is a boxed decimal before the
                    // thread ends.
                    value = decimal.Parse(value.ToString());
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            // A null answer skips Result.Set.
            if (value != null)
            {
                Result.Set(context, value);
            }
        }
    }
}
