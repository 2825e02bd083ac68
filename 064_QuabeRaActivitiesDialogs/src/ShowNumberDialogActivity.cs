/*
 * Prompts for a whole number in a DevExpress input box with a numeric-masked text editor, parses
 * the answer to int on the dialog thread, and returns it as the int result. Execute blocks on Join
 * until the box closes.
 */
using System.Linq;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Number Dialog")]
    public sealed class ShowNumberDialogActivity : NativeActivity<int>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        public ShowNumberDialogActivity()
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

            TextEdit textEd = new TextEdit();
            textEd.Properties.Mask.MaskType = MaskType.Numeric;
            // The "n0" format allows zero decimal places, so only whole numbers are entered.
            textEd.Properties.Mask.EditMask = "n0";

            args.Editor = textEd;

            // This starts as a boxed zero, but the thread overwrites it with the box's answer,
            // null included.
            object value = int.Parse("0");
            Thread t = new Thread((ThreadStart)delegate ()
            {
                value = XtraInputBox.Show(args);
                if (value != null)
                {
                    // ToString followed by int.Parse turns the editor value, whatever numeric type
                    // it is boxed as, into an int before the thread ends.
                    value = int.Parse(value.ToString());
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            if (value != null)
            {
                Result.Set(context, value);
            }
        }
    }

}
