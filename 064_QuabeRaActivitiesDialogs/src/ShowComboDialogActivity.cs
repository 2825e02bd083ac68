/*
 * Asks the user to pick one string from Items in a DevExpress input box with a combo editor, and
 * returns the chosen text as the activity result. The dialog runs on a dedicated STA thread that
 * the workflow thread joins, so Execute blocks until the box closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using QuabeRa.Activities.Common.Variables;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Combo Dialog")]
    public sealed class ShowComboDialogActivity : NativeActivity<string>
    {
        [RequiredArgument]
        public InArgument<string> Title { get; set; }

        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        [RequiredArgument]
        public InArgument<StringCollection> Items { get; set; }

        public ShowComboDialogActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string title = Title.Get(context);
            string caption = Caption.Get(context);
            StringCollection items = Items.Get(context);

            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = title;
            args.Prompt = caption;
            args.DefaultButtonIndex = 0;

            ComboBoxEdit comboEd = new ComboBoxEdit();
            // Items are copied into the editor list in collection order, so an empty collection
            // gives an empty drop-down.
            comboEd.Properties.Items.AddRange(items);

            args.Editor = comboEd;

            // This local is shared with the dialog thread. It stays empty when the box returns
            // null, so the result is then an empty string rather than null.
            string value = "";
            Thread t = new Thread((ThreadStart)delegate ()
            {
                object val = XtraInputBox.Show(args);
                if (val != null)
                {
                    value = val.ToString();
                }
            });
            // WinForms dialogs need a single-threaded apartment. Join also makes the thread's
            // write to value visible before Result is set.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            Result.Set(context, value);
        }
    }
}
