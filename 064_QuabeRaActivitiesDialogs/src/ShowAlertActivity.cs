/*
 * Passes caption, message, link and a DevExpress InformationType from the workflow arguments to
 * MessageHelper.ShowAlert, first turning the Type text into the InformationType. Unlike the dialog
 * activities, it starts no extra thread, so the call runs on the workflow thread, and it sets no
 * result.
 */
using System;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Dialogs
{
    [Activity("Show Alert")]
    public sealed class ShowAlertActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<string> Caption { get; set; }

        [RequiredArgument]
        public InArgument<string> Message { get; set; }

        [RequiredArgument]
        public InArgument<string> Type { get; set; }

        public InArgument<string> Link { get; set; }

        public ShowAlertActivity()
        {
            // Takes the designer display name from the Name of the class's Activity attribute, so
            // the workflow designer shows that attribute text.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string caption = Caption.Get(context);
            string message = Message.Get(context);
            string link = Link.Get(context);
            string type = Type.Get(context);

            // Type is compared with each enum member name by exact, case-sensitive string
            // equality. With no match, or a null Type, informationType stays at the enum's zero
            // value.
            DevExpress.ExpressApp.InformationType informationType = 0;
            foreach (object enumValue in Enum.GetValues(typeof(DevExpress.ExpressApp.InformationType)))
            {
                if (type == enumValue.ToString())
                {
                    informationType = (DevExpress.ExpressApp.InformationType)enumValue;
                    break;
                }
            }

            MessageHelper.ShowAlert(caption, message, informationType, link);
        }
    }
}
